/*
 * Sums C6 over all UHOKA21 rows into UHOKA2_T_1_1_1, zeroing that field before the loop so each
 * run gives a fresh total.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUHOKA2 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UHOKA2";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			D["UHOKA2_T_1_1_1"].C = 0;
			for (int i = 0; i < D.T.Tables["UHOKA21"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UHOKA21"].Rows[i];
				R.BeginEdit();
				try {
					D["UHOKA2_T_1_1_1"].C += (decimal)R["C6"];
				} catch (Exception e) {
					// A C6 value that is not a boxed decimal ends the loop, leaving a partial
					// total.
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
