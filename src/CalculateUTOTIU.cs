/*
 * For each UTOTIU1 row, derives two pairs of values through Utility.GengoNo and
 * Utility.ConvertToAD, then sets C20 to the sum of C17 and C18.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUTOTIU : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UTOTIU";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			for (int i = 0; i < D.T.Tables["UTOTIU1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UTOTIU1"].Rows[i];
				R.BeginEdit();
				try {

					R["C8"] = Utility.GengoNo(R["C19"].ToString());
					R["C21"] = Utility.ConvertToAD(R["C19"].ToString(), (int)R["C9"]);

					R["C11"] = Utility.GengoNo(R["C12"].ToString());
					R["C22"] = Utility.ConvertToAD(R["C12"].ToString(), (int)R["C13"]);

					// Recomputed on every run; for example C17 = 100 and C18 = 50 give C20 = 150.
					R["C20"] = (decimal)R["C18"] + (decimal)R["C17"];
				} catch (Exception e) {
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
