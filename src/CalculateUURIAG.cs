/*
 * Sums C10, C11 and C12 of every UURIAG1 row into three D fields, all zeroed first so each run
 * starts from nothing.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUURIAG : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UURIAG";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			D["UURIAG_T_1_1_1"].C = 0;
			D["UURIAG_T_1_1_2"].C = 0;
			D["UURIAG_T_1_1_3"].C = 0;
			for (int i = 0; i < D.T.Tables["UURIAG1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UURIAG1"].Rows[i];
				R.BeginEdit();
				try {
					D["UURIAG_T_1_1_1"].C += (decimal)R["C10"];
					D["UURIAG_T_1_1_2"].C += (decimal)R["C11"];
					D["UURIAG_T_1_1_3"].C += (decimal)R["C12"];

				} catch (Exception e) {
					// A cast failure partway through a row can leave some of the three totals with
					// that row added and others without it.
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
