/*
 * Binds one checkbox to a per-form zero-amount flag, reading it in LoadSetting and writing it back
 * in SaveSetting.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31.PrintSetting
{
	///============================================================
	/// <summary>
	///		UserControlIsZero の概要の説明です。
	/// </summary>
	///============================================================
    public partial class UserControlIsZero : UserControlPrintSettingBase
    {
        string _fieldName;

        public UserControlIsZero(Hand.Fendevio.Lambda.DataManager dm, string formID)
            : base(dm)
		{
			InitializeComponent();

            this._fieldName = formID + "_T_0_IsZero";
		}

        public override void LoadSetting()
        {
            // Only a stored 1 checks the box; SaveSetting writes back only "1" or "0".
            this.checkBoxPrintZero.Checked = _dm[this._fieldName].I == 1;
        }

        public override void SaveSetting()
        {
            _dm[this._fieldName].SS =
                this.checkBoxPrintZero.Checked ? "1" : "0";
        }
    }
}
