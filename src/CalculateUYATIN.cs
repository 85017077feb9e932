/*
 * For each UYATIN1 row, derives C9 and C21 from C19 with C10, and C13 and C22 from C20 with C14,
 * using Utility.GengoNo and Utility.ConvertToAD.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUYATIN : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UYATIN";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			for (int i = 0; i < D.T.Tables["UYATIN1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["UYATIN1"].Rows[i];
				R.BeginEdit();
				try {
					// 年月日を元号・記年に変換
					R["C9"] = Utility.GengoNo(R["C19"].ToString());
					// C10 and C14 must hold boxed ints, or the cast throws and processing stops.
					R["C21"] = Utility.ConvertToAD(R["C19"].ToString(), (int)R["C10"]);

					R["C13"] = Utility.GengoNo(R["C20"].ToString());
					R["C22"] = Utility.ConvertToAD(R["C20"].ToString(), (int)R["C14"]);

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
