/*
 * For each UHOUSY1 row, fills C10 with the sum of C11 to C15, adds columns into seven totals, and
 * maps the text in C4 and C7 to numeric codes in C17 and C18. After the loop, two further totals
 * are formed from three fields each. The seven loop totals are reset to zero first, but the two
 * post-loop totals are recomputed from other fields and need no reset.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUHOUSY : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UHOUSY";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			D["UHOUSY_T_1_1_1"].C = 0;
			D["UHOUSY_T_1_2_1"].C = 0;
			D["UHOUSY_T_1_3_1"].C = 0;
			D["UHOUSY_T_1_4_1"].C = 0;
			D["UHOUSY_T_1_5_1"].C = 0;
			D["UHOUSY_T_1_6_1"].C = 0;
			D["UHOUSY_T_1_7_1"].C = 0;

			for (int i = 0; i < D.T.Tables["UHOUSY1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UHOUSY1"].Rows[i];
				R.BeginEdit();
				try {
					// C10 is rebuilt on every run, so user edits to it are overwritten; any
					// non-decimal operand throws and stops the loop.
					R["C10"] = (decimal)R["C11"] + (decimal)R["C12"] + (decimal)R["C13"] + (decimal)R["C14"] + (decimal)R["C15"];

					D["UHOUSY_T_1_1_1"].C += (decimal)R["C10"];
					D["UHOUSY_T_1_2_1"].C += (decimal)R["C11"];
					D["UHOUSY_T_1_3_1"].C += (decimal)R["C12"];
					D["UHOUSY_T_1_4_1"].C += (decimal)R["C13"];
					D["UHOUSY_T_1_5_1"].C += (decimal)R["C14"];
					D["UHOUSY_T_1_6_1"].C += (decimal)R["C15"];
					// C16 is totalled separately and is not part of C10. Example: C11 to C15 of 1,
					// 2, 3, 4, 5 give C10 = 15, adding 15 to T_1_1_1 and 1 to T_1_2_1.
					D["UHOUSY_T_1_7_1"].C += (decimal)R["C16"];

					// Spaces of both widths are removed before matching, so blank text yields 0
					// and any title not listed yields 99.
					int ND = 99;
					switch (((string)R["C4"]).Replace(" ", "").Replace("　", "")) {
						case "":					ND = 0; break;
					
						case "代表取締役":			ND = 1; break;
						case "常務取締役":			ND = 2; break;
						case "専務取締役":			ND = 3; break;
						case "取締役":				ND = 4; break;
						case "監査役":				ND = 5; break;

						case "有限責任社員":		ND = 11; break;
						case "無限責任社員":		ND = 12; break;
						case "代表社員":			ND = 21; break;
						case "社員":				ND = 22; break;

						case "理事長":				ND = 31; break;
						case "副理事長":			ND = 32; break;
						case "常務理事":			ND = 33; break;
						case "専務理事":			ND = 34; break;
						case "常任理事":			ND = 35; break;
						case "理事":				ND = 36; break;

						case "顧問":				ND = 41; break;
						case "監事":				ND = 42; break;
					}
					R["C17"] = ND;

					// The same stripping applies to C7; unlisted text yields 90 and blank yields
					// 0.
					ND = 90;
					switch (((string)R["C7"]).Replace(" ", "").Replace("　", "")) {
						case "":					ND = 0; break;
					
						case "本人":		ND = 1; break;
						case "配偶者":		ND = 2; break;
						case "父":		ND = 3; break;
						case "母":		ND = 4; break;
						case "長男":		ND = 7; break;
						case "次男":		ND = 8; break;
						case "三男":		ND = 9; break;
						case "長女":		ND = 10; break;
						case "次女":		ND = 11; break;
						case "三女":		ND = 12; break;
						case "子":			ND = 13; break;
						case "孫":			ND = 14; break;
						case "祖父":		ND = 15; break;
						case "祖母":		ND = 16; break;
						case "兄弟":		ND = 17; break;
						case "姉妹":		ND = 18; break;
						case "子の配偶者":	ND = 19; break;
						case "伯父":		ND = 22; break;
						case "伯母":		ND = 23; break;
						// Two different entries share code 22 and two others share 23, so C18 does
						// not distinguish them.
						case "叔父":		ND = 22; break;
						case "叔母":		ND = 23; break;
						case "従兄弟":		ND = 24; break;
						case "従姉妹":		ND = 25; break;
						case "甥":		ND = 26; break;
						case "姪":		ND = 27; break;

					}
					R["C18"] = ND;

				} catch (Exception e) {
					MessageBox.Show(e.ToString());
					R.EndEdit();
					break;
				}
				R.EndEdit();
			}

			// These run even when the loop ended early on an error.
			D["UHOUSY_T_2_1_4"].C = D["UHOUSY_T_2_1_1"].C + D["UHOUSY_T_2_1_2"].C + D["UHOUSY_T_2_1_3"].C;
			D["UHOUSY_T_2_2_4"].C = D["UHOUSY_T_2_2_1"].C + D["UHOUSY_T_2_2_2"].C + D["UHOUSY_T_2_2_3"].C;
		}

		#endregion

	}
}
