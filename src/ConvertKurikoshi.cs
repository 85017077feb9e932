/*
 * Carries a DataManager's form data over into a following period. It shifts the business-year
 * start and end dates and zeroes or blanks chosen columns in many DataTables under D.T. It also
 * removes some rows, deletes named field values, marks others DISABLED, converts era-based years
 * and rewraps multiline text to the limits of on-screen cells. Every method works only on the
 * DataManager passed in, and isKakutei, which ThirdKurikoshi ignores, decides whether dates roll a
 * year forward and whether extra rows and fields are cleared. FirstKurikoshi copies GSOKA1_T_9_x_1
 * into _2 and GGAIKY_T_39_n_14 into _15 before SecondKurikoshi deletes or disables those sources,
 * so FirstKurikoshi has to run first for the copies to survive.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31 {

	/// <summary>
	/// Holds only static methods and keeps no state of its own, so every effect lands on the
	/// DataManager each call receives.
	/// </summary>
	public class ConvertKurikoshi {

        /// <summary>
        /// Clears the figures and text of the finished period and, when isKakutei is true, moves
        /// the business-year dates on by one period and removes further rows and fields. Works in
        /// place on D's fields and tables, and any exception reaches the caller unchanged through
        /// the bare rethrow.
        /// </summary>
        public static void FirstKurikoshi(DataManager D, bool isKakutei) {

			//03/12/08↓
			try {
                // A is true when the end day is on or past the last day of its month as
                // CalcCommon.GetEndDay reports it. Example: an end of 3/31 with GetEndDay
                // returning 31 gives A true, and an end of 3/20 gives A false.
                bool A = (CalcCommon.GetEndDay(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].C, D["X_JIGYONENDOTOmm"].C) <= D["X_JIGYONENDOTOdd"].C);

				//03/12/08↑
				//■[事]消費税の事業者報告書の事業年度／納期
				if (isKakutei) {
					// After a month-end close the next period starts in the following month, with
					// 12 wrapping to 1; otherwise it starts in the same month as the old end.
					// Example: an end of 12/31 gives start month 1, and an end of 3/20 gives start
					// month 3.
					D["X_JIGYONENDOFROMmm"].SS = A ? (D["X_JIGYONENDOTOmm"].C + 1 > 12 ? "1" : Convert.ToString(D["X_JIGYONENDOTOmm"].C + 1)) : D["X_JIGYONENDOTOmm"].S;
					// The start day is 1 after a month-end close, else the day after the old end
					// day, so an end of 3/20 gives a start of 3/21. A is false only when the end
					// day is short of the month's last day, so dd + 1 never passes the month's
					// end.
					D["X_JIGYONENDOFROMdd"].SS = A ? "1" : Convert.ToString(D["X_JIGYONENDOTOdd"].C + 1);
					// The end month stays as it was; only its day is recomputed below, and its
					// year is moved forward in SecondKurikoshi.
					D["X_JIGYONENDOTOmm"].SS = D["X_JIGYONENDOTOmm"].S;
					// After a month-end close the end day is recomputed for the same month of year
					// yy + 1, so a February end follows leap years: 2/28 becomes 2/29 when
					// GetEndDay returns 29 for the next year. Otherwise the old end day is kept.
					D["X_JIGYONENDOTOdd"].SS = A ? (CalcCommon.GetEndDay(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].C + 1, D["X_JIGYONENDOTOmm"].C)).ToString() : D["X_JIGYONENDOTOdd"].S;	//07/07/31
					// Copies each GSOKA1_T_9_x_1 value into its _2 field for x = 1, 2 and 4 to 7,
					// with row 3 not copied; SecondKurikoshi deletes the _1 fields afterwards, so
					// this copy is what carries them over.
					D["GSOKA1_T_9_1_2"].SS = D["GSOKA1_T_9_1_1"].S;
					D["GSOKA1_T_9_2_2"].SS = D["GSOKA1_T_9_2_1"].S;
					//03/11/26↓
					D["GSOKA1_T_9_4_2"].SS = D["GSOKA1_T_9_4_1"].S;
					D["GSOKA1_T_9_5_2"].SS = D["GSOKA1_T_9_5_1"].S;
					D["GSOKA1_T_9_6_2"].SS = D["GSOKA1_T_9_6_1"].S;
					D["GSOKA1_T_9_7_2"].SS = D["GSOKA1_T_9_7_1"].S;
					//03/11/26↑
				}

				//03/11/27↓
				//業態が代行の場合
				D["KKIHON_T_1_1_2"].SS = "0";
				//03/11/27↑
				//↓060707 消費税処理誘導と連動
				//①６７４ 代行申請を行った者の特定家事
				//消費税の納税義務が免除された事業者の資産の譲渡等
				foreach (DataRow R in D.T.Tables["UYOKIN1"].Rows) {
					// Each table pass below sets the listed columns of every row to 0 or an empty
					// string inside BeginEdit/EndEdit; a table with no rows is simply passed over.
					R.BeginEdit();
					R["C8"] = 0;
					R.EndEdit();
				}

				//②６７６ 課税売上高が５億円以下の場合の税額の明細
				//※ここから
				foreach (DataRow R in D.T.Tables["UUKETE1"].Rows) {
					R.BeginEdit();
					R["C7"] = 0;
					R["C8"] = 0;
					R["C9"] = 0;
					R["C11"] = 0;
					R["C12"] = 0;
					R["C13"] = 0;
					R["C16"] = 0;
					R["C20"] = "";
					R["C21"] = "";
					R.EndEdit();
				}
				//消費税の仕入れに係る対価の返還等
				foreach (DataRow R in D.T.Tables["UURIKA1"].Rows) {
					R.BeginEdit();
					R["C7"] = 0;
					R.EndEdit();
				}
				//消費税の貸倒れに係る税額
				foreach (DataRow R in D.T.Tables["UKARIB1"].Rows) {
					R.BeginEdit();
					R["C8"] = 0;
					R.EndEdit();
				}
				//特定課税仕入れの明細
				foreach (DataRow R in D.T.Tables["UKASIT1"].Rows) {
					R.BeginEdit();
					R["C7"] = 0;
					R["C8"] = 0;
					R["C9"] = string.Empty;
					R.EndEdit();
				}
				// This field keeps its value and only receives the DISABLED attribute, unlike the
				// columns around it that are zeroed.
				D["UKASIT_T_1_1_2"].A = FieldAttribute.DISABLED;
				//↓１１／２１調整
				foreach (DataRow R in D.T.Tables["UTANAO1"].Rows) {
					R.BeginEdit();
					R["C6"] = string.Empty;
					// Besides blanking C6, the row's own A_C9 column receives
					// FieldAttribute.DISABLED, so the attribute is set per row rather than on a
					// single named field.
					R["A_C9"] = FieldAttribute.DISABLED;
					R.EndEdit();
				}
				foreach (DataRow R in D.T.Tables["UYUUKA1"].Rows) {
					R.BeginEdit();
					// C9 is zeroed only in rows whose C4 text is exactly "売買"; any other C4, an
					// empty one included, leaves C9 as it was.
					R["C9"] = R["C4"].ToString() == "売買" ? 0 : R["C9"];
					R["C11"] = 0;
					R["C12"] = 0;
					R["C13"] = 0;
					R["C14"] = string.Empty;
					R["C15"] = string.Empty;
					R["C16"] = string.Empty;
					R["C17"] = 0;
					R["C18"] = string.Empty;
					R["C19"] = string.Empty;
					R["C22"] = "";
					R.EndEdit();
				}
				//消費税の納付税額の計算に関する付表
				if (isKakutei) {
					DataRow[]			arrR;
					// Select returns a separate array, ordered by VIEWIDX, of the rows with a
					// nonzero C17 or C18, so removing those rows from the Rows collection does not
					// disturb the loop over the array.
					arrR = D.T.Tables["UKOTEI1"].Select("C17 <> 0 OR C18 <> 0", "VIEWIDX");
					foreach (DataRow dr in arrR) {
						D.T.Tables["UKOTEI1"].Rows.Remove(dr);
					}
					// VIEWIDX is renumbered through Utility.ResetVIEWIDX for the rows that remain
					// after removal, and those remaining rows are then cleared in the loop below.
					Utility.ResetVIEWIDX(D.T.Tables["UKOTEI1"], "VIEWIDX");
					foreach (DataRow R in D.T.Tables["UKOTEI1"].Rows) {
						R.BeginEdit();
						R["C10"] = 0;
						R["C11"] = 0;
						R["C12"] = 0;
						R["C13"] = 0;
						R["C14"] = string.Empty;
						R["C15"] = 0;
						R["C17"] = 0;
						R["C18"] = 0;
						R["C19"] = string.Empty;
						R["C20"] = string.Empty;
						R.EndEdit();
					}
				}
				//消費税の確定申告書
				foreach (DataRow R in D.T.Tables["USITEG1"].Rows) {
					R.BeginEdit();
					R["C6"] = 0;
					R["C7"] = 0;
					R["C8"] = 0;
					R["C10"] = 0;
					R["C11"] = 0;
					R["C12"] = 0;
					R["C15"] = 0;
					R["C17"] = "";
					R["C18"] = "";
					R.EndEdit();
				}
				//控除対象仕入税額等の計算式
				foreach (DataRow R in D.T.Tables["UKAIKA1"].Rows) {
					R.BeginEdit();
					R["C7"] = 0;	//V2.2.1 2012/09/14 推移での配賦不足額或は早戻し額の代入対応（FIT25071披露）
					R.EndEdit();
				}
                // Deletes UKAIKA_T_i_j_k for i and j in 1..2 and k in 2..6, twenty fields in all;
                // k = 1 is left alone.
                for( int i = 1; i <= 2; i++)
                {
                    for (int j = 1; j <= 2; j++)
                    {
                        for (int k = 2; k <= 6; k++)
                        {
                            D.DeleteValue("UKAIKA_T_" + i + "_" + j + "_" + k);
                        }
                    }
                }
				foreach (DataRow R in D.T.Tables["UKARIU1"].Rows) {
					R.BeginEdit();
					R["C8"] = 0;
					R.EndEdit();
				}

                // UGENSE1 loses all of its rows on every call, while UTOTIU1 and UKENRI1 below are
                // emptied only when isKakutei is true.
                D.T.Tables["UGENSE1"].Rows.Clear();

				foreach (DataRow R in D.T.Tables["UKARII1"].Rows) {
					R.BeginEdit();
					R["C8"] = 0;
					R["C9"] = 0;
					R["C10"] = string.Empty;
					R.EndEdit();
				}
				D["UKARII_T_1_2_1"].A = FieldAttribute.DISABLED;

                if (isKakutei)
                {
                    D.T.Tables["UTOTIU1"].Rows.Clear();
                }

                foreach (DataRow R in D.T.Tables["UURIAG1"].Rows) {
					R.BeginEdit();
					R["C10"] = 0;
					R["C11"] = 0;
					R["C12"] = 0;
					R.EndEdit();
				}
                foreach (DataRow R in D.T.Tables["UHOUSY1"].Rows) {
					R.BeginEdit();
					R["C11"] = 0;
					R["C12"] = 0;
					R["C13"] = 0;
					R["C14"] = 0;
					R["C15"] = 0;
					R["C16"] = 0;
					R.EndEdit();
				}
				// Deletes UHOUSY_T_2_j_k for j in 1..2 and k in 1..3, six fields.
				for (int j = 1; j <= 2; j++) {
					for (int k = 1; k <= 3; k++) {
						D.DeleteValue("UHOUSY_T_2_" + j + "_" + k);
					}
				}

				foreach (DataRow R in D.T.Tables["UYATIN1"].Rows) {
					R.BeginEdit();

					// The era roll below runs only for a non-old edition with isKakutei true,
					// while C17 is zeroed on every row regardless.
					if (!D.IsOldEdition) {
						//07/ 7/ 2 西暦の場合に元号を切り替える処理を追加。
						string strGengo1 = R["C19"] != DBNull.Value ? (string)R["C19"] : "";
						int intWareki1 = R["C10"] != DBNull.Value ? (int)R["C10"] : 0;
						int intMM1 = R["C11"] != DBNull.Value ? (int)R["C11"] : 0;
						string strGengo2 = R["C20"] != DBNull.Value ? (string)R["C20"] : "";
						int intWareki2 = R["C14"] != DBNull.Value ? (int)R["C14"] : 0;
						int intMM2 = R["C15"] != DBNull.Value ? (int)R["C15"] : 0;
						if (isKakutei) {
							// Adds one year and switches 平 to 令 where the result falls in the
							// later era. 平30 in months 5 to 12 gives 令1 (30 - 29), and 平31 or
							// later gives 令 year - 29, so 平31 becomes 令2. 平30 in months 1 to 4
							// falls to the else branch and becomes 平31.
							if (strGengo1 == "平" && intWareki1 == 30 && intMM1 >= 5 && intMM1 <= 12) {
								R["C19"] = "令";
								R["C10"] = intWareki1 - 29;
							} else if (strGengo1 == "平" && intWareki1 >= 31) {
								R["C19"] = "令";
								R["C10"] = intWareki1 - 29;
							} else {
								// Any other era, 令 included, just gains one year, and a year of 0
								// stays 0 so blank dates are not filled in.
								R["C10"] = intWareki1 != 0 ? intWareki1 + 1 : 0;
							}
							// The same rule applies to the second date, held in C20, C14 and C15.
							if (strGengo2 == "平" && intWareki2 == 30 && intMM2 >= 5 && intMM2 <= 12) {
								R["C20"] = "令";
								R["C14"] = intWareki2 - 29;
							} else if (strGengo2 == "平" && intWareki2 >= 31) {
								R["C20"] = "令";
								R["C14"] = intWareki2 - 29;
							} else {
								R["C14"] = intWareki2 != 0 ? intWareki2 + 1 : 0;
							}
						}
					}
					R["C17"] = 0;
					R.EndEdit();
				}

                if (isKakutei)
                {
                    D.T.Tables["UKENRI1"].Rows.Clear();
                }
				//↑消費税仕入税額

				foreach (DataRow R in D.T.Tables["USIYOU1"].Rows) {
					R.BeginEdit();
					R["C17"] = 0;
					R["C18"] = 0;
					R["C20"] = 0;
					R["C21"] = 0;
					R["C22"] = 0;
					R["C25"] = "";
					R["C26"] = "";
					R.EndEdit();
				}
				foreach (DataRow R in D.T.Tables["UZAEKI1"].Rows) {
					R.BeginEdit();
					R["C8"] = 0;
					R.EndEdit();
				}
				foreach (DataRow R in D.T.Tables["UZASON1"].Rows) {
					R.BeginEdit();
					R["C8"] = 0;
					R.EndEdit();
				}
				//↑08/03/19
				foreach (DataRow R in D.T.Tables["UHOKA11"].Rows) {
					R.BeginEdit();
					R["C6"] = 0;
					R.EndEdit();
				}
				foreach (DataRow R in D.T.Tables["UHOKA21"].Rows) {
					R.BeginEdit();
					R["C6"] = 0;
					R.EndEdit();
				}
				foreach (DataRow R in D.T.Tables["UHOKA31"].Rows) {
					R.BeginEdit();
					R["C6"] = 0;
					R.EndEdit();
				}
				foreach (DataRow R in D.T.Tables["UHOKA41"].Rows) {
					R.BeginEdit();
					R["C6"] = 0;
					R.EndEdit();
				}
				foreach (DataRow R in D.T.Tables["UHOKA51"].Rows) {
					R.BeginEdit();
					R["C6"] = 0;
					R.EndEdit();
				}
				//↑06/07/07
				//f以降：法人消費税
				D.DeleteValue("GGAIKY_T_3_1_5");
				D.DeleteValue("GGAIKY_T_3_1_7");
				D.DeleteValue("GGAIKY_T_5_3_2");
				D.DeleteValue("GGAIKY_T_5_3_3");
				D.DeleteValue("GGAIKY_T_7_2_1");
				D.DeleteValue("GGAIKY_T_7_2_2");
				D.DeleteValue("GGAIKY_T_7_2_3");
				D.DeleteValue("GGAIKY_T_7_4_1");
				D.DeleteValue("GGAIKY_T_7_4_2");
                // A few GGAIKY fields in this run are disabled instead of deleted, so their values
                // stay.
                D["GGAIKY_T_7_4_4"].A = FieldAttribute.DISABLED;
				D.DeleteValue("GGAIKY_T_7_4_5");
				D.DeleteValue("GGAIKY_T_7_4_6");
				D.DeleteValue("GGAIKY_T_22_1_3");
				D.DeleteValue("GGAIKY_T_23_2_1");
				D.DeleteValue("GGAIKY_T_24_1_1");
				D.DeleteValue("GGAIKY_T_24_1_2");
				D.DeleteValue("GGAIKY_T_24_1_3");
				D.DeleteValue("GGAIKY_T_24_1_4");
				D.DeleteValue("GGAIKY_T_24_1_5");
				D.DeleteValue("GGAIKY_T_24_1_6");
				D.DeleteValue("GGAIKY_T_24_1_7");
				D.DeleteValue("GGAIKY_T_24_1_8");
				D.DeleteValue("GGAIKY_T_24_1_9");
				D.DeleteValue("GGAIKY_T_24_1_10");
                D["GGAIKY_T_24_1_11"].A = FieldAttribute.DISABLED;
				D.DeleteValue("GGAIKY_T_24_1_12");
				D.DeleteValue("GGAIKY_T_24_1_13");
				D.DeleteValue("GGAIKY_T_24_1_14");
				D.DeleteValue("GGAIKY_T_24_1_15");
				D.DeleteValue("GGAIKY_T_24_1_16");
				D.DeleteValue("GGAIKY_T_24_1_17");
				D.DeleteValue("GGAIKY_T_24_1_20");
				D.DeleteValue("GGAIKY_T_24_1_21");
				D.DeleteValue("GGAIKY_T_24_1_19");
				D.DeleteValue("GGAIKY_T_24_2_1");
				D.DeleteValue("GGAIKY_T_24_2_2");
				D.DeleteValue("GGAIKY_T_24_2_3");
				D.DeleteValue("GGAIKY_T_24_2_4");
				D.DeleteValue("GGAIKY_T_24_2_5");
				D.DeleteValue("GGAIKY_T_24_2_6");
				D.DeleteValue("GGAIKY_T_24_2_7");
				D.DeleteValue("GGAIKY_T_24_2_8");
				D.DeleteValue("GGAIKY_T_24_2_9");
				D.DeleteValue("GGAIKY_T_24_2_10");
				D.DeleteValue("GGAIKY_T_24_2_11");
				D.DeleteValue("GGAIKY_T_24_2_12");
				D.DeleteValue("GGAIKY_T_24_2_13");
				D.DeleteValue("GGAIKY_T_24_2_14");
				D.DeleteValue("GGAIKY_T_24_2_15");
                D["GGAIKY_T_24_2_16"].A = FieldAttribute.DISABLED;
				D.DeleteValue("GGAIKY_T_25_1_1");
				D.DeleteValue("GGAIKY_T_25_1_2");
				D.DeleteValue("GGAIKY_T_25_1_3");
				D.DeleteValue("GGAIKY_T_25_1_4");
				D.DeleteValue("GGAIKY_T_25_1_5");
				D.DeleteValue("GGAIKY_T_25_1_6");
				D.DeleteValue("GGAIKY_T_25_1_7");
				if (isKakutei) { D.DeleteValue("GGAIKY_T_40_1_1"); }
				//以下追加
				D.DeleteValue("GGAIKY_T_41_2_1");
				// GGAIKY_T_39_1_3 to _13 are disabled on every call, while rows 2 to 10 of the
				// same group are cleared only when rolling.
				D["GGAIKY_T_39_1_3"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_4"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_5"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_6"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_7"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_8"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_9"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_10"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_11"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_12"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_1_13"].A = FieldAttribute.DISABLED;
				// For each GGAIKY_T_39_n row with n = 2 to 10, columns 2 to 13 are deleted and
				// column 14 is copied into 15; SecondKurikoshi then disables column 14, so the
				// copy made here must come first.
				if (isKakutei) {
					D.DeleteValue("GGAIKY_T_23_1_1");
					D.DeleteValue("GGAIKY_T_41_1_1");

					D.DeleteValue("GGAIKY_T_39_2_2");
					D.DeleteValue("GGAIKY_T_39_2_3");
					D.DeleteValue("GGAIKY_T_39_2_4");
					D.DeleteValue("GGAIKY_T_39_2_5");
					D.DeleteValue("GGAIKY_T_39_2_6");
					D.DeleteValue("GGAIKY_T_39_2_7");
					D.DeleteValue("GGAIKY_T_39_2_8");
					D.DeleteValue("GGAIKY_T_39_2_9");
					D.DeleteValue("GGAIKY_T_39_2_10");
					D.DeleteValue("GGAIKY_T_39_2_11");
					D.DeleteValue("GGAIKY_T_39_2_12");
					D.DeleteValue("GGAIKY_T_39_2_13");
					D["GGAIKY_T_39_2_15"].SS = D["GGAIKY_T_39_2_14"].S;
					D.DeleteValue("GGAIKY_T_39_3_2");
					D.DeleteValue("GGAIKY_T_39_3_3");
					D.DeleteValue("GGAIKY_T_39_3_4");
					D.DeleteValue("GGAIKY_T_39_3_5");
					D.DeleteValue("GGAIKY_T_39_3_6");
					D.DeleteValue("GGAIKY_T_39_3_7");
					D.DeleteValue("GGAIKY_T_39_3_8");
					D.DeleteValue("GGAIKY_T_39_3_9");
					D.DeleteValue("GGAIKY_T_39_3_10");
					D.DeleteValue("GGAIKY_T_39_3_11");
					D.DeleteValue("GGAIKY_T_39_3_12");
					D.DeleteValue("GGAIKY_T_39_3_13");
					D["GGAIKY_T_39_3_15"].SS = D["GGAIKY_T_39_3_14"].S;
					D.DeleteValue("GGAIKY_T_39_4_2");
					D.DeleteValue("GGAIKY_T_39_4_3");
					D.DeleteValue("GGAIKY_T_39_4_4");
					D.DeleteValue("GGAIKY_T_39_4_5");
					D.DeleteValue("GGAIKY_T_39_4_6");
					D.DeleteValue("GGAIKY_T_39_4_7");
					D.DeleteValue("GGAIKY_T_39_4_8");
					D.DeleteValue("GGAIKY_T_39_4_9");
					D.DeleteValue("GGAIKY_T_39_4_10");
					D.DeleteValue("GGAIKY_T_39_4_11");
					D.DeleteValue("GGAIKY_T_39_4_12");
					D.DeleteValue("GGAIKY_T_39_4_13");
					D["GGAIKY_T_39_4_15"].SS = D["GGAIKY_T_39_4_14"].S;
					D.DeleteValue("GGAIKY_T_39_5_2");
					D.DeleteValue("GGAIKY_T_39_5_3");
					D.DeleteValue("GGAIKY_T_39_5_4");
					D.DeleteValue("GGAIKY_T_39_5_5");
					D.DeleteValue("GGAIKY_T_39_5_6");
					D.DeleteValue("GGAIKY_T_39_5_7");
					D.DeleteValue("GGAIKY_T_39_5_8");
					D.DeleteValue("GGAIKY_T_39_5_9");
					D.DeleteValue("GGAIKY_T_39_5_10");
					D.DeleteValue("GGAIKY_T_39_5_11");
					D.DeleteValue("GGAIKY_T_39_5_12");
					D.DeleteValue("GGAIKY_T_39_5_13");
					D["GGAIKY_T_39_5_15"].SS = D["GGAIKY_T_39_5_14"].S;
					D.DeleteValue("GGAIKY_T_39_6_2");
					D.DeleteValue("GGAIKY_T_39_6_3");
					D.DeleteValue("GGAIKY_T_39_6_4");
					D.DeleteValue("GGAIKY_T_39_6_5");
					D.DeleteValue("GGAIKY_T_39_6_6");
					D.DeleteValue("GGAIKY_T_39_6_7");
					D.DeleteValue("GGAIKY_T_39_6_8");
					D.DeleteValue("GGAIKY_T_39_6_9");
					D.DeleteValue("GGAIKY_T_39_6_10");
					D.DeleteValue("GGAIKY_T_39_6_11");
					D.DeleteValue("GGAIKY_T_39_6_12");
					D.DeleteValue("GGAIKY_T_39_6_13");
					D["GGAIKY_T_39_6_15"].SS = D["GGAIKY_T_39_6_14"].S;
					D.DeleteValue("GGAIKY_T_39_7_2");
					D.DeleteValue("GGAIKY_T_39_7_3");
					D.DeleteValue("GGAIKY_T_39_7_4");
					D.DeleteValue("GGAIKY_T_39_7_5");
					D.DeleteValue("GGAIKY_T_39_7_6");
					D.DeleteValue("GGAIKY_T_39_7_7");
					D.DeleteValue("GGAIKY_T_39_7_8");
					D.DeleteValue("GGAIKY_T_39_7_9");
					D.DeleteValue("GGAIKY_T_39_7_10");
					D.DeleteValue("GGAIKY_T_39_7_11");
					D.DeleteValue("GGAIKY_T_39_7_12");
					D.DeleteValue("GGAIKY_T_39_7_13");
					D["GGAIKY_T_39_7_15"].SS = D["GGAIKY_T_39_7_14"].S;
					D.DeleteValue("GGAIKY_T_39_8_2");
					D.DeleteValue("GGAIKY_T_39_8_3");
					D.DeleteValue("GGAIKY_T_39_8_4");
					D.DeleteValue("GGAIKY_T_39_8_5");
					D.DeleteValue("GGAIKY_T_39_8_6");
					D.DeleteValue("GGAIKY_T_39_8_7");
					D.DeleteValue("GGAIKY_T_39_8_8");
					D.DeleteValue("GGAIKY_T_39_8_9");
					D.DeleteValue("GGAIKY_T_39_8_10");
					D.DeleteValue("GGAIKY_T_39_8_11");
					D.DeleteValue("GGAIKY_T_39_8_12");
					D.DeleteValue("GGAIKY_T_39_8_13");
					D["GGAIKY_T_39_8_15"].SS = D["GGAIKY_T_39_8_14"].S;
					D.DeleteValue("GGAIKY_T_39_9_2");
					D.DeleteValue("GGAIKY_T_39_9_3");
					D.DeleteValue("GGAIKY_T_39_9_4");
					D.DeleteValue("GGAIKY_T_39_9_5");
					D.DeleteValue("GGAIKY_T_39_9_6");
					D.DeleteValue("GGAIKY_T_39_9_7");
					D.DeleteValue("GGAIKY_T_39_9_8");
					D.DeleteValue("GGAIKY_T_39_9_9");
					D.DeleteValue("GGAIKY_T_39_9_10");
					D.DeleteValue("GGAIKY_T_39_9_11");
					D.DeleteValue("GGAIKY_T_39_9_12");
					D.DeleteValue("GGAIKY_T_39_9_13");
					D["GGAIKY_T_39_9_15"].SS = D["GGAIKY_T_39_9_14"].S;
					D.DeleteValue("GGAIKY_T_39_10_2");
					D.DeleteValue("GGAIKY_T_39_10_3");
					D.DeleteValue("GGAIKY_T_39_10_4");
					D.DeleteValue("GGAIKY_T_39_10_5");
					D.DeleteValue("GGAIKY_T_39_10_6");
					D.DeleteValue("GGAIKY_T_39_10_7");
					D.DeleteValue("GGAIKY_T_39_10_8");
					D.DeleteValue("GGAIKY_T_39_10_9");
					D.DeleteValue("GGAIKY_T_39_10_10");
					D.DeleteValue("GGAIKY_T_39_10_11");
					D.DeleteValue("GGAIKY_T_39_10_12");
					D.DeleteValue("GGAIKY_T_39_10_13");
					D["GGAIKY_T_39_10_15"].SS = D["GGAIKY_T_39_10_14"].S;
				}
				//形式資料
				string[] arrStr;
				// ConvertJapaneseYear takes the era text C3, year C4 and month C5 and returns a
				// pair: the first element replaces C3 and the second, parsed with Convert.ToInt32,
				// replaces C4, while C5 is left as is. The (int) casts throw if C4 or C5 is
				// DBNull.
				foreach (DataRow R in D.T.Tables["GSOKA11"].Rows) {
					R.BeginEdit();
					arrStr = ConvertMain.ConvertJapaneseYear(R["C3"].ToString(), (int)R["C4"], (int)R["C5"]);
					R["C3"] = arrStr[0];
					R["C4"] = Convert.ToInt32(arrStr[1]);
					R.EndEdit();
				}
				// The same conversion runs for the four date triples GCOMPU_T_4_4_j (era), 4_5_j
				// (year) and 4_6_j (month), j = 1 to 4; the month field is read but not rewritten.
				for (int j = 1; j <= 4; j++) {
					string strID1 = "GCOMPU_T_4_4_" + j.ToString();
					string strID2 = "GCOMPU_T_4_5_" + j.ToString();
					string strID3 = "GCOMPU_T_4_6_" + j.ToString();
					arrStr = ConvertMain.ConvertJapaneseYear(D[strID1].S, D[strID2].I, D[strID3].I);
					D[strID1].SS = arrStr[0];
					D[strID2].SS = arrStr[1];
				}
				//欄不一致による対策
				//事業年度開始年月日
				D["GSOKA1_T_2_1_1"].A = FieldAttribute.DISABLED;

				//03/11/27↓
				//事業年度(その5：中間納・還付税額)
				D["GSOKA1_T_7_2_8"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_7_3_1"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_7_3_2"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_7_3_3"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_7_3_4"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_7_3_5"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_7_3_7"].A = FieldAttribute.DISABLED;

				//事業年度(その7：金融機関窓口・税務署の方の記入)
				D["GSOKA1_T_9_1_3"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_9_2_3"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_9_3_3"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_9_4_3"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_9_5_3"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_9_6_3"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_9_7_3"].A = FieldAttribute.DISABLED;

				//共通項目(その4：税理士署名押印欄)
				D["GCOMPU_T_2_1_1"].A = FieldAttribute.DISABLED;
				D["GCOMPU_T_2_1_2"].A = FieldAttribute.DISABLED;
				D["GCOMPU_T_2_1_3"].A = FieldAttribute.DISABLED;
				D["GCOMPU_T_2_1_4"].A = FieldAttribute.DISABLED;
				D["GCOMPU_T_2_1_5"].A = FieldAttribute.DISABLED;
				D["GCOMPU_T_2_1_6"].A = FieldAttribute.DISABLED;

				//界外記載欄のＸ表
				D["GKAIGA_T_1_1_1"].A = FieldAttribute.DISABLED;
				D["GKAIGA_T_1_1_2"].A = FieldAttribute.DISABLED;
				D["GKAIGA_T_1_1_3"].A = FieldAttribute.DISABLED;
				D["GKAIGA_T_1_1_4"].A = FieldAttribute.DISABLED;
				D["GKAIGA_T_1_1_5"].A = FieldAttribute.DISABLED;
				D["GKAIGA_T_1_1_6"].A = FieldAttribute.DISABLED;

				//附記用紙のＣ表
				D["GGAIKO_T_1_1_1"].A = FieldAttribute.DISABLED;
				D["GGAIKO_T_1_1_2"].A = FieldAttribute.DISABLED;
				D["GGAIKO_T_1_1_3"].A = FieldAttribute.DISABLED;
				D["GGAIKO_T_1_1_5"].A = FieldAttribute.DISABLED;
				D["GGAIKO_T_1_1_6"].A = FieldAttribute.DISABLED;
				D["GGAIKO_T_1_1_7"].A = FieldAttribute.DISABLED;

				//連結CFの計算表
				D["GRENKE_T_1_1_2"].A = FieldAttribute.DISABLED;
				D["GRENKE_T_1_1_3"].A = FieldAttribute.DISABLED;
				D["GRENKE_T_1_1_4"].A = FieldAttribute.DISABLED;
				D["GRENKE_T_1_1_5"].A = FieldAttribute.DISABLED;
				D["GRENKE_T_1_1_6"].A = FieldAttribute.DISABLED;
				D["GRENKE_T_1_1_7"].A = FieldAttribute.DISABLED;
				D["GRENKE_T_6_2_7"].A = FieldAttribute.DISABLED;
				D["GRENKE_T_6_3_7"].A = FieldAttribute.DISABLED;
				D["GRENKE_T_6_5_7"].A = FieldAttribute.DISABLED;
				//03/11/27↑

				//gDATAにて、消費税の集計分の特定の帳表が2ページ以上になった場合にCバージョンを作成できなかった防止対策
				//↓の処理が不要かもしれないのですが…念のため。。。
				{
					string[] arrC;
					//集計科目
					arrC = D["GSOKA1_T_3_1_1"].S.Replace("\r\n", "\n").Split('\n');
					StringBuilder sbtC = new StringBuilder();
					int C;
					for (C = 0; C < arrC.Length; C++) {
						sbtC.Append(arrC[C] + "\r\n");
						if (C == 12) { sbtC.Remove((sbtC.Length - 2), 2); break; }
					}
					D["GSOKA1_T_3_1_1"].SS = sbtC.ToString();

					//共通小様式３表
					if (!D["GSOKA1_T_4_1_1"].S.Contains("\n")) {
						FormMDIBase fmTable = new Table_GSOKA2(D);
						fmTable.ControlScroll();
						Cell cTable = fmTable.GetCell("GSOKA1_T_4_1_1");
						D["GSOKA1_T_4_1_1"].SS = Utility.ConvertMultiLineData(D["GSOKA1_T_4_1_1"].S.Replace("\r\n", "").Replace("\n", ""), cTable.MaxLine, cTable.MaxInt);
					}
				}
			} catch { throw; }
			//03/12/08↑
		}
		/// <summary>
		/// Sets the new start and end years, blanks some date text columns when isKakutei is true,
		/// then disables and deletes the fields the new period starts without. The GSOKA1_T_9_x_1
		/// and GGAIKY_T_39_n_14 fields touched here were copied onward by FirstKurikoshi
		/// beforehand.
		/// </summary>
		public static void SecondKurikoshi(DataManager D, bool isKakutei) {

			//03/12/08↓
			try {
				//経過年始より年を変更して設定する。
				int Nendo;
				if (isKakutei) {
					// When rolling, the new start year is the old end year, plus one if the old
					// period closed on 12/31, since the next period then begins in January.
					// Example: an end of 3/31 in year 5 gives start year 5, and 12/31 in year 5
					// gives 6. Without rolling, the start year is reused.
					Nendo = (D["X_JIGYONENDOTOmm"].I == 12 && D["X_JIGYONENDOTOdd"].I == 31 ? D["X_JIGYONENDOTOyy"].I + 1 : D["X_JIGYONENDOTOyy"].I);
				} else {
					Nendo = D["X_JIGYONENDOFROMyy"].I;
				}
				// The year is converted together with the start month as FirstKurikoshi left it in
				// X_JIGYONENDOFROMmm, so the month of the new period is used when FirstKurikoshi
				// ran first.
				D["X_JIGYONENDOFROMyy"].SS = ConvertMain.ConvertJapaneseYear(Nendo, D["X_JIGYONENDOFROMmm"].I);

				// The end year moves forward by one only when isKakutei is true, and it is
				// converted together with the unchanged end month.
				Nendo = (isKakutei ? D["X_JIGYONENDOTOyy"].I + 1 : D["X_JIGYONENDOTOyy"].I);
				D["X_JIGYONENDOTOyy"].SS = ConvertMain.ConvertJapaneseYear(Nendo, D["X_JIGYONENDOTOmm"].I);

				if (isKakutei) {
					//03/11/17↓
					//13	提供者が提供年月日
					foreach (DataRow R in D.T.Tables["UKENRI1"].Rows) {
						R.BeginEdit();
						R["C13"] = "";
						R.EndEdit();
					}
					//消費税の控除税額の計算/16	返還もしくは徴収する譲渡年月日/22	返還もしくは徴収する譲渡年月日
					foreach (DataRow R in D.T.Tables["UKOTEI1"].Rows) {
						R.BeginEdit();
						R["C16"] = "";
						R["C22"] = "";
						R.EndEdit();
					}
					//19	修正申告を行う課税期間		20	修正申告による控除対象
					foreach (DataRow R in D.T.Tables["UTOTIU1"].Rows) {
						R.BeginEdit();
						R["C19"] = "";
						R.EndEdit();
					}
					//03/11/17↑
				}

				// Column 14 of GGAIKY_T_39 rows 2 to 10 is disabled after FirstKurikoshi has
				// copied it into column 15.
				D["GGAIKY_T_39_2_14"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_3_14"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_4_14"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_5_14"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_6_14"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_7_14"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_8_14"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_9_14"].A = FieldAttribute.DISABLED;
				D["GGAIKY_T_39_10_14"].A = FieldAttribute.DISABLED;

				//form9 additional for 125151 in Excel sheet 4
				D["GSOKA1_T_9_1_1"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_9_3_1"].A = FieldAttribute.DISABLED;
				D["GSOKA1_T_9_3_2"].A = FieldAttribute.DISABLED;

				D.DeleteValue("GSOKA1_T_4_1_2");

				//事業年度(その5：中間納・還付税額)
				D.DeleteValue("GSOKA1_T_7_2_1");
				D.DeleteValue("GSOKA1_T_7_2_2");
				D.DeleteValue("GSOKA1_T_7_2_3");
				D.DeleteValue("GSOKA1_T_7_2_4");
				D.DeleteValue("GSOKA1_T_7_2_5");
				D.DeleteValue("GSOKA1_T_7_2_7");

				//事業年度(その7：金融機関窓口・税務署の方の記入)
				D.DeleteValue("GSOKA1_T_9_1_1");
				D.DeleteValue("GSOKA1_T_9_2_1");
				D.DeleteValue("GSOKA1_T_9_3_1");
				D.DeleteValue("GSOKA1_T_9_4_1");
				D.DeleteValue("GSOKA1_T_9_5_1");
				D.DeleteValue("GSOKA1_T_9_6_1");
				D.DeleteValue("GSOKA1_T_9_7_1");

				//税理士等署名押印欄
				D.DeleteValue("GSOKA1_T_10_1_1");

				//整理簿
				D.DeleteValue("GSOKA1_T_12_1_1");

				//小様式４表
				foreach (DataRow R in D.T.Tables["GKOGAI1"].Rows) {
					R.BeginEdit();
					R["C9"] = 0;
					R["C10"] = 0;
					R["C11"] = 0;
					R.EndEdit();
				}



				//税理士等署名押印欄
				D.DeleteValue("GCOMPU_T_6_5_1");
				D.DeleteValue("GCOMPU_T_6_5_2");
				D.DeleteValue("GCOMPU_T_6_5_3");

				//界外記載欄のＸ表
				D.DeleteValue("GKAIGA_T_3_1_1");
				D.DeleteValue("GKAIGA_T_3_1_2");
				D.DeleteValue("GKAIGA_T_3_1_3");
				D.DeleteValue("GKAIGA_T_3_1_4");
				D.DeleteValue("GKAIGA_T_4_2_1");
				D.DeleteValue("GKAIGA_T_4_2_2");
				D.DeleteValue("GKAIGA_T_4_2_3");
				D.DeleteValue("GKAIGA_T_4_2_4");
				D.DeleteValue("GKAIGA_T_4_2_5");
				D.DeleteValue("GKAIGA_T_4_2_6");
				D.DeleteValue("GKAIGA_T_4_2_7");
				D.DeleteValue("GKAIGA_T_4_2_8");
				D.DeleteValue("GKAIGA_T_4_2_9");
				D.DeleteValue("GKAIGA_T_4_2_10");
				D.DeleteValue("GKAIGA_T_4_2_11");
				D.DeleteValue("GKAIGA_T_4_2_12");
				D.DeleteValue("GKAIGA_T_4_2_13");
				D.DeleteValue("GKAIGA_T_4_2_14");

				//附記用紙のＣ表
				D.DeleteValue("GGAIKO_T_8_1_1");
				D.DeleteValue("GGAIKO_T_8_2_1");
				D.DeleteValue("GGAIKO_T_9_2_1");
				D.DeleteValue("GGAIKO_T_10_2_1");

				//連結CFの計算表
				D.DeleteValue("GRENKE_T_5_1_1");
				D.DeleteValue("GRENKE_T_5_2_1");
				D.DeleteValue("GRENKE_T_5_4_1");
				D.DeleteValue("GRENKE_T_5_4_2");
				D.DeleteValue("GRENKE_T_5_6_1");
				D.DeleteValue("GRENKE_T_5_6_2");
				D.DeleteValue("GRENKE_T_6_2_1");
				D.DeleteValue("GRENKE_T_6_2_2");
				D.DeleteValue("GRENKE_T_6_2_3");
				D.DeleteValue("GRENKE_T_6_2_4");
				D.DeleteValue("GRENKE_T_6_2_5");
				D.DeleteValue("GRENKE_T_6_3_1");
				D.DeleteValue("GRENKE_T_6_3_2");
				D.DeleteValue("GRENKE_T_6_3_3");
				D.DeleteValue("GRENKE_T_6_3_4");
				D.DeleteValue("GRENKE_T_6_3_5");
				D.DeleteValue("GRENKE_T_6_5_1");
				D.DeleteValue("GRENKE_T_6_5_2");
				D.DeleteValue("GRENKE_T_6_5_3");
				D.DeleteValue("GRENKE_T_6_5_4");
				D.DeleteValue("GRENKE_T_6_5_5");
				D.DeleteValue("GRENKE_T_6_2_6");
				D.DeleteValue("GRENKE_T_6_3_6");
				D.DeleteValue("GRENKE_T_6_5_6");
				D.DeleteValue("GRENKE_T_7_2_1");
				D.DeleteValue("GRENKE_T_7_2_2");
				D.DeleteValue("GRENKE_T_7_2_3");
				D.DeleteValue("GRENKE_T_7_2_4");
				D.DeleteValue("GRENKE_T_7_2_5");
				D.DeleteValue("GRENKE_T_7_2_6");
				D.DeleteValue("GRENKE_T_7_4_1");
				D.DeleteValue("GRENKE_T_7_4_2");
				D.DeleteValue("GRENKE_T_7_4_3");
				D.DeleteValue("GRENKE_T_7_4_4");
				D.DeleteValue("GRENKE_T_7_4_5");
				D.DeleteValue("GRENKE_T_7_4_6");

				//03/11/17↑
			} catch { throw; }
			//03/12/08↑
		}
		/// <summary>
		/// Derives era names for the start and end years plus the flag KKIHON_T_1_1_20, and when
		/// the flag is "0" rewraps text in GKOGAI1 and the GKAIGA fields to the size of their
		/// cells. isKakutei is not read.
		/// </summary>
		public static void ThirdKurikoshi(DataManager D, bool isKakutei) {

			//03/12/08↓
			try {
				// GetGengo receives the year fields as SecondKurikoshi left them, so running it
				// after SecondKurikoshi labels the new period's years.
				D["KKIHON_T_1_1_18"].SS = ConvertMain.GetGengo(D["X_JIGYONENDOFROMyy"].I, true);
				D["KKIHON_T_1_1_19"].SS = ConvertMain.GetGengo(D["X_JIGYONENDOTOyy"].I, true);
				//H16.3で提出の場合、3つ（（当事年度の終了の年度で）提出の場合、H16.4以降に、）変える必要アリ
				if ((D["KKIHON_T_1_1_19"].S == "令和" && D["X_JIGYONENDOTOyy"].I == 2 && D["X_JIGYONENDOTOmm"].I >= 4) || (D["KKIHON_T_1_1_19"].S == "令和" && D["X_JIGYONENDOTOyy"].I >= 3)) {
					D["KKIHON_T_1_1_20"].SS = "0";
				} else {
					D["KKIHON_T_1_1_20"].SS = "1";
				}
				if (D["KKIHON_T_1_1_20"].I == 0) {
					//小様式４
					FormMDIBase fmTableBase;
					Lambda.Controls.Cell	cTable;
					// The Table_GKOGA3 form is built only to read the GKOGAI_D_1_C4 cell's MaxLine
					// and MaxInt, which every GKOGAI1 row shares.
					fmTableBase = new Table_GKOGA3(D);
					fmTableBase.ControlScroll();
					cTable = fmTableBase.GetCell("GKOGAI_D_1_C4");
					foreach (DataRow R in D.T.Tables["GKOGAI1"].Rows) {
						// Rows whose C4 is null or already contains a \r\n pair are left alone;
						// otherwise stray \r and \n characters are stripped and the text is
						// rewrapped to the cell's limits.
						if (R["C4"] != DBNull.Value && R["C4"].ToString().IndexOf("\r\n") == -1) {
							R.BeginEdit();
							R["C4"] = Utility.ConvertMultiLineData(R["C4"].ToString().Replace("\r", "").Replace("\n", ""), cTable.MaxLine, cTable.MaxInt);
							R.EndEdit();
						}
					}
					//界外Ｊ
					fmTableBase = new Table_GKAIG4(D);
					fmTableBase.ControlScroll();
					for (int j = 1; j <= 4; j++) {
						if (D["GKAIGA_T_3_3_" + j.ToString()].S != "") {
							cTable = fmTableBase.GetCell("GKAIGA_T_3_3_" + j.ToString());
							D["GKAIGA_T_3_3_" + j.ToString()].SS = Utility.ConvertMultiLineData(D["GKAIGA_T_3_3_" + j.ToString()].S.Replace("\r", "").Replace("\n", ""), cTable.MaxLine, cTable.MaxInt);
						}
					}
					// For GKAIGA_T_4_3_1 to 14, nonempty values are stripped of line breaks and
					// passed with their cell through Row.LimitInputCheckStr instead of being
					// wrapped; one Row instance serves all fourteen.
					Row mR = new Row();
					for (int j2 = 1; j2 <= 14; j2++) {
						if (D["GKAIGA_T_4_3_" + j2.ToString()].S != "") {
							cTable = fmTableBase.GetCell("GKAIGA_T_4_3_" + j2.ToString());
							D["GKAIGA_T_4_3_" + j2.ToString()].SS = mR.LimitInputCheckStr(cTable, D["GKAIGA_T_4_3_" + j2.ToString()].S.Replace("\r", "").Replace("\n", ""));
						}
					}
				}
			} catch { throw; }
			//03/12/08↑
		}
		/// <summary>
		/// Runs a separate conversion path. It reformats era/year pairs, rewraps two text columns
		/// to their cells and rolls or converts the UYATIN1 dates. It then recomputes one-hot
		/// GCOMPU flags from selector fields and finally calls ConvertHenkan.DeleteField.
		/// </summary>
		public static void OldKurikoshi(DataManager D, bool isKakutei) {
            try
            {
                //形式資料
                foreach (DataRow R in D.T.Tables["USIYOU1"].Rows)
                {
                    R.BeginEdit();
                    // Both date triples, C9 to C11 and C13 to C15, are converted as GSOKA11 is in
                    // FirstKurikoshi, and the month columns C11 and C15 are only read.
                    string[] arrStr = ConvertMain.ConvertJapaneseYear(R["C9"].ToString(), (int)R["C10"], (int)R["C11"]);
                    R["C9"] = arrStr[0];
                    R["C10"] = Convert.ToInt32(arrStr[1]);
                    arrStr = ConvertMain.ConvertJapaneseYear(R["C13"].ToString(), (int)R["C14"], (int)R["C15"]);
                    R["C13"] = arrStr[0];
                    R["C14"] = Convert.ToInt32(arrStr[1]);
                    R.EndEdit();
                }

                //消費税の仕入率の計算
                FormMDIBase fmTableBase;
				Lambda.Controls.Cell	cTable;
				// UKARII1.C5 and, below, UKASIT1.C4 are rewrapped on every row without
				// ThirdKurikoshi's check for existing line breaks; each form is built only for its
				// cell's MaxLine and MaxInt.
				fmTableBase = new Table_UKARII(D);
				fmTableBase.ControlScroll();
				cTable = fmTableBase.GetCell("UKARII_D_1_C5");
				foreach (DataRow R in D.T.Tables["UKARII1"].Rows) {
					R.BeginEdit();
					R["C5"] = Utility.ConvertMultiLineData(R["C5"].ToString().Replace("\r", "").Replace("\n", ""), cTable.MaxLine, cTable.MaxInt);
					R.EndEdit();
				}
				//消費税の特定課税仕入れの計算
				fmTableBase = new Table_UKASIT(D);
				fmTableBase.ControlScroll();
				cTable = fmTableBase.GetCell("UKASIT_D_1_C4");
				foreach (DataRow R in D.T.Tables["UKASIT1"].Rows) {
					R.BeginEdit();
					R["C4"] = Utility.ConvertMultiLineData(R["C4"].ToString().Replace("\r", "").Replace("\n", ""), cTable.MaxLine, cTable.MaxInt);
					R.EndEdit();
				}


                //消費税の控除税額の計算
                if (isKakutei)
                {
                    // When rolling, the UKOTEI1 and UTOTIU1 text columns are blanked; otherwise
                    // the UKOTEI1 date in C16 to C18 is converted, and C22 and UTOTIU1.C19 get the
                    // short era name for the year in C10 and C9.
                    foreach (DataRow R in D.T.Tables["UKOTEI1"].Rows)
                    {
                        R.BeginEdit();
                        //修正時の適用期間が前課税期間の場合に
                        R["C16"] = "";
                        R["C22"] = "";
                        R.EndEdit();
                    }
                    //消費税の控除税額－返還等を行った場合
                    foreach (DataRow R in D.T.Tables["UTOTIU1"].Rows)
                    {
                        R.BeginEdit();
                        R["C19"] = "";
                        R.EndEdit();
                    }
                }
                else
                {
                    foreach (DataRow R in D.T.Tables["UKOTEI1"].Rows)
                    {
                        R.BeginEdit();
                        //修正時の適用期間が前課税期間の場合に
                        string[] arrStr = ConvertMain.ConvertJapaneseYear(R["C16"].ToString(), (int)R["C17"], (int)R["C18"]);
                        R["C16"] = arrStr[0];
                        R["C17"] = Convert.ToInt32(arrStr[1]);
                        R["C22"] = ConvertMain.GetGengoShort((int)R["C10"], false);
                        R.EndEdit();
                    }
                    //消費税の控除税額－返還等を行った場合
                    foreach (DataRow R in D.T.Tables["UTOTIU1"].Rows)
                    {
                        R.BeginEdit();
                        R["C19"] = ConvertMain.GetGengoShort((int)R["C9"], false);
                        R.EndEdit();
                    }
                }
                //消費税の納付税額
                foreach (DataRow R in D.T.Tables["UYATIN1"].Rows)
                {
                    // Null columns read as 0, and all six values are captured before C10 and C14
                    // are overwritten below.
                    int intC10 = R["C10"] != DBNull.Value ? (int)R["C10"] : 0;
                    int intC11 = R["C11"] != DBNull.Value ? (int)R["C11"] : 0;
                    int intC12 = R["C12"] != DBNull.Value ? (int)R["C12"] : 0;
                    int intC14 = R["C14"] != DBNull.Value ? (int)R["C14"] : 0;
                    int intC15 = R["C15"] != DBNull.Value ? (int)R["C15"] : 0;
                    int intC16 = R["C16"] != DBNull.Value ? (int)R["C16"] : 0;
                    R.BeginEdit();
                    int intWork;
                    if (isKakutei)
                    {
                        // When rolling, C10 gains one if any of C10, C11 or C12 is nonzero, so an
                        // all-blank date stays 0. Example: C10 = 0 and C11 = 4 give intWork 1,
                        // while all three at 0 give 0.
                        intWork = (intC10 != 0 || intC11 != 0 || intC12 != 0 ? intC10 + 1 : 0);
                    }
                    else
                    {
                        intWork = intC10;
                    }
                    // The result of ConvertJapaneseYear with intWork and C11 is parsed back to int
                    // for C10, and C19's short era is then read from the new C10, so this write
                    // has to come first.
                    R["C10"] = Convert.ToInt32(ConvertMain.ConvertJapaneseYear(intWork, intC11));
                    R["C19"] = ConvertMain.GetGengoShort((int)R["C10"], true);
                    if (isKakutei)
                    {
                        // The same rule carries the second date, C14 to C16, into C14 and then
                        // C20.
                        intWork = (intC14 != 0 || intC15 != 0 || intC16 != 0 ? intC14 + 1 : 0);
                    }
                    else
                    {
                        intWork = intC14;
                    }
                    R["C14"] = Convert.ToInt32(ConvertMain.ConvertJapaneseYear(intWork, intC15));
                    R["C20"] = ConvertMain.GetGengoShort((int)R["C14"], true);
                    R.EndEdit();
                }
                //消費税の納税義務者の異動届
                foreach (DataRow R in D.T.Tables["UKENRI1"].Rows)
                {
                    R.BeginEdit();
                    // C13 receives the short era name for the year held in C7.
                    R["C13"] = ConvertMain.GetGengoShort((int)R["C7"], false);
                    R.EndEdit();
                }
                //事業年度処理誘導仕様の追加
                D["GSOKA1_T_1_1_1"].SS = "2";	//20080804 Ｈ２０年１月１日以降に開始課税期間から廃止
                for (int j = 1; j <= 5; j++)
                {
                    // Turns the selector GCOMPU_T_11_1_1 into one-hot flags 11_3_1 to 11_3_5: the
                    // value "3" sets 11_3_3 to "1" and the other four to "0", and an empty or
                    // out-of-range value leaves all five "0".
                    D["GCOMPU_T_11_3_" + j.ToString()].SS = (D["GCOMPU_T_11_1_1"].S == j.ToString() ? "1" : "0");
                }
                for (int j = 1; j <= 3; j++)
                {
                    // The same one-hot rule applies to the GCOMPU_T_14 and GCOMPU_T_12 selectors,
                    // with three flags each.
                    D["GCOMPU_T_14_3_" + j.ToString()].SS = (D["GCOMPU_T_14_1_1"].S == j.ToString() ? "1" : "0");
                    D["GCOMPU_T_12_3_" + j.ToString()].SS = (D["GCOMPU_T_12_1_1"].S == j.ToString() ? "1" : "0");
                }
                // ConvertHenkan.DeleteField runs last, after every value above has been set.
                ConvertHenkan.DeleteField(D);
            }
            catch { throw; }
		}
	}
}
