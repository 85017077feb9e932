namespace Hand.Fendevio.Uchi31
{
    partial class FormSort
    {
        #region Designerで生成するコード
        private System.ComponentModel.IContainer components;

        protected System.Windows.Forms.GroupBox groupBox3;
        protected System.Windows.Forms.Label lblLine3;
        protected System.Windows.Forms.CheckBox chkSubTotal3;
        protected System.Windows.Forms.Button btnSet3;
        protected System.Windows.Forms.RadioButton rdoList3;
        protected System.Windows.Forms.RadioButton rdoDesc3;
        protected System.Windows.Forms.RadioButton rdoAsc3;
        protected System.Windows.Forms.ComboBox cmbItem3;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.Label lblLine2;
        protected System.Windows.Forms.CheckBox chkSubTotal2;
        protected System.Windows.Forms.Button btnSet2;
        protected System.Windows.Forms.RadioButton rdoList2;
        protected System.Windows.Forms.RadioButton rdoDesc2;
        protected System.Windows.Forms.RadioButton rdoAsc2;
        protected System.Windows.Forms.ComboBox cmbItem2;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.Label lblLine1;
        protected System.Windows.Forms.CheckBox chkSubTotal1;
        protected System.Windows.Forms.Button btnSet1;
        protected System.Windows.Forms.RadioButton rdoList1;
        protected System.Windows.Forms.RadioButton rdoDesc1;
        protected System.Windows.Forms.RadioButton rdoAsc1;
        protected System.Windows.Forms.ComboBox cmbItem1;
        protected System.Windows.Forms.CheckBox checkBoxBatchPrint;
        protected System.Windows.Forms.CheckBox checkBoxPrintSubTotal;
        protected System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        protected System.Windows.Forms.CheckBox checkBoxPrintLimit;




        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo HELDISP11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblLine3 = new System.Windows.Forms.Label();
            this.chkSubTotal3 = new System.Windows.Forms.CheckBox();
            this.btnSet3 = new System.Windows.Forms.Button();
            this.rdoList3 = new System.Windows.Forms.RadioButton();
            this.rdoDesc3 = new System.Windows.Forms.RadioButton();
            this.rdoAsc3 = new System.Windows.Forms.RadioButton();
            this.cmbItem3 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.chkSubTotal2 = new System.Windows.Forms.CheckBox();
            this.btnSet2 = new System.Windows.Forms.Button();
            this.rdoList2 = new System.Windows.Forms.RadioButton();
            this.rdoDesc2 = new System.Windows.Forms.RadioButton();
            this.rdoAsc2 = new System.Windows.Forms.RadioButton();
            this.cmbItem2 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.chkSubTotal1 = new System.Windows.Forms.CheckBox();
            this.btnSet1 = new System.Windows.Forms.Button();
            this.rdoList1 = new System.Windows.Forms.RadioButton();
            this.rdoDesc1 = new System.Windows.Forms.RadioButton();
            this.rdoAsc1 = new System.Windows.Forms.RadioButton();
            this.cmbItem1 = new System.Windows.Forms.ComboBox();
            this.checkBoxBatchPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintSubTotal = new System.Windows.Forms.CheckBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.checkBoxPrintLimit = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.checkBoxPrintLimit);
            this.ultraGroupBox1.Controls.Add(this.groupBox3);
            this.ultraGroupBox1.Controls.Add(this.groupBox2);
            this.ultraGroupBox1.Controls.Add(this.groupBox1);
            this.ultraGroupBox1.Controls.Add(this.checkBoxBatchPrint);
            this.ultraGroupBox1.Controls.Add(this.checkBoxPrintSubTotal);
            this.ultraGroupBox1.Controls.Add(this.listView1);
            this.ultraGroupBox1.Size = new System.Drawing.Size(646, 453);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(532, 11);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(421, 11);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(646, 38);
            this.titleLabel.Text = "並べ替え";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 491);
            this.ultraGroupBox7.Size = new System.Drawing.Size(646, 50);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(20, 5);
            HELDISP11.Enabled = Infragistics.Win.DefaultableBoolean.True;
            HELDISP11.ToolTipText = "ヘルプを表示します";
            HELDISP11.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, HELDISP11);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.lblLine3);
            this.groupBox3.Controls.Add(this.chkSubTotal3);
            this.groupBox3.Controls.Add(this.btnSet3);
            this.groupBox3.Controls.Add(this.rdoList3);
            this.groupBox3.Controls.Add(this.rdoDesc3);
            this.groupBox3.Controls.Add(this.rdoAsc3);
            this.groupBox3.Controls.Add(this.cmbItem3);
            this.groupBox3.Location = new System.Drawing.Point(444, 241);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(180, 205);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "３番目に優先される項目";
            // 
            // lblLine3
            // 
            this.lblLine3.AutoSize = true;
            this.lblLine3.Location = new System.Drawing.Point(6, 151);
            this.lblLine3.Name = "lblLine3";
            this.lblLine3.Size = new System.Drawing.Size(165, 20);
            this.lblLine3.TabIndex = 5;
            this.lblLine3.Text = "--------------------------";
            // 
            // chkSubTotal3
            // 
            this.chkSubTotal3.AutoSize = true;
            this.chkSubTotal3.Location = new System.Drawing.Point(15, 175);
            this.chkSubTotal3.Name = "chkSubTotal3";
            this.chkSubTotal3.Size = new System.Drawing.Size(93, 24);
            this.chkSubTotal3.TabIndex = 6;
            this.chkSubTotal3.Text = "小計を印刷";
            this.chkSubTotal3.UseVisualStyleBackColor = true;
            // 
            // btnSet3
            // 
            this.btnSet3.Location = new System.Drawing.Point(109, 116);
            this.btnSet3.Name = "btnSet3";
            this.btnSet3.Size = new System.Drawing.Size(63, 31);
            this.btnSet3.TabIndex = 4;
            this.btnSet3.Text = "設定";
            this.btnSet3.UseVisualStyleBackColor = true;
            this.btnSet3.Click += new System.EventHandler(this.btnSet3_Click);
            // 
            // rdoList3
            // 
            this.rdoList3.AutoSize = true;
            this.rdoList3.Location = new System.Drawing.Point(24, 120);
            this.rdoList3.Name = "rdoList3";
            this.rdoList3.Size = new System.Drawing.Size(79, 24);
            this.rdoList3.TabIndex = 3;
            this.rdoList3.TabStop = true;
            this.rdoList3.Text = "リスト順";
            this.rdoList3.UseVisualStyleBackColor = true;
            this.rdoList3.CheckedChanged += new System.EventHandler(this.rdoList3_CheckedChanged);
            // 
            // rdoDesc3
            // 
            this.rdoDesc3.AutoSize = true;
            this.rdoDesc3.Location = new System.Drawing.Point(24, 90);
            this.rdoDesc3.Name = "rdoDesc3";
            this.rdoDesc3.Size = new System.Drawing.Size(53, 24);
            this.rdoDesc3.TabIndex = 2;
            this.rdoDesc3.TabStop = true;
            this.rdoDesc3.Text = "降順";
            this.rdoDesc3.UseVisualStyleBackColor = true;
            this.rdoDesc3.CheckedChanged += new System.EventHandler(this.rdoDesc3_CheckedChanged);
            // 
            // rdoAsc3
            // 
            this.rdoAsc3.AutoSize = true;
            this.rdoAsc3.Location = new System.Drawing.Point(24, 62);
            this.rdoAsc3.Name = "rdoAsc3";
            this.rdoAsc3.Size = new System.Drawing.Size(53, 24);
            this.rdoAsc3.TabIndex = 1;
            this.rdoAsc3.TabStop = true;
            this.rdoAsc3.Text = "昇順";
            this.rdoAsc3.UseVisualStyleBackColor = true;
            this.rdoAsc3.CheckedChanged += new System.EventHandler(this.rdoAsc3_CheckedChanged);
            // 
            // cmbItem3
            // 
            this.cmbItem3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem3.DropDownWidth = 163;
            this.cmbItem3.FormattingEnabled = true;
            this.cmbItem3.IntegralHeight = false;
            this.cmbItem3.Location = new System.Drawing.Point(15, 26);
            this.cmbItem3.MaxDropDownItems = 6;
            this.cmbItem3.Name = "cmbItem3";
            this.cmbItem3.Size = new System.Drawing.Size(145, 28);
            this.cmbItem3.TabIndex = 0;
            this.cmbItem3.DropDown += new System.EventHandler(this.cmbItem_DropDown);
            this.cmbItem3.SelectedIndexChanged += new System.EventHandler(this.cmbItem3_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lblLine2);
            this.groupBox2.Controls.Add(this.chkSubTotal2);
            this.groupBox2.Controls.Add(this.btnSet2);
            this.groupBox2.Controls.Add(this.rdoList2);
            this.groupBox2.Controls.Add(this.rdoDesc2);
            this.groupBox2.Controls.Add(this.rdoAsc2);
            this.groupBox2.Controls.Add(this.cmbItem2);
            this.groupBox2.Location = new System.Drawing.Point(233, 241);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 205);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2番目に優先される項目";
            // 
            // lblLine2
            // 
            this.lblLine2.AutoSize = true;
            this.lblLine2.Location = new System.Drawing.Point(6, 151);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(165, 20);
            this.lblLine2.TabIndex = 5;
            this.lblLine2.Text = "--------------------------";
            // 
            // chkSubTotal2
            // 
            this.chkSubTotal2.AutoSize = true;
            this.chkSubTotal2.Location = new System.Drawing.Point(10, 175);
            this.chkSubTotal2.Name = "chkSubTotal2";
            this.chkSubTotal2.Size = new System.Drawing.Size(93, 24);
            this.chkSubTotal2.TabIndex = 6;
            this.chkSubTotal2.Text = "小計を印刷";
            this.chkSubTotal2.UseVisualStyleBackColor = true;
            // 
            // btnSet2
            // 
            this.btnSet2.Location = new System.Drawing.Point(111, 116);
            this.btnSet2.Name = "btnSet2";
            this.btnSet2.Size = new System.Drawing.Size(63, 31);
            this.btnSet2.TabIndex = 4;
            this.btnSet2.Text = "設定";
            this.btnSet2.UseVisualStyleBackColor = true;
            this.btnSet2.Click += new System.EventHandler(this.btnSet2_Click);
            // 
            // rdoList2
            // 
            this.rdoList2.AutoSize = true;
            this.rdoList2.Location = new System.Drawing.Point(24, 120);
            this.rdoList2.Name = "rdoList2";
            this.rdoList2.Size = new System.Drawing.Size(79, 24);
            this.rdoList2.TabIndex = 3;
            this.rdoList2.TabStop = true;
            this.rdoList2.Text = "リスト順";
            this.rdoList2.UseVisualStyleBackColor = true;
            this.rdoList2.CheckedChanged += new System.EventHandler(this.rdoList2_CheckedChanged);
            // 
            // rdoDesc2
            // 
            this.rdoDesc2.AutoSize = true;
            this.rdoDesc2.Location = new System.Drawing.Point(24, 90);
            this.rdoDesc2.Name = "rdoDesc2";
            this.rdoDesc2.Size = new System.Drawing.Size(53, 24);
            this.rdoDesc2.TabIndex = 2;
            this.rdoDesc2.TabStop = true;
            this.rdoDesc2.Text = "降順";
            this.rdoDesc2.UseVisualStyleBackColor = true;
            this.rdoDesc2.CheckedChanged += new System.EventHandler(this.rdoDesc2_CheckedChanged);
            // 
            // rdoAsc2
            // 
            this.rdoAsc2.AutoSize = true;
            this.rdoAsc2.Location = new System.Drawing.Point(24, 62);
            this.rdoAsc2.Name = "rdoAsc2";
            this.rdoAsc2.Size = new System.Drawing.Size(53, 24);
            this.rdoAsc2.TabIndex = 1;
            this.rdoAsc2.TabStop = true;
            this.rdoAsc2.Text = "昇順";
            this.rdoAsc2.UseVisualStyleBackColor = true;
            this.rdoAsc2.CheckedChanged += new System.EventHandler(this.rdoAsc2_CheckedChanged);
            // 
            // cmbItem2
            // 
            this.cmbItem2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem2.DropDownWidth = 163;
            this.cmbItem2.FormattingEnabled = true;
            this.cmbItem2.IntegralHeight = false;
            this.cmbItem2.Location = new System.Drawing.Point(15, 26);
            this.cmbItem2.MaxDropDownItems = 6;
            this.cmbItem2.Name = "cmbItem2";
            this.cmbItem2.Size = new System.Drawing.Size(145, 28);
            this.cmbItem2.TabIndex = 0;
            this.cmbItem2.DropDown += new System.EventHandler(this.cmbItem_DropDown);
            this.cmbItem2.SelectedIndexChanged += new System.EventHandler(this.cmbItem2_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblLine1);
            this.groupBox1.Controls.Add(this.chkSubTotal1);
            this.groupBox1.Controls.Add(this.btnSet1);
            this.groupBox1.Controls.Add(this.rdoList1);
            this.groupBox1.Controls.Add(this.rdoDesc1);
            this.groupBox1.Controls.Add(this.rdoAsc1);
            this.groupBox1.Controls.Add(this.cmbItem1);
            this.groupBox1.Location = new System.Drawing.Point(21, 241);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 205);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "最優先される項目";
            // 
            // lblLine1
            // 
            this.lblLine1.AutoSize = true;
            this.lblLine1.Location = new System.Drawing.Point(11, 151);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(165, 20);
            this.lblLine1.TabIndex = 5;
            this.lblLine1.Text = "--------------------------";
            // 
            // chkSubTotal1
            // 
            this.chkSubTotal1.AutoSize = true;
            this.chkSubTotal1.Location = new System.Drawing.Point(15, 175);
            this.chkSubTotal1.Name = "chkSubTotal1";
            this.chkSubTotal1.Size = new System.Drawing.Size(93, 24);
            this.chkSubTotal1.TabIndex = 6;
            this.chkSubTotal1.Text = "小計を印刷";
            this.chkSubTotal1.UseVisualStyleBackColor = true;
            // 
            // btnSet1
            // 
            this.btnSet1.Location = new System.Drawing.Point(107, 116);
            this.btnSet1.Name = "btnSet1";
            this.btnSet1.Size = new System.Drawing.Size(63, 31);
            this.btnSet1.TabIndex = 4;
            this.btnSet1.Text = "設定";
            this.btnSet1.UseVisualStyleBackColor = true;
            this.btnSet1.Click += new System.EventHandler(this.btnSet1_Click);
            // 
            // rdoList1
            // 
            this.rdoList1.AutoSize = true;
            this.rdoList1.Location = new System.Drawing.Point(24, 120);
            this.rdoList1.Name = "rdoList1";
            this.rdoList1.Size = new System.Drawing.Size(79, 24);
            this.rdoList1.TabIndex = 3;
            this.rdoList1.TabStop = true;
            this.rdoList1.Text = "リスト順";
            this.rdoList1.UseVisualStyleBackColor = true;
            this.rdoList1.CheckedChanged += new System.EventHandler(this.rdoList1_CheckedChanged);
            // 
            // rdoDesc1
            // 
            this.rdoDesc1.AutoSize = true;
            this.rdoDesc1.Location = new System.Drawing.Point(24, 90);
            this.rdoDesc1.Name = "rdoDesc1";
            this.rdoDesc1.Size = new System.Drawing.Size(53, 24);
            this.rdoDesc1.TabIndex = 2;
            this.rdoDesc1.TabStop = true;
            this.rdoDesc1.Text = "降順";
            this.rdoDesc1.UseVisualStyleBackColor = true;
            this.rdoDesc1.CheckedChanged += new System.EventHandler(this.rdoDesc1_CheckedChanged);
            // 
            // rdoAsc1
            // 
            this.rdoAsc1.AutoSize = true;
            this.rdoAsc1.Location = new System.Drawing.Point(24, 62);
            this.rdoAsc1.Name = "rdoAsc1";
            this.rdoAsc1.Size = new System.Drawing.Size(53, 24);
            this.rdoAsc1.TabIndex = 1;
            this.rdoAsc1.TabStop = true;
            this.rdoAsc1.Text = "昇順";
            this.rdoAsc1.UseVisualStyleBackColor = true;
            this.rdoAsc1.CheckedChanged += new System.EventHandler(this.rdoAsc1_CheckedChanged);
            // 
            // cmbItem1
            // 
            this.cmbItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem1.DropDownWidth = 163;
            this.cmbItem1.FormattingEnabled = true;
            this.cmbItem1.IntegralHeight = false;
            this.cmbItem1.Location = new System.Drawing.Point(15, 26);
            this.cmbItem1.MaxDropDownItems = 5;
            this.cmbItem1.Name = "cmbItem1";
            this.cmbItem1.Size = new System.Drawing.Size(145, 28);
            this.cmbItem1.TabIndex = 0;
            this.cmbItem1.DropDown += new System.EventHandler(this.cmbItem_DropDown);
            this.cmbItem1.SelectedIndexChanged += new System.EventHandler(this.cmbItem1_SelectedIndexChanged);
            // 
            // checkBoxBatchPrint
            // 
            this.checkBoxBatchPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxBatchPrint.AutoSize = true;
            this.checkBoxBatchPrint.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxBatchPrint.Location = new System.Drawing.Point(20, 183);
            this.checkBoxBatchPrint.Name = "checkBoxBatchPrint";
            this.checkBoxBatchPrint.Size = new System.Drawing.Size(80, 24);
            this.checkBoxBatchPrint.TabIndex = 8;
            this.checkBoxBatchPrint.Text = "一括印刷";
            this.checkBoxBatchPrint.UseVisualStyleBackColor = false;
            this.checkBoxBatchPrint.CheckedChanged += new System.EventHandler(this.checkBoxBatchPrint_CheckedChanged);
            // 
            // checkBoxPrintSubTotal
            // 
            this.checkBoxPrintSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxPrintSubTotal.AutoSize = true;
            this.checkBoxPrintSubTotal.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxPrintSubTotal.Location = new System.Drawing.Point(20, 153);
            this.checkBoxPrintSubTotal.Name = "checkBoxPrintSubTotal";
            this.checkBoxPrintSubTotal.Size = new System.Drawing.Size(119, 24);
            this.checkBoxPrintSubTotal.TabIndex = 7;
            this.checkBoxPrintSubTotal.Text = "小計を印刷する";
            this.checkBoxPrintSubTotal.UseVisualStyleBackColor = false;
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(15, 8);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(619, 139);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "最優先される項目";
            this.columnHeader1.Width = 188;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "２番目に優先される項目";
            this.columnHeader2.Width = 188;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "３番目に優先される項目";
            this.columnHeader3.Width = 216;
            // 
            // checkBoxPrintLimit
            // 
            this.checkBoxPrintLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxPrintLimit.AutoSize = true;
            this.checkBoxPrintLimit.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxPrintLimit.Location = new System.Drawing.Point(20, 211);
            this.checkBoxPrintLimit.Name = "checkBoxPrintLimit";
            this.checkBoxPrintLimit.Size = new System.Drawing.Size(575, 24);
            this.checkBoxPrintLimit.TabIndex = 12;
            this.checkBoxPrintLimit.Text = "借入先別期末現在高が50万円以上のもののうち、多額なものから100口についてのみ印刷する" +
                "";
            this.checkBoxPrintLimit.UseVisualStyleBackColor = false;
            // 
            // FormSort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(646, 541);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(662, 570);
            this.Name = "FormSort";
            this.Text = "並べ替え";
            this.Load += new System.EventHandler(this.FormSort_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
