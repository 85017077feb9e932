/*
 * For each UKENRI1 row, derives C6 and C14 from the text of C13 using Utility.GengoNo and
 * Utility.ConvertToAD.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUKENRI : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UKENRI";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			for (int i = 0; i < D.T.Tables["UKENRI1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UKENRI1"].Rows[i];
				R.BeginEdit();
				try {
					R["C6"] = Utility.GengoNo(R["C13"].ToString());
					// C7 must be a boxed int; otherwise the cast throws and the remaining rows are
					// skipped.
					R["C14"] = Utility.ConvertToAD(R["C13"].ToString(), (int)R["C7"]);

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
