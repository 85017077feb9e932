namespace Hand.Fendevio.Uchi31
{
    partial class FormPrintSettingKobetu
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Size = new System.Drawing.Size(476, 368);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(359, 12);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(248, 12);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(476, 38);
            this.titleLabel.Text = "印字設定";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 406);
            this.ultraGroupBox7.Size = new System.Drawing.Size(476, 50);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(22, 7);
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
            // 
            // FormPrintSettingKobetu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(476, 456);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "FormPrintSettingKobetu";
            this.Text = "印字設定";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
