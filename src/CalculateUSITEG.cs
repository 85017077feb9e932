/*
 * For each USITEG1 row, derives C5 and C19 from C17 and C6, C9 and C20 from C18 and C10, and adds
 * C15 into USITEG_T_1_1_1, zeroed before the loop.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUSITEG : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "USITEG";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			D["USITEG_T_1_1_1"].C = 0;
			for (int i = 0; i < D.T.Tables["USITEG1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["USITEG1"].Rows[i];
				R.BeginEdit();
				try {
					R["C5"] = Utility.GengoNo(R["C17"].ToString());
					R["C19"] = Utility.ConvertToAD(R["C17"].ToString(), (int)R["C6"]);

					R["C9"] = Utility.GengoNo(R["C18"].ToString());
					R["C20"] = Utility.ConvertToAD(R["C18"].ToString(), (int)R["C10"]);

					// The total is added last, so a failing date conversion leaves it missing this
					// row and every later row.
					D["USITEG_T_1_1_1"].C += (decimal)R["C15"];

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
