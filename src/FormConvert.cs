/*
 * Provides one dialog for two file-list jobs, chosen by ConvertType: ConvertType.変換 and
 * ConvertType.繰越. The constructor fixes the mode, form name and title. It also routes the base
 * class's search and option requests to local methods that open and dispose those dialogs. The
 * Load handler sets the toolbar captions and the system filter. In 変換 mode the radio buttons drive
 * SetFilter, which keeps one X_JIGYONENDOTO range filter on the current filter item and stores the
 * choice in the shared settings.
 */
namespace Hand.Fendevio.Uchi31 {
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.FendevioCommon2;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormConvert : FormOpenBase {
        private ConvertType _type;
        private FormMain _fm;
        private IContainer components;

        public FormConvert() {
            this.InitializeComponent();
            base.SearchFormShow = new FormOpenBase.InvokeSearchFormShow(this.SearchFormShowProcCall);
            base.OptionFormShow = new FormOpenBase.InvokeOptionFormShow(this.OptionFormShowProcCall);
        }

        /// <summary>
        /// Runs after InitializeComponent, so the per-mode Name replaces "FormConvert". F1 and the
        /// help tool pass that Name to UchiHelp, which gives each mode its own help entry. A type
        /// matching neither case keeps the designer name and title.
        /// </summary>
        public FormConvert(ConvertType type_, FormMain fm_) {
            this.InitializeComponent();
            base.SearchFormShow = new FormOpenBase.InvokeSearchFormShow(this.SearchFormShowProcCall);
            base.OptionFormShow = new FormOpenBase.InvokeOptionFormShow(this.OptionFormShowProcCall);
            base.userControlDataList1.Check.IsUse = true;
            base.IsOldWorkDirectory = false;
            this._type = type_;
            this._fm = fm_;
            switch (this._type) {
                case ConvertType.変換:
                    base.Name = "FormConvert0";
                    this.Text = "データの変換";
                    base.IsShowOldBanData = true;
                    base.IsShowNewData = false;
                    base.IsOldWorkDirectory = false;
                    break;

                case ConvertType.繰越:
                    base.Name = "FormConvert1";
                    this.Text = "データの繰越";
                    break;
            }
        }

        private void FormConvert_KeyDown(object sender, KeyEventArgs e) {
            if (Keys.F1 == e.KeyCode) {
                UchiHelp.HelpMain(base.Name, 0);
            }
        }

        /// <summary>
        /// FilterItems[0] is selected before SetFilter runs because SetFilter edits whatever filter
        /// item is current at that moment.
        /// </summary>
        private void FormConvert_Load(object sender, EventArgs e) {
            try {
                base.userControlDataList1.MultiSelect = true;
                base.userControlDataList1.PropertyPanelVisible = true;
                switch (this._type) {
                    case ConvertType.変換:
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ変換開始(&O)";
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "データを変換します";
                        base.userControlDataList1.SystemFilter.Select(base.userControlDataList1.SystemFilter.FilterItems[0]);
                        base.userControlDataList1.panelHoteiConvert.Visible = true;
                        base.userControlDataList1.radioButton1.Text = "平成31年4月1日以後終了事業年度分のみ";
                        // Places radioButton2 at 360 pixels at 96 dpi, scaled to the screen's DPI.
                        // For example, at 144 dpi it lands at 360 × 144 / 96 = 540.
                        base.userControlDataList1.radioButton2.Location = new Point((int) ((360f * Graphics.FromHwnd(base.Handle).DpiX) / 96f), base.userControlDataList1.radioButton2.Location.Y);
                        base.userControlDataList1.radioButton2.Checked = ConfigManager.GetInstance().Setting.UchiwakeSetting.IsAllData;
                        // The handler is subscribed only after the saved IsAllData is restored, so
                        // that restore doesn't run it. SetFilter is then called once directly.
                        base.userControlDataList1.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
                        this.SetFilter();
                        break;

                    case ConvertType.繰越:
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ繰越開始(&O)";
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "データを繰越します";
                        base.userControlDataList1.SystemFilter.Select(base.userControlDataList1.SystemFilter.FilterItems[0]);
                        break;
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// The folder tree jumps to the base WorkDirectory only when IsOldWorkDirectory is set; the
        /// typed constructor clears that flag.
        /// </summary>
        private void FormConvert_Shown(object sender, EventArgs e) {
            if (base.IsOldWorkDirectory) {
                base.userControlFolderTree.SelectDirectory = base.WorkDirectory;
            }
        }

        private void InitializeComponent() {
            this.ultraToolbarsManager1.BeginInit();
            base.SuspendLayout();
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.userControlDataList1.Margin = new Padding(0x24, 0x1d, 0x24, 0x1d);
            base.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new Size(0x2f4, 0x260);
            base.userControlFolderTree.Margin = new Padding(0x24, 0x18, 0x24, 0x18);
            base.userControlFolderTree.Size = new Size(0xdf, 0x23e);
            base.AutoScaleMode = AutoScaleMode.Inherit;
            base.ClientSize = new Size(0x3d8, 0x29f);
            base.IsShowOldBanData = true;
            base.Margin = new Padding(0x24, 0x26, 0x24, 0x26);
            base.Name = "FormConvert";
            this.Load += new EventHandler(this.FormConvert_Load);
            this.Shown += new EventHandler(this.FormConvert_Shown);
            this.KeyDown += new KeyEventHandler(this.FormConvert_KeyDown);
            this.ultraToolbarsManager1.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Called by the base class through OptionFormShow; the using block disposes the options
        /// dialog once OptionFormShowProc returns.
        /// </summary>
        private void OptionFormShowProcCall() {
            using (FormOptionSetting settings = new FormOptionSetting()) {
                this.OptionFormShowProc(settings);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CheckedChanged fires both when radioButton1 is checked and when it is unchecked, so this
        /// one handler covers either choice. It reapplies the filter and saves radioButton2's state
        /// as IsAllData. If the Open tool is visible, it is enabled only while at least one data
        /// item is selected.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e) {
            this.SetFilter();
            ConfigManager.GetInstance().Setting.UchiwakeSetting.IsAllData = base.userControlDataList1.radioButton2.Checked;
            if (this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible) {
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = base.userControlDataList1.SelectDatas.Count > 0;
            }
        }

        /// <summary>
        /// Prints the data list through PrintUchiwake with report key "DATLST". A failure is
        /// wrapped with a preview-error message and shown as an information message tagged with
        /// this form and method; it is not rethrown.
        /// </summary>
        protected override void DataListPreview(DataSet _dataSet) {
            PrintUchiwake wake;
            try {
                wake = new PrintUchiwake(_dataSet, base.MessageMan);
                wake.Preview("DATLST");
            }
            catch (Exception exception) {
                LambdaException exception2 = new LambdaException("プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました", exception);
                MessageManager.SimpleMessageShow("プレビューエラー", exception2.Message, exception2.GetExceptionDetailString(), "FormConvert－DataListPreview", MessageIconType.Information);
            }
        }

        /// <summary>
        /// Called by the base class through SearchFormShow; the search dialog is disposed as soon
        /// as SearchFormShowProc returns.
        /// </summary>
        private void SearchFormShowProcCall() {
            using (FormSearch search = new FormSearch()) {
                this.SearchFormShowProc(search);
            }
        }

        /// <summary>
        /// Looks up the first X_JIGYONENDOTO detail on the current filter item and adds an INT32
        /// one only if none exists, so repeated calls reuse one detail instead of stacking
        /// duplicates. With radioButton1 checked the range is 4310401 to 0x98967f (9999999);
        /// otherwise it is 0 to 9999999. Redraw then refreshes the list with the new range.
        /// </summary>
        private void SetFilter() {
            FilterItem currentFilterItem = base.userControlDataList1.SystemFilter.CurrentFilterItem;
            FilterDetail detail = null;
            foreach (FilterDetail detail2 in currentFilterItem.FilterDetails) {
                if (detail2.ITTagName == "X_JIGYONENDOTO") {
                    detail = detail2;
                    break;
                }
            }
            if (detail == null) {
                detail = new FilterDetail();
                detail.ITTagName = "X_JIGYONENDOTO";
                detail.DataType = FilterDataType.INT32;
                base.userControlDataList1.SystemFilter.CurrentFilterItem.FilterDetails.Add(detail);
            }
            detail.Enabled = true;
            detail.IntMin = base.userControlDataList1.radioButton1.Checked ? 4310401 : 0;
            detail.IntMax = 0x98967f;
            base.userControlDataList1.Redraw();
        }

        /// <summary>
        /// A null key does nothing and any key other than ヘルプ returns early. Only the help tool
        /// acts here, opening help for the mode-specific Name.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e) {
            string key = e.Tool.Key;
            if (key != null) {
                if (!(key == "ヘルプ")) {
                    return;
                }
                UchiHelp.HelpMain(base.Name, 0);
            }
        }
    }
}
