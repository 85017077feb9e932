/*
 * Binds one checkbox to a per-form page-change flag in the shared DataManager. LoadSetting copies
 * the stored value into the box and SaveSetting writes it back. Turning the flag on also clears a
 * second per-form total-print flag.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31.PrintSetting
{
	///============================================================
	/// <summary>
	///		UserControlIsPageChange の概要の説明です。
	/// </summary>
	///============================================================
	public partial class UserControlIsPageChange : UserControlPrintSettingBase
    {
        string _fieldName;
        string _fieldNameTotalPrint;

        public UserControlIsPageChange(Hand.Fendevio.Lambda.DataManager dm, string formID)
            : base(dm)
        {
            InitializeComponent();

            // Both keys are prefixed with formID, so formID "A" gives "A_T_0_IsPageChange" and
            // "A_T_0_TotalPrint".
            this._fieldName = formID + "_T_0_IsPageChange";
            _fieldNameTotalPrint = string.Format("{0}_T_0_TotalPrint", formID);

            this.checkBoxPageChange.Text = new PageChangeParameter(formID).CheckBoxText;
        }

        public override void LoadSetting()
        {
            // Only a stored 1 checks the box; any other value leaves it unchecked.
            this.checkBoxPageChange.Checked = _dm[this._fieldName].I == 1;
        }

        public override void SaveSetting()
        {
            if (this.checkBoxPageChange.Checked)
            {
                _dm[this._fieldName].SS = "1";
                
                // 頁替えありになった場合は必ず、集約印刷なしにしておく
                _dm[_fieldNameTotalPrint].SS = "0";
            }
            else
            {
                // Unchecking writes "0" here but leaves the total-print flag as it was.
                _dm[this._fieldName].SS = "0";
            }
        }
    }
}
