/*
 * Sums C8 and C9 over all UKARII1 rows into two D fields, both zeroed before the loop so repeated
 * runs start fresh.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUKARII : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UKARII";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			D["UKARII_T_1_1_1"].C = 0;
			D["UKARII_T_1_2_1"].C = 0;
			for (int i = 0; i < D.T.Tables["UKARII1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UKARII1"].Rows[i];
				R.BeginEdit();
				try {
					D["UKARII_T_1_1_1"].C += (decimal)R["C8"];
					D["UKARII_T_1_2_1"].C += (decimal)R["C9"];

				} catch (Exception e) {
					// If either cast fails, the loop stops here; a failing C9 leaves C8 already
					// added for this row.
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
