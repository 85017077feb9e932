namespace Hand.Fendevio.Uchi31.PrintSetting
{
    partial class UserControlIsPrintLimit
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxPrintLimit = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxPrintLimit);
            // 
            // checkBoxPrintLimit
            // 
            this.checkBoxPrintLimit.Location = new System.Drawing.Point(20, 20);
            this.checkBoxPrintLimit.Name = "checkBoxPrintLimit";
            this.checkBoxPrintLimit.Size = new System.Drawing.Size(407, 44);
            this.checkBoxPrintLimit.TabIndex = 1;
            this.checkBoxPrintLimit.Text = "期末現在高の多額なものから100口のみ印刷する";
            this.checkBoxPrintLimit.UseVisualStyleBackColor = true;
            // 
            // UserControlIsPrintLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Name = "UserControlIsPrintLimit";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxPrintLimit;
    }
}
