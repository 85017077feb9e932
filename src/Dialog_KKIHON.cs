/*
 * Shows one check box for whether the corporate number is printed, and on OK writes the choice to
 * the data as Mynumber: 0 means print and 1 means do not print. Nothing is written when the data
 * is read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// 基本データ・法人事業概況説明書の印字設定です。法人番号 (KKIHON_T_1_1_17) を印字するかを Mynumber (0 印字する、1 しない) に持ちます。
    /// </summary>
    public class Dialog_KKIHON : FormDialogBaseUchi
    {
        private System.ComponentModel.IContainer components = null;

        private DataManager _dm;

        private CheckBox checkBoxMynumber;

        public Dialog_KKIHON(DataManager dm)
        {
            InitializeComponent();
            this._dm = dm;
            // Only a stored 0 checks the box. Any other value shows it unchecked.
            this.checkBoxMynumber.Checked = dm["Mynumber"].I == 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 読み取り専用のデータには書かない
            if (this._dm.IsReadOnly == false)
            {
                this._dm["Mynumber"].SS = this.checkBoxMynumber.Checked ? "0" : "1";
                this._dm.Modified = true;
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

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.checkBoxMynumber = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxMynumber
            // 
            this.checkBoxMynumber.AutoSize = true;
            this.checkBoxMynumber.Location = new System.Drawing.Point(24, 32);
            this.checkBoxMynumber.Name = "checkBoxMynumber";
            this.checkBoxMynumber.Text = "法人番号を印字する";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.checkBoxMynumber);
            this.ultraGroupBox1.Size = new System.Drawing.Size(420, 90);
            this.ultraGroupBox1.Text = "印字する項目";
            // 
            // buttonOK
            // 
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "印字設定";
            // 
            // Dialog_KKIHON
            // 
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Name = "Dialog_KKIHON";
            this.Text = "印字設定";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
