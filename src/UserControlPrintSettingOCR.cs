/*
 * Shows the OCR option for printing the corporate number as one check box and copies it to and
 * from the data's Mynumber value, taking the DataManager as an argument on each call instead of
 * keeping it.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// OCR 印刷の印字設定です。法人番号 (KKIHON_T_1_1_17) を印字するかを Mynumber (0 印字する、1 しない) に持ちます。
    /// </summary>
    public class UserControlPrintSettingOCR : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        private CheckBox checkBoxMynumber;

        public UserControlPrintSettingOCR()
        {
            InitializeComponent();
        }

        public void LoadSetting(DataManager dm)
        {
            // Any stored value other than 0, such as 2, loads as unticked, and a later save then
            // writes it back as 1.
            this.checkBoxMynumber.Checked = dm["Mynumber"].I == 0;
        }

        public void SaveSetting(DataManager dm)
        {
            // 読み取り専用のデータには書かない
            if (dm.IsReadOnly == false)
            {
                dm["Mynumber"].SS = this.checkBoxMynumber.Checked ? "0" : "1";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.checkBoxMynumber = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxMynumber
            // 
            this.checkBoxMynumber.AutoSize = true;
            this.checkBoxMynumber.Location = new System.Drawing.Point(24, 24);
            this.checkBoxMynumber.Name = "checkBoxMynumber";
            this.checkBoxMynumber.Text = "法人番号を印字する";
            // 
            // UserControlPrintSettingOCR
            // 
            this.Controls.Add(this.checkBoxMynumber);
            this.Name = "UserControlPrintSettingOCR";
            this.Size = new System.Drawing.Size(400, 120);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
