namespace Hand.Fendevio.Uchi31.PrintSetting
{
    partial class UserControlIsSame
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
            this.radioButtonBlank = new System.Windows.Forms.RadioButton();
            this.radioButtonSameAsAbove = new System.Windows.Forms.RadioButton();
            this.radioButtonRepeat = new System.Windows.Forms.RadioButton();
            this.radioButtonNotOmit = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonBlank);
            this.groupBox1.Controls.Add(this.radioButtonSameAsAbove);
            this.groupBox1.Controls.Add(this.radioButtonRepeat);
            this.groupBox1.Controls.Add(this.radioButtonNotOmit);
            this.groupBox1.Text = "同内容のデータ";
            // 
            // radioButtonBlank
            // 
            this.radioButtonBlank.AutoSize = true;
            this.radioButtonBlank.Location = new System.Drawing.Point(320, 30);
            this.radioButtonBlank.Name = "radioButtonBlank";
            this.radioButtonBlank.Size = new System.Drawing.Size(53, 24);
            this.radioButtonBlank.TabIndex = 7;
            this.radioButtonBlank.TabStop = true;
            this.radioButtonBlank.Text = "空欄";
            this.radioButtonBlank.UseVisualStyleBackColor = true;
            // 
            // radioButtonSameAsAbove
            // 
            this.radioButtonSameAsAbove.AutoSize = true;
            this.radioButtonSameAsAbove.Location = new System.Drawing.Point(226, 30);
            this.radioButtonSameAsAbove.Name = "radioButtonSameAsAbove";
            this.radioButtonSameAsAbove.Size = new System.Drawing.Size(53, 24);
            this.radioButtonSameAsAbove.TabIndex = 6;
            this.radioButtonSameAsAbove.TabStop = true;
            this.radioButtonSameAsAbove.Text = "同上";
            this.radioButtonSameAsAbove.UseVisualStyleBackColor = true;
            // 
            // radioButtonRepeat
            // 
            this.radioButtonRepeat.AutoSize = true;
            this.radioButtonRepeat.Location = new System.Drawing.Point(144, 30);
            this.radioButtonRepeat.Name = "radioButtonRepeat";
            this.radioButtonRepeat.Size = new System.Drawing.Size(40, 24);
            this.radioButtonRepeat.TabIndex = 5;
            this.radioButtonRepeat.TabStop = true;
            this.radioButtonRepeat.Text = "〃";
            this.radioButtonRepeat.UseVisualStyleBackColor = true;
            // 
            // radioButtonNotOmit
            // 
            this.radioButtonNotOmit.AutoSize = true;
            this.radioButtonNotOmit.Location = new System.Drawing.Point(19, 30);
            this.radioButtonNotOmit.Name = "radioButtonNotOmit";
            this.radioButtonNotOmit.Size = new System.Drawing.Size(92, 24);
            this.radioButtonNotOmit.TabIndex = 4;
            this.radioButtonNotOmit.TabStop = true;
            this.radioButtonNotOmit.Text = "省略しない";
            this.radioButtonNotOmit.UseVisualStyleBackColor = true;
            // 
            // UserControlIsSame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Name = "UserControlIsSame";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonBlank;
        private System.Windows.Forms.RadioButton radioButtonSameAsAbove;
        private System.Windows.Forms.RadioButton radioButtonRepeat;
        private System.Windows.Forms.RadioButton radioButtonNotOmit;
    }
}
