/*
 * Builds the print-settings dialog from a list of setting user controls assembled in OnLoad. The
 * print-limit and page-change controls are added only when their parameter objects for the form ID
 * report IsUsedUserControl; the zero and same controls are always added. Each control loads its
 * stored setting and is stacked into ultraGroupBox1, and the dialog is resized to fit them. The OK
 * handler, wired in the designer, saves each control and marks the data manager modified unless it
 * is read-only.
 */
using Hand.Fendevio.Uchi31.PrintSetting;

namespace Hand.Fendevio.Uchi31
{
    public partial class FormPrintSettingKobetu : FormDialogBaseUchi
    {
        private Fendevio.Lambda.DataManager _dm = null;
        private string _formID = null;

        /// <summary>
        /// Filled in OnLoad and read again by buttonOK_Click, so only the controls that were shown
        /// get saved.
        /// </summary>
        private System.Collections.Generic.List<UserControlPrintSettingBase> _printSettings = new System.Collections.Generic.List<UserControlPrintSettingBase>();

        public FormPrintSettingKobetu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OnLoad and buttonOK_Click rely on the form ID and data manager set here.
        /// </summary>
        public FormPrintSettingKobetu(string formID, Fendevio.Lambda.DataManager dm)
        {
            InitializeComponent();

            this._formID = formID;
            this._dm = dm;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // 出力上限
            var limit = new PrintLimitParameter(this._formID);
            if (limit.IsUsedUserControl)
            {
                this._printSettings.Add(new UserControlIsPrintLimit(this._dm, this._formID));
            }

            // ページ切り替え
            var changes = new PageChangeParameter(this._formID);
            if (changes.IsUsedUserControl)
            {
                this._printSettings.Add(new UserControlIsPageChange(this._dm, this._formID));
            }

            // 0金額の不印字
            this._printSettings.Add(new UserControlIsZero(this._dm, this._formID));

            // 前年から金額の取り込みをしない
            this._printSettings.Add(new UserControlIsSame(this._dm));

            // 画面の高さをDPIに対応するための調整に使う
            decimal RatioForHigh = System.Convert.ToDecimal(this.CreateGraphics().DpiX) / 96m;
            // グループボックスのインデックス
            int groupBoxIndex = 0;

            foreach (var item in this._printSettings)
            {
                item.LoadSetting();
                this.ultraGroupBox1.Controls.Add(item);

                item.Height = System.Convert.ToInt32(95 * RatioForHigh);

                // groupBoxIndex accumulates the total height of the controls. At 96 DPI with all
                // four controls this is 380, plus 15 padding gives 395; the group box was 368, so
                // the form grows by 27. At 144 DPI each control gets 142 (95 × 1.5 = 142.5,
                // rounded to even).
                groupBoxIndex += item.Height;
            }

            // グループボックスのパディング
            groupBoxIndex += System.Convert.ToInt32(15 * RatioForHigh);

            // グループボックスの高さに合わせて画面を広げる
            this.Height -= this.ultraGroupBox1.Height - groupBoxIndex;

            // グループボックスの高さを調整して全部表示されるようにする
            this.ultraGroupBox1.Height = groupBoxIndex;

            base.OnLoad(e);
        }

        /// <summary>
        /// Applies the same check OnLoad uses to decide whether the page-change control is shown.
        /// </summary>
        public static bool IsPageChangeSettei(string formID)
        {
            return new PageChangeParameter(formID).IsUsedUserControl;
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            if (this._dm.IsReadOnly == false)
            {
                foreach (var item in this._printSettings)
                {
                    item.SaveSetting();
                }
                this._dm.Modified = true;
            }
        }
    }
}
