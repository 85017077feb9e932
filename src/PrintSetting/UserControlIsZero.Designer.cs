namespace Hand.Fendevio.Uchi31.PrintSetting
{
    partial class UserControlIsZero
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
            this.checkBoxPrintZero = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxPrintZero);
            // 
            // checkBoxPrintZero
            // 
            this.checkBoxPrintZero.AutoSize = true;
            this.checkBoxPrintZero.Location = new System.Drawing.Point(20, 30);
            this.checkBoxPrintZero.Name = "checkBoxPrintZero";
            this.checkBoxPrintZero.Size = new System.Drawing.Size(196, 24);
            this.checkBoxPrintZero.TabIndex = 38;
            this.checkBoxPrintZero.Text = "金額”０”の明細行を印刷する";
            this.checkBoxPrintZero.UseVisualStyleBackColor = true;
            // 
            // UserControlIsZero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Name = "UserControlIsZero";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxPrintZero;
    }
}
