/*
 * Walks every row of table UGENSE1, deriving C4 and C11 from the text of C10 through Utility
 * helpers and turning the C7 text into a numeric code stored in C9.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUGENSE : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UGENSE";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			for (int i = 0; i < D.T.Tables["UGENSE1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UGENSE1"].Rows[i];
				R.BeginEdit();
				try {
					// 年月日を元号・記年に変換
					R["C4"] = Utility.GengoNo(R["C10"].ToString());
					// C5 must hold a boxed int; any other type makes the cast throw, which ends
					// the loop at this row.
					R["C11"] = Utility.ConvertToAD(R["C10"].ToString(), (int)R["C5"]);

					// 摘要
					decimal ND = 9;
					// Half- and full-width spaces are stripped first, so an all-space entry counts
					// as blank (0); any unlisted text keeps the default 9.
					switch (((string)R["C7"]).Replace(" ", "").Replace("　", "")) {
						case "":			ND = 0; break;
					
						case "給":			ND = 1; break;
						case "退":			ND = 2; break;
						case "報":			ND = 3; break;
						case "利":			ND = 4; break;
						case "配":			ND = 5; break;
						case "非":			ND = 6; break;
					}
					R["C9"] = ND;

				} catch (Exception e) {
					// Assignments already made to this row are still committed, and later rows are
					// not processed.
					MessageBox.Show(e.ToString());
					R.EndEdit();
					break;
				}
				R.EndEdit();
			}
		}

		#endregion

	}
}
