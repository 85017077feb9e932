/*
 * Totals C8 of every UKARIU1 row into UKARIU_T_1_1_1, which is zeroed first so repeated runs never
 * accumulate.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUKARIU : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UKARIU";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			D["UKARIU_T_1_1_1"].C = 0;
			for (int i = 0; i < D.T.Tables["UKARIU1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UKARIU1"].Rows[i];
				R.BeginEdit();
				try {
					D["UKARIU_T_1_1_1"].C += (decimal)R["C8"];

				} catch (Exception e) {
					// A null or non-decimal C8 ends the loop with a partial total.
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
