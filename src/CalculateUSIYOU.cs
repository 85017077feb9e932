/*
 * Processes each USIYOU1 row, filling four pairs of derived columns from source text through
 * Utility.GengoNo and Utility.ConvertToAD, then forming C24 by joining C4 and C5.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUSIYOU : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "USIYOU";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {

			for (int i = 0; i < D.T.Tables["USIYOU1"].Rows.Count; i++) {
				DataRow R = D.T.Tables["USIYOU1"].Rows[i];
				R.BeginEdit();
				try {
					R["C8"] = Utility.GengoNo(R["C9"].ToString());
					R["C27"] = Utility.ConvertToAD(R["C9"].ToString(), (int)R["C10"]);

					R["C12"] = Utility.GengoNo(R["C13"].ToString());
					R["C28"] = Utility.ConvertToAD(R["C13"].ToString(), (int)R["C14"]);

					R["C16"] = Utility.GengoNo(R["C25"].ToString());
					R["C29"] = Utility.ConvertToAD(R["C25"].ToString(), (int)R["C17"]);

					R["C19"] = Utility.GengoNo(R["C26"].ToString());
					R["C30"] = Utility.ConvertToAD(R["C26"].ToString(), (int)R["C20"]);

					// The two strings are joined with no separator, so "A" and "B" give "AB"; a
					// null in either column makes the cast throw, though the four pairs above are
					// kept.
					R["C24"] = (string)R["C4"] + (string)R["C5"];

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
