/*
 * Maps four mutually exclusive radio buttons to one integer setting under a fixed key that does
 * not depend on the form. The stored value is the checked button's position in _radioButtons.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31.PrintSetting
{
	///============================================================
	/// <summary>
	///		UserControlIsSame の概要の説明です。
	/// </summary>
	///============================================================
	public partial class UserControlIsSame : UserControlPrintSettingBase
    {
        System.Windows.Forms.RadioButton[] _radioButtons;

        public UserControlIsSame(Hand.Fendevio.Lambda.DataManager dm)
            :base(dm)
        {
            InitializeComponent();

            // This order defines the stored values: 0 not omit, 1 〃, 2 same as above, 3 blank.
            _radioButtons = new System.Windows.Forms.RadioButton[] { this.radioButtonNotOmit, this.radioButtonRepeat, this.radioButtonSameAsAbove, this.radioButtonBlank };
        }

        public override void LoadSetting()
        {
            int index = _dm["PRINT_T_0_SameData"].I;
            // A stored value outside 0 to 3 throws here.
            _radioButtons[index].Checked = true;
        }

        public override void SaveSetting()
        {
            // Falls back to 0 when no button is checked; with the third button checked, 2 is
            // saved.
            int index = 0;
            for (int i = 0; i < _radioButtons.Length; i++)
            {
                if (_radioButtons[i].Checked)
                {
                    index = i;
                    break;
                }
            }
            _dm["PRINT_T_0_SameData"].I = index;
        }
    }
}
