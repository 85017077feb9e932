/*
 * Totals C7 over the UKAIKA1 rows into UKAIKA_T_3_1_1, then sets four header codes from the text
 * of matching _6 fields using Utility.GengoNo.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUKAIKA : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UKAIKA";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			D["UKAIKA_T_3_1_1"].C = 0;
			for (int i = 0; i < D.T.Tables["UKAIKA1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UKAIKA1"].Rows[i];
				R.BeginEdit();
				try {
					D["UKAIKA_T_3_1_1"].C += (decimal)R["C7"];
				} catch (Exception e) {
					MessageBox.Show(e.ToString());
					R.EndEdit();
					break;
				}
				R.EndEdit();
			}

			// These run after the loop whether or not it ended early, and they read the S text of
			// each source field.
			D["UKAIKA_T_1_1_1"].C = Utility.GengoNo(D["UKAIKA_T_1_1_6"].S);
			D["UKAIKA_T_1_2_1"].C = Utility.GengoNo(D["UKAIKA_T_1_2_6"].S);
			D["UKAIKA_T_2_1_1"].C = Utility.GengoNo(D["UKAIKA_T_2_1_6"].S);
			D["UKAIKA_T_2_2_1"].C = Utility.GengoNo(D["UKAIKA_T_2_2_6"].S);

		}

		#endregion

	}
}
