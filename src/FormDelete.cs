/*
 * Provides the data deletion form on top of FormDeleteBase. It wires the base class's search and
 * option requests to local methods that create, hand over and dispose the dialogs. Data list
 * previews go through PrintUchiwake as they do in FormConvert, with errors reported as messages
 * rather than thrown.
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

    public class FormDelete : FormDeleteBase {
        private FormMain _fm;
        private IContainer components;

        public FormDelete(FormMain fm_) {
            this.InitializeComponent();
            base.SearchFormShow = new FormOpenBase.InvokeSearchFormShow(this.SearchFormShowProcCall);
            base.OptionFormShow = new FormOpenBase.InvokeOptionFormShow(this.OptionFormShowProcCall);
            this._fm = fm_;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Any exception from building or previewing is wrapped and shown with the source tag
        /// FormDelete－DataListPreview, so the caller never sees it.
        /// </summary>
        protected override void DataListPreview(DataSet _dataSet) {
            PrintUchiwake wake;
            try {
                wake = new PrintUchiwake(_dataSet, base.MessageMan);
                wake.Preview("DATLST");
            }
            catch (Exception exception) {
                LambdaException exception2 = new LambdaException("プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました", exception);
                MessageManager.SimpleMessageShow("プレビューエラー", exception2.Message, exception2.GetExceptionDetailString(), "FormDelete－DataListPreview", MessageIconType.Information);
            }
        }

        /// <summary>
        /// Sizes the data list and the folder tree to the same 984 by 604 area and places the
        /// folder tree 61 pixels down. It then adds the folder tree to this form's controls.
        /// </summary>
        private void InitializeComponent() {
            this.ultraToolbarsManager1.BeginInit();
            base.SuspendLayout();
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            base.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new Size(0x3d8, 0x25c);
            base.userControlFolderTree.Location = new Point(0, 0x3d);
            base.userControlFolderTree.Size = new Size(0x3d8, 0x25c);
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.ClientSize = new Size(0x3d8, 0x299);
            base.Controls.Add(base.userControlFolderTree);
            base.Name = "FormDelete";
            this.ultraToolbarsManager1.EndInit();
            base.ResumeLayout(false);
        }

        private void OptionFormShowProcCall() {
            using (FormOptionSetting settings = new FormOptionSetting()) {
                this.OptionFormShowProc(settings);
            }
        }

        private void SearchFormShowProcCall() {
            using (FormSearch search = new FormSearch()) {
                this.SearchFormShowProc(search);
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e) {
        }
    }
}
