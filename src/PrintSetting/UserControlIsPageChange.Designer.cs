namespace Hand.Fendevio.Uchi31.PrintSetting
{
    partial class UserControlIsPageChange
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
            this.checkBoxPageChange = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxPageChange);
            this.groupBox1.Text = "科目／区分で頁替え";
            // 
            // checkBoxPageChange
            // 
            this.checkBoxPageChange.AutoSize = true;
            this.checkBoxPageChange.Location = new System.Drawing.Point(20, 30);
            this.checkBoxPageChange.Name = "checkBoxPageChange";
            this.checkBoxPageChange.Size = new System.Drawing.Size(93, 24);
            this.checkBoxPageChange.TabIndex = 1;
            this.checkBoxPageChange.Text = "○○の区分";
            this.checkBoxPageChange.UseVisualStyleBackColor = true;
            // 
            // UserControlIsPageChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Name = "UserControlIsPageChange";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxPageChange;
    }
}
