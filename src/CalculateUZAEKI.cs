/*
 * Registers the form name UZAEKI with an empty Calculate, so running it changes nothing in the
 * DataManager.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	public class CalculateUZAEKI : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{return "UZAEKI";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			
		}

		#endregion

	}
}
