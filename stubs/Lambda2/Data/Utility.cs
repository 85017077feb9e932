// Stand-in for the Lambda2 framework: helpers for eras, field names and rounding.
using System;
using System.Data;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 共通処理。
    /// </summary>
    public static partial class Utility
    {
        private static readonly int[] GengoStartYear = { 0, 1868, 1912, 1926, 1989, 2019 };

        private static DataRow dummyDataRow;

        /// <summary>元号 (令和・令 など) の番号。明治 1 … 令和 5、不明は 0。</summary>
        public static int GengoNo(string gengo_)
        {
            return (int)GetGengo(gengo_);
        }

        public static CommonUtility.Gengo GetGengo(string gengo_)
        {
            string s = (gengo_ ?? string.Empty).Trim();
            if (s == string.Empty)
            {
                return CommonUtility.Gengo.なし;
            }
            foreach (CommonUtility.Gengo g in Enum.GetValues(typeof(CommonUtility.Gengo)))
            {
                string name = g.ToString();
                if (g != CommonUtility.Gengo.なし && (name == s || name.Substring(0, 1) == s || (s.Length == 1 && "MTSHR".IndexOf(s, StringComparison.OrdinalIgnoreCase) == (int)g - 1)))
                {
                    return g;
                }
            }
            return CommonUtility.Gengo.なし;
        }

        /// <summary>和暦年を西暦年にする。元号か年がなければ 0。</summary>
        public static int ConvertToAD(string gengo_, int year_)
        {
            int no = GengoNo(gengo_);
            if (no == 0 || year_ == 0)
            {
                return 0;
            }
            return GengoStartYear[no] + year_ - 1;
        }

        /// <summary>切り捨て。digits_ は小数の桁数 (負は整数部の桁)。</summary>
        public static decimal RoundDown(decimal value_, int digits_)
        {
            decimal scale = 1m;
            for (int i = 0; i < Math.Abs(digits_); i++)
            {
                scale *= 10m;
            }
            return digits_ >= 0 ? decimal.Truncate(value_ * scale) / scale : decimal.Truncate(value_ / scale) * scale;
        }

        /// <summary>"UYOKIN_D_1_C4" の "C4"。</summary>
        public static string GetColumnName(string fieldName_)
        {
            int i = fieldName_.LastIndexOf('_');
            return i < 0 ? fieldName_ : fieldName_.Substring(i + 1);
        }

        /// <summary>"UYOKIN_D_1_C4" の "UYOKIN1"。</summary>
        public static string GetTableName(string fieldName_)
        {
            string[] parts = fieldName_.Split('_');
            return parts.Length < 3 ? fieldName_ : parts[0] + parts[2];
        }

        /// <summary>マスタのリストを読むための行。</summary>
        public static DataRow GetDummyDataRow()
        {
            if (dummyDataRow == null)
            {
                dummyDataRow = new DataTable("DUMMY").NewRow();
            }
            return dummyDataRow;
        }

        /// <summary>半角の空白を全角にそろえる。</summary>
        public static string SpaceConvert(string value_)
        {
            return (value_ ?? string.Empty).Replace(" ", "　");
        }
    }

    /// <summary>
    /// 電子申告のコードリスト。
    /// </summary>
    public static class ListManager
    {
        /// <summary>コードリスト ([i,0] 表示、[i,1] コード、0 行目は現在値)。持たない項目は null。</summary>
        public static string[,] GetList(DataManager d_, string fieldName_, string kubun_)
        {
            return null;
        }

        /// <summary>利用者が項目を足せるリストか (明細の列)。</summary>
        public static bool CanAdd(string fieldNo_)
        {
            return fieldNo_ != null && fieldNo_.Contains("_D_");
        }
    }
}
