/*
 * For each UKOTEI1 row, derives two pairs of values through Utility.GengoNo and
 * Utility.ConvertToAD, one pair from C22 and C10, the other from C16 and C17.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUKOTEI : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UKOTEI";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			for (int i = 0; i < D.T.Tables["UKOTEI1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UKOTEI1"].Rows[i];
				R.BeginEdit();
				try {
					R["C9"] = Utility.GengoNo(R["C22"].ToString());
					R["C23"] = Utility.ConvertToAD(R["C22"].ToString(), (int)R["C10"]);

					// If the first pair already failed, this pair is never reached and the loop
					// stops.
					R["C21"] = Utility.GengoNo(R["C16"].ToString());
					R["C24"] = Utility.ConvertToAD(R["C16"].ToString(), (int)R["C17"]);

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
