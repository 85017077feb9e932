/*
 * Binds one checkbox to a per-form print-limit flag, but only when the form's sort settings,
 * loaded from the DataManager, allow batch printing. Otherwise the box is disabled and SaveSetting
 * writes nothing, so both stored flags keep their values.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31.PrintSetting
{
	///============================================================
	/// <summary>
	///		UserControlIsPrintLimit の概要の説明です。
	/// </summary>
	///============================================================
	public partial class UserControlIsPrintLimit : UserControlPrintSettingBase
    {
        private string _formID;
        string _fieldName;
        string _fieldNameAllPrint;

        public UserControlIsPrintLimit(Hand.Fendevio.Lambda.DataManager dm, string formID)
            : base(dm)
        {
            InitializeComponent();

            // _formID is kept because LoadSetting and SaveSetting both pass it to the sort
            // helpers.
            _formID = formID;
            this._fieldName = formID + "_T_0_IsPrintLimit";
            _fieldNameAllPrint = string.Format("{0}_T_0_IsALLPrint", formID);

            this.checkBoxPrintLimit.Text = new PrintLimitParameter(formID).CheckBoxText;
        }

        public override void LoadSetting()
        {
            FormSort sortU = SortUtility.FormSortLoad(this._formID, _dm);
            // When batch printing is not allowed, the box is disabled and its checked state is not
            // loaded. Nothing in this class enables it again.
            if (sortU.EnabledBatchPrint())
            {
                this.checkBoxPrintLimit.Checked = _dm[this._fieldName].I == 1;
            }
            else
            {
                this.checkBoxPrintLimit.Enabled = false;
            }
        }

        public override void SaveSetting()
        {
            // checkBoxPrintLimit.Enabled == false のときは、SortLoad で
            // EnabledBatchPrint()==false だったか、
            // または DataManager の全頁印刷フラグが、印刷しないものになってる可能性がある。
            // 色々な状態があると思われるので、そのままにしておいて、呼び出し元でそのチェックに行く。
            if (this.checkBoxPrintLimit.Enabled)
            {
                if (this.checkBoxPrintLimit.Checked)
                {
                    _dm[this._fieldName].SS = "1";
                    // Setting the limit also sets the all-print flag, but only for forms that
                    // EnabledSonotaIkkatsu accepts. The unchecked branch never resets that flag.
                    if (FormSort.EnabledSonotaIkkatsu(_formID))
                    {
                        _dm[this._fieldNameAllPrint].SS = "1";
                    }
                }
                else
                {
                    _dm[this._fieldName].SS = "0";
                }
            }
        }
    }
}
