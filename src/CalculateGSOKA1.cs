/*
 * Fills the derived fields of the GSOKA1 form from values already in the DataManager. It sets a
 * flag and copies a value from KKIHON fields, sums six amounts and gives each its share of the
 * total, and works out ratios and differences in section 9. It also fills column C7 of each
 * GSOKA11 row from column C3. Later steps read fields written earlier, so the statement order
 * matters.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    class CalculateGSOKA1 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "GSOKA1"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The flag becomes "1" only when KKIHON_T_1_1_13 is 1 and KKIHON_T_1_1_14 is 0; every
            // other combination gives "0".
            if (D["KKIHON_T_1_1_13"].I == 1)
            {
                D["GSOKA1_T_1_1_1"].S = D["KKIHON_T_1_1_14"].I == 0 ? "1" : "0";
            }
            else
            {
                D["GSOKA1_T_1_1_1"].S = "0";
            }
            D["GSOKA1_T_2_1_1"].S = D["KKIHON_T_1_1_12"].S;

            // The total covers columns 1 to 5 and 7 of row 7_2, leaving out 7_2_6, and the six
            // share fields below use exactly these columns.
            D["GSOKA1_T_7_2_8"].C = D["GSOKA1_T_7_2_1"].C + D["GSOKA1_T_7_2_2"].C + D["GSOKA1_T_7_2_3"].C 
                                + D["GSOKA1_T_7_2_4"].C + D["GSOKA1_T_7_2_5"].C + D["GSOKA1_T_7_2_7"].C;

            // The zero check keeps the divisions from running on a zero total; in that case all
            // six shares are set to 0. Example: 250 out of a total of 1000 passes 25 to
            // Utility.RoundDown.
            if (D["GSOKA1_T_7_2_8"].C != 0)
            {
                D["GSOKA1_T_7_3_1"].C = Utility.RoundDown(D["GSOKA1_T_7_2_1"].C / D["GSOKA1_T_7_2_8"].C * 100, -1);
                D["GSOKA1_T_7_3_2"].C = Utility.RoundDown(D["GSOKA1_T_7_2_2"].C / D["GSOKA1_T_7_2_8"].C * 100, -1);
                D["GSOKA1_T_7_3_3"].C = Utility.RoundDown(D["GSOKA1_T_7_2_3"].C / D["GSOKA1_T_7_2_8"].C * 100, -1);
                D["GSOKA1_T_7_3_4"].C = Utility.RoundDown(D["GSOKA1_T_7_2_4"].C / D["GSOKA1_T_7_2_8"].C * 100, -1);
                D["GSOKA1_T_7_3_5"].C = Utility.RoundDown(D["GSOKA1_T_7_2_5"].C / D["GSOKA1_T_7_2_8"].C * 100, -1);
                D["GSOKA1_T_7_3_7"].C = Utility.RoundDown(D["GSOKA1_T_7_2_7"].C / D["GSOKA1_T_7_2_8"].C * 100, -1);
            }
            else
            {
                D["GSOKA1_T_7_3_1"].C = 0;
                D["GSOKA1_T_7_3_2"].C = 0;
                D["GSOKA1_T_7_3_3"].C = 0;
                D["GSOKA1_T_7_3_4"].C = 0;
                D["GSOKA1_T_7_3_5"].C = 0;
                D["GSOKA1_T_7_3_7"].C = 0;
            }

            // 9_1_1 takes the total just computed, so this copy must come after the sum, and 9_1_3
            // below depends on it.
            D["GSOKA1_T_9_1_1"].C = D["GSOKA1_T_7_2_8"].C;

            D["GSOKA1_T_9_1_3"].C = D["GSOKA1_T_9_1_2"].C == 0 ? 0 : Utility.RoundDown(D["GSOKA1_T_9_1_1"].C / D["GSOKA1_T_9_1_2"].C * 100, -1);
            D["GSOKA1_T_9_2_3"].C = D["GSOKA1_T_9_2_2"].C == 0 ? 0 : Utility.RoundDown(D["GSOKA1_T_9_2_1"].C / D["GSOKA1_T_9_2_2"].C * 100, -1);

            // 9_3_3 divides the two differences computed here, so these three lines must stay in
            // this order.
            D["GSOKA1_T_9_3_1"].C = D["GSOKA1_T_9_1_1"].C - D["GSOKA1_T_9_2_1"].C;
            D["GSOKA1_T_9_3_2"].C = D["GSOKA1_T_9_1_2"].C - D["GSOKA1_T_9_2_2"].C;
            D["GSOKA1_T_9_3_3"].C = D["GSOKA1_T_9_3_2"].C == 0 ? 0 : Utility.RoundDown(D["GSOKA1_T_9_3_1"].C / D["GSOKA1_T_9_3_2"].C * 100, -1);

            D["GSOKA1_T_9_4_3"].C = D["GSOKA1_T_9_4_2"].C == 0 ? 0 : Utility.RoundDown(D["GSOKA1_T_9_4_1"].C / D["GSOKA1_T_9_4_2"].C * 100, -1);
            D["GSOKA1_T_9_5_3"].C = D["GSOKA1_T_9_5_2"].C == 0 ? 0 : Utility.RoundDown(D["GSOKA1_T_9_5_1"].C / D["GSOKA1_T_9_5_2"].C * 100, -1);
            D["GSOKA1_T_9_6_3"].C = D["GSOKA1_T_9_6_2"].C == 0 ? 0 : Utility.RoundDown(D["GSOKA1_T_9_6_1"].C / D["GSOKA1_T_9_6_2"].C * 100, -1);
            D["GSOKA1_T_9_7_3"].C = D["GSOKA1_T_9_7_2"].C == 0 ? 0 : Utility.RoundDown(D["GSOKA1_T_9_7_1"].C / D["GSOKA1_T_9_7_2"].C * 100, -1);

            //和暦年月日を計算セットする
            foreach (DataRow row in D.T.Tables["GSOKA11"].Rows)
            {
                row.BeginEdit();
                // C3 is cast to string, so a DBNull value in that column would make the cast throw
                // InvalidCastException.
                row["C7"] = (int)Utility.GetGengo((string)row["C3"]);
                row.EndEdit();
            }

        }

        #endregion
    }
}
