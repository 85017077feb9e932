namespace Hand.Fendevio.Uchi31
{
    partial class PrintOCRDialog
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
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucPrintSettingOCR = new Hand.Fendevio.Uchi31.UserControlPrintSettingOCR();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonYoshikiOld = new System.Windows.Forms.RadioButton();
            this.radioButtonYoshikiNew = new System.Windows.Forms.RadioButton();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonRimen = new System.Windows.Forms.RadioButton();
            this.radioButtonHyomen = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
            this.groupBoxFormID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.Size = new System.Drawing.Size(764, 476);
            this.tabPrint.TabPadding = new System.Drawing.Size(20, 1);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            ultraTab1.ActiveAppearance = appearance1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(171, 1);
            this.tabPagePrint.Size = new System.Drawing.Size(592, 474);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(531, 10);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Controls.Add(this.groupBoxFormID);
            this.panel3.Size = new System.Drawing.Size(588, 275);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(646, 10);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(445, 10);
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(435, 0);
            this.groupBoxCopies.Visible = false;
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(592, 474);
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Location = new System.Drawing.Point(215, 10);
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            this.buttonTeishutsuSelect.Location = new System.Drawing.Point(330, 10);
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(429, 74);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(588, 195);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(302, 28);
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Size = new System.Drawing.Size(301, 30);
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.ucPrintSettingOCR);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(592, 474);
            // 
            // ucPrintSettingOCR
            // 
            this.ucPrintSettingOCR.BackColor = System.Drawing.SystemColors.Control;
            this.ucPrintSettingOCR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPrintSettingOCR.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucPrintSettingOCR.Location = new System.Drawing.Point(2, 40);
            this.ucPrintSettingOCR.Margin = new System.Windows.Forms.Padding(4);
            this.ucPrintSettingOCR.Name = "ucPrintSettingOCR";
            this.ucPrintSettingOCR.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.ucPrintSettingOCR.Size = new System.Drawing.Size(588, 432);
            this.ucPrintSettingOCR.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Navy;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(2, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
            this.ultraLabel1.Size = new System.Drawing.Size(588, 40);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "印字設定を選択します";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // labelTitle
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance3;
            this.labelTitle.Location = new System.Drawing.Point(3, 44);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(10, 0);
            this.labelTitle.Size = new System.Drawing.Size(612, 45);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "法人事業概況説明書";
            this.labelTitle.UseAppStyling = false;
            // 
            // groupBoxFormID
            // 
            this.groupBoxFormID.Controls.Add(this.radioButtonYoshikiOld);
            this.groupBoxFormID.Controls.Add(this.radioButtonYoshikiNew);
            this.groupBoxFormID.Controls.Add(this.labelTitle);
            this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFormID.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFormID.Name = "groupBoxFormID";
            this.groupBoxFormID.Size = new System.Drawing.Size(588, 176);
            this.groupBoxFormID.TabIndex = 0;
            this.groupBoxFormID.Text = "印刷帳票";
            this.groupBoxFormID.UseAppStyling = false;
            // 
            // radioButtonYoshikiOld
            // 
            this.radioButtonYoshikiOld.AutoSize = true;
            this.radioButtonYoshikiOld.Location = new System.Drawing.Point(319, 97);
            this.radioButtonYoshikiOld.Name = "radioButtonYoshikiOld";
            this.radioButtonYoshikiOld.Size = new System.Drawing.Size(292, 24);
            this.radioButtonYoshikiOld.TabIndex = 5;
            this.radioButtonYoshikiOld.Text = "旧様式(令和2年3月31日以前終了事業年度分)";
            this.radioButtonYoshikiOld.UseVisualStyleBackColor = true;
            // 
            // radioButtonYoshikiNew
            // 
            this.radioButtonYoshikiNew.AutoSize = true;
            this.radioButtonYoshikiNew.Checked = true;
            this.radioButtonYoshikiNew.Location = new System.Drawing.Point(17, 97);
            this.radioButtonYoshikiNew.Name = "radioButtonYoshikiNew";
            this.radioButtonYoshikiNew.Size = new System.Drawing.Size(284, 24);
            this.radioButtonYoshikiNew.TabIndex = 4;
            this.radioButtonYoshikiNew.TabStop = true;
            this.radioButtonYoshikiNew.Text = "新様式(令和2年4月1日以後終了事業年度分)";
            this.radioButtonYoshikiNew.UseVisualStyleBackColor = true;
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.radioButtonRimen);
            this.groupBoxTarget.Controls.Add(this.radioButtonHyomen);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTarget.Location = new System.Drawing.Point(0, 176);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(588, 84);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // radioButtonRimen
            // 
            this.radioButtonRimen.AutoSize = true;
            this.radioButtonRimen.Location = new System.Drawing.Point(244, 38);
            this.radioButtonRimen.Name = "radioButtonRimen";
            this.radioButtonRimen.Size = new System.Drawing.Size(53, 24);
            this.radioButtonRimen.TabIndex = 1;
            this.radioButtonRimen.Text = "裏面";
            this.radioButtonRimen.UseVisualStyleBackColor = true;
            // 
            // radioButtonHyomen
            // 
            this.radioButtonHyomen.AutoSize = true;
            this.radioButtonHyomen.Checked = true;
            this.radioButtonHyomen.Location = new System.Drawing.Point(17, 38);
            this.radioButtonHyomen.Name = "radioButtonHyomen";
            this.radioButtonHyomen.Size = new System.Drawing.Size(53, 24);
            this.radioButtonHyomen.TabIndex = 0;
            this.radioButtonHyomen.TabStop = true;
            this.radioButtonHyomen.Text = "表面";
            this.radioButtonHyomen.UseVisualStyleBackColor = true;
            // 
            // PrintOCRDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 526);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(780, 565);
            this.Name = "PrintOCRDialog";
            this.Text = "OCR印刷";
            this.Load += new System.EventHandler(this.PrintOCRDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOCRDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
            this.groupBoxFormID.ResumeLayout(false);
            this.groupBoxFormID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
        private System.Windows.Forms.RadioButton radioButtonRimen;
        private System.Windows.Forms.RadioButton radioButtonHyomen;
        private System.Windows.Forms.RadioButton radioButtonYoshikiOld;
        private System.Windows.Forms.RadioButton radioButtonYoshikiNew;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private UserControlPrintSettingOCR ucPrintSettingOCR;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
