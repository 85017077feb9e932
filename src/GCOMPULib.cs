/*
 * Declares enums for corporation kind, sort priority and direction, overview-form kind and
 * conversion type. It also holds four ICalculate classes, for forms GCOMPU, GKAIGA, GGAIKO and
 * GRENKE. Each Calculate copies heading values from KKIHON_T_1_1_12 and GSOKA1_T_2_1_2 to _6 into
 * its own form's fields. GCOMPU also stores Utility.GetGengo results as integers and turns groups
 * of checked fields into comma lists, and GRENKE totals three rows.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    public enum HojinKbn { 内国法人, 外国法人 }

    public enum SortOrder { 最優先, 二番目, 三番目 }
    /// <summary>
    /// ソートのタイプ
    /// </summary>
    public enum SortKind { 昇順, 降順, リスト順 }

    public enum GaikyoKbn { 法人事業概況説明書, 会社事業概況書 }

    public enum GaikyoShoKbn { 法人事業概況説明書, 会社事業概況書_内国, 会社事業概況書_外国 }

    /// <summary>
    /// 変換イベントか繰越イベントか
    /// </summary>
    public enum ConvertType { 変換, 繰越 }

    class CalculateGCOMPU : ICalculate
    {
        public string FormName { get { return "GCOMPU"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["GCOMPU_T_2_1_1"].S = D["KKIHON_T_1_1_12"].S;
            D["GCOMPU_T_2_1_2"].S = D["GSOKA1_T_2_1_2"].S;
            D["GCOMPU_T_2_1_3"].S = D["GSOKA1_T_2_1_3"].S;
            D["GCOMPU_T_2_1_4"].S = D["GSOKA1_T_2_1_4"].S;
            D["GCOMPU_T_2_1_5"].S = D["GSOKA1_T_2_1_5"].S;
            D["GCOMPU_T_2_1_6"].S = D["GSOKA1_T_2_1_6"].S;
            D["GCOMPU_T_4_8_1"].I = (int)Utility.GetGengo(D["GCOMPU_T_4_4_1"].S);
            D["GCOMPU_T_4_8_2"].I = (int)Utility.GetGengo(D["GCOMPU_T_4_4_2"].S);
            D["GCOMPU_T_4_8_3"].I = (int)Utility.GetGengo(D["GCOMPU_T_4_4_3"].S);
            D["GCOMPU_T_4_8_4"].I = (int)Utility.GetGengo(D["GCOMPU_T_4_4_4"].S);

            // One StringBuilder is reused for three lists. Each loop appends the index of every
            // field in its group whose value is 1, followed by a comma.
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= 5; i++)
            {
                if (D[string.Format("GCOMPU_T_11_3_{0}", i)].I == 1)
                {
                    sb.Append(i);
                    sb.Append(",");
                }
            }
            // Example: if fields 1 and 3 are set, the builder holds "1,3," and the trailing comma
            // is removed to give "1,3". When no field is set, the length check returns an empty
            // string, because Remove on an empty builder would get a negative index.
            D["GCOMPU_T_11_4_1"].S = sb.Length == 0 ? "" : sb.Remove(sb.Length - 1, 1).ToString();
            // Setting the length to 0 empties the builder; without this, the next list would begin
            // with this one's text.
            sb.Length = 0;
            for (int i = 1; i <= 3; i++)
            {
                if (D[string.Format("GCOMPU_T_14_3_{0}", i)].I == 1)
                {
                    sb.Append(i);
                    sb.Append(",");
                }
            }
            D["GCOMPU_T_14_4_1"].S = sb.Length == 0 ? "" : sb.Remove(sb.Length - 1, 1).ToString();
            sb.Length = 0;
            // The 14 group is built before the 12 group; the lists do not depend on each other, so
            // this order does not change the results.
            for (int i = 1; i <= 3; i++)
            {
                if (D[string.Format("GCOMPU_T_12_3_{0}", i)].I == 1)
                {
                    sb.Append(i);
                    sb.Append(",");
                }
            }
            D["GCOMPU_T_12_4_1"].S = sb.Length == 0 ? "" : sb.Remove(sb.Length - 1, 1).ToString();
        }
    }

    /// <summary>
    /// Copies the same six heading values as GCOMPU but puts KKIHON_T_1_1_12 in the third field
    /// rather than the first.
    /// </summary>
    class CalculateGKAIGA : ICalculate
    {
        public string FormName { get { return "GKAIGA"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["GKAIGA_T_1_1_1"].S = D["GSOKA1_T_2_1_2"].S;
            D["GKAIGA_T_1_1_2"].S = D["GSOKA1_T_2_1_3"].S;
            D["GKAIGA_T_1_1_3"].S = D["KKIHON_T_1_1_12"].S;
            D["GKAIGA_T_1_1_4"].S = D["GSOKA1_T_2_1_4"].S;
            D["GKAIGA_T_1_1_5"].S = D["GSOKA1_T_2_1_5"].S;
            D["GKAIGA_T_1_1_6"].S = D["GSOKA1_T_2_1_6"].S;
        }
    }

    /// <summary>
    /// The numbering here skips GGAIKO_T_1_1_4, which this method leaves unchanged.
    /// </summary>
    class CalculateGGAIKO : ICalculate
    {
        public string FormName { get { return "GGAIKO"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["GGAIKO_T_1_1_2"].S = D["GSOKA1_T_2_1_2"].S;
            D["GGAIKO_T_1_1_3"].S = D["GSOKA1_T_2_1_3"].S;
            D["GGAIKO_T_1_1_1"].S = D["KKIHON_T_1_1_12"].S;
            D["GGAIKO_T_1_1_5"].S = D["GSOKA1_T_2_1_4"].S;
            D["GGAIKO_T_1_1_6"].S = D["GSOKA1_T_2_1_5"].S;
            D["GGAIKO_T_1_1_7"].S = D["GSOKA1_T_2_1_6"].S;
        }
    }

    class CalculateGRENKE : ICalculate
    {
        public string FormName { get { return "GRENKE"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["GRENKE_T_1_1_2"].S = D["KKIHON_T_1_1_12"].S;
            D["GRENKE_T_1_1_3"].S = D["GSOKA1_T_2_1_2"].S;
            D["GRENKE_T_1_1_4"].S = D["GSOKA1_T_2_1_3"].S;
            D["GRENKE_T_1_1_5"].S = D["GSOKA1_T_2_1_4"].S;
            D["GRENKE_T_1_1_6"].S = D["GSOKA1_T_2_1_5"].S;
            D["GRENKE_T_1_1_7"].S = D["GSOKA1_T_2_1_6"].S;

            // For each of rows 6_2, 6_3 and 6_5, columns 1 to 6 are summed into column 7 of the
            // same row.
            D["GRENKE_T_6_2_7"].C = D["GRENKE_T_6_2_1"].C + D["GRENKE_T_6_2_2"].C + D["GRENKE_T_6_2_3"].C + D["GRENKE_T_6_2_4"].C + D["GRENKE_T_6_2_5"].C + D["GRENKE_T_6_2_6"].C;
            D["GRENKE_T_6_3_7"].C = D["GRENKE_T_6_3_1"].C + D["GRENKE_T_6_3_2"].C + D["GRENKE_T_6_3_3"].C + D["GRENKE_T_6_3_4"].C + D["GRENKE_T_6_3_5"].C + D["GRENKE_T_6_3_6"].C;
            D["GRENKE_T_6_5_7"].C = D["GRENKE_T_6_5_1"].C + D["GRENKE_T_6_5_2"].C + D["GRENKE_T_6_5_3"].C + D["GRENKE_T_6_5_4"].C + D["GRENKE_T_6_5_5"].C + D["GRENKE_T_6_5_6"].C;
        }
    }
}
