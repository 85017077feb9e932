/*
 * A single-document print dialog that prints through a private copy of the document it is given.
 * The Document setter builds that copy. Load reads the copy to set up the target check boxes, the
 * page-range group and which tabs show for the current ID. OnPrintOut applies the chosen targets,
 * printer and page range, then prints. Document must therefore be set before the form loads. The
 * copy is disposed at the end of every print attempt, even when Print throws.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// 個別印刷ダイアログクラスです。
	/// </summary>
	public class PrintKobetsuDialog : HandPrintDialogBase
	{
		/// <summary>
		/// 個別印刷ダイアログクラスのコンストラクタです。
		/// </summary>
		/// <param name="D_">データベースへのアクセス等、共通する機能を集めたクラスです。</param>
		public PrintKobetsuDialog(DataManager D_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			PrintMode = PrintMode.Kobetsu;
			_D = D_;

			// ツールチップの設定
			SetTooltip(comboBoxPrinters, "使用するプリンタを選択してください", "使用するプリンタ");
			SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
			// Whether tooltips are shown follows the stored configuration setting rather than a
			// per-dialog choice.
			SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		/// <summary>  個別印刷オブジェクトを取得、設定します。</summary>
		public HandDocument Document
		{
			get { return printDocument; }
			set
			{
				// Only the draw-object references and the name are carried over into a fresh
				// document, so the DrawClass objects stay shared with the caller's list. The
				// TargetFlags that OnPrintOut writes are therefore visible there too.
				printDocument = new HandDocument();
				foreach (DrawClass dc in value.DrawClassList)
				{
					printDocument.DrawClassList.Add(dc);
				}

				printDocument.DocumentName = value.DocumentName;
			}
		}

		/// <summary>  現在のページ番号を取得、設定します。</summary>
		public int CurrentPageNo
		{
			get { return currentPageNo; }
			set { currentPageNo = value; }
		}

		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// 印刷対象
		/// </summary>
		/// <value>1=提出用,4=控用,5=両方</value>
		private int Target
		{
			get
			{
				// Bit flags: submission copy 1, retained copy 4, both 5, neither 0, and OnPrintOut
				// refuses 0.
				int target = checkBoxTeishutsu.Checked ? 1 : 0;
				target |= checkBoxHikae.Checked ? 4 : 0;

				return target;
			}
		}

		/// <summary>
		/// 共通ボタンが設定された時に呼ばれます。
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			// 画面が変なサイズにならないようにする
			if(ControlsManager.GetInstance().DPI != 96)
			{
				// At 144 DPI, fc is 1.5, giving a minimum size of 1095×705 instead of 730×470.
				float fc = ControlsManager.GetInstance().DPI / 96f;
				this.MinimumSize = new Size((int)(730 * fc), (int)(470 * fc));
			}
		}

		#region Private Methods

		private void PrintKobetsuDialog_Load(object sender, EventArgs e)
		{
			float fDpi = ControlsManager.GetInstance().DPI;
			this.Text = string.Format("印刷[{0}]", Document.DocumentName);

			// Only the first draw object decides which target boxes are usable; this throws if the
			// list is empty. The submission box also starts checked, while the retained box starts
			// unchecked.
			DrawClass dc_ = (DrawClass)Document.DrawClassList[0];

			checkBoxTeishutsu.Enabled = checkBoxTeishutsu.Checked = dc_.Target.提出用;
			checkBoxHikae.Enabled = dc_.Target.控用;

			// 印刷ページ数で設定する項目
			editorMaxNo.Value = Document.MaxPageNo;
			// The range editor defaults its end to the page count, and the range group is usable
			// only for multi-page documents.
			groupBoxRange.Enabled = (Document.MaxPageNo > 1);

			switch(ID)
			{
				// 基本データ
				case "KKIHON":
					tabPrint.Tabs[2].Visible = true;
					tabPrint.Tabs[3].Visible = false;
					groupBoxTarget.Visible = false;
					break;

				// 学校別情報(各学校)
				case "GGAIKY":
				case "GGKYUR":
					tabPrint.Tabs[2].Visible = true;
					tabPrint.Tabs[3].Visible = true;
					tabPrint.TabPadding = new Size(20, 1);
					checkBoxTeishutsu.Text = "提出用(カラー)";
					// Widths are scaled from 96 DPI, so at 144 DPI each box becomes 195 wide.
					checkBoxTeishutsu.Size = new Size((int)(130 * fDpi / 96f), checkBoxTeishutsu.Height);
					checkBoxHikae.Text = "控用(白黒)";
					checkBoxHikae.Size = new Size((int)(130 * fDpi / 96f), checkBoxHikae.Height);
					groupBoxTarget.Size = new Size((int)(174 * fDpi / 96f), groupBoxTarget.Height);
					break;

				// データ一覧, 操作履歴
				case "DATLST":
				case "LOGLST":
					tabPrint.Tabs[2].Visible = false;
					tabPrint.Tabs[3].Visible = false;
					groupBoxTarget.Visible = false;
					break;

				default:
					tabPrint.Tabs[2].Visible = true;
					tabPrint.Tabs[3].Visible = false;
					break;
			}

			IsZeirishi = false;

			HeaderFooter.buttonName1.Enabled = false;
			HeaderFooter.buttonName2.Enabled = false;
		}

		private void radioButtonRange_CheckedChanged(object sender, EventArgs e)
		{
			// The start/end labels and editors follow the range button; they start disabled
			// because the designer checks the current-page button.
			labelStart.Enabled = labelEnd.Enabled =
				editorMinNo.Enabled = editorMaxNo.Enabled = ((RadioButton)sender).Checked;
		}

		/// <summary>
		/// 印刷ボタンが押された際のイベント処理。
		/// </summary>
		protected override int OnPrintOut()
		{
			// -2 signals that no print target was chosen.
			if(Target == 0)
				return -2;

			int res;
			try
			{
				int DrawCount = Document.DrawClassList.Count;

				// ターゲット(提出、控用)のセット
				foreach(DrawClass dc in Document.DrawClassList)
				{
					// The user's choice is masked by what each object supports. For example,
					// choosing 5 against an object whose flags are 1 leaves 1, and an object with
					// no match gets 0.
					dc.TargetFlags = Target & dc.Target.Target;
				}

				// プリンター設定、印刷可能範囲をドキュメントに設定
				Document.PrinterSettings = Printer.PrinterSettings;
				Document.PrintableRect = Printer.PrintableRect;

				if(Document.MaxPageNo > 1)
				{
					if(radioButtonPage.Checked)
					{
						Document.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.CurrentPage;
						Document.PrinterSettings.FromPage = CurrentPageNo;
					}
					else if(radioButtonRange.Checked)
					{
						int i;

						// 開始・終了ページを補正する
						editorMinNo_Leave(editorMinNo, null);
						editorMaxNo_Leave(editorMaxNo, null);

						// A field whose text parses as 0 falls back to page 1, and the end falls
						// back to the start.
						if(int.TryParse(editorMinNo.Text, out i) && i == 0)
						{
							editorMinNo.Value = 1;
						}
						if(int.TryParse(editorMaxNo.Text, out i) && i == 0)
						{
							editorMaxNo.Value = editorMinNo.Value;
						}

						Document.PrinterSettings.FromPage = Convert.ToInt32(editorMinNo.Value);
						Document.PrinterSettings.ToPage = Convert.ToInt32(editorMaxNo.Value);
						Document.PrinterSettings.PrintRange = PrintRange.SomePages;
					}
					else
					{
						Document.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
					}
				}

				Document.Print();
				// -1 means the print was aborted and 0 means it completed; an exception propagates
				// after the finally block.
				res = Document.IsAbort ? -1 : 0;
			}
			finally
			{
				Document.Dispose();
			}

			return res;
		}
		#endregion

		private void SetDoc(HandDocument doc_, string id_)
		{
			// Appends to doc_ without clearing what it already holds.
			PrintClass print_ = PrintUchiwake.Load(id_, DataManager);

			foreach(DrawClass dc_ in print_.DrawClasses)
			{
				doc_.DrawClassList.Add(dc_);
			}
		}

		#region Design Events

		private void buttonPrintOut_Click(object sender, EventArgs e)
		{
		}

		private void editorMinNo_Leave(object sender, EventArgs e)
		{
			// A start above the end is pulled down to the end.
			if(Convert.ToInt32(editorMinNo.Value) > Convert.ToInt32(editorMaxNo.Value))
			{
				editorMinNo.Value = editorMaxNo.Value;
			}
		}

		private void editorMaxNo_Leave(object sender, EventArgs e)
		{
			// An end below the start is raised to the start and returns at once. Otherwise the end
			// is capped at the page count, so with 4 pages an end of 9 becomes 4.
			if(Convert.ToInt32(editorMinNo.Value) > Convert.ToInt32(editorMaxNo.Value))
			{
				editorMaxNo.Value = editorMinNo.Value;
				return;
			}
			if(Convert.ToInt32(editorMaxNo.Value) > Document.MaxPageNo)
			{
				editorMaxNo.Value = Document.MaxPageNo;
			}
		}
		#endregion

		// キー入力コントロール
		private void Control_KeyDown(object sender, KeyEventArgs e)
		{
			bool shift;
			switch(e.KeyCode)
			{
				case Keys.Return:
					// Enter moves focus forward and Shift+Enter moves it back; Handled keeps Enter
					// from reaching the radio button.
					shift = (e.Modifiers == Keys.Shift);
					SelectNextControl(this.ActiveControl, !shift, true, true, true);
					e.Handled = true;
					break;
			}
		}

		#region component
		private int currentPageNo;
		private HandDocument printDocument;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxRange;
		private Infragistics.Win.Misc.UltraLabel labelStart;
		private Infragistics.Win.Misc.UltraLabel labelEnd;
		private System.Windows.Forms.RadioButton radioButtonRange;
		private System.Windows.Forms.RadioButton radioButtonPage;
		private System.Windows.Forms.RadioButton radioButtonAll;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
		private HandNumericEditor editorMaxNo;
		private HandNumericEditor editorMinNo;
		private System.Windows.Forms.CheckBox checkBoxHikae;
		private System.Windows.Forms.CheckBox checkBoxTeishutsu;
		private string id;

		private DataManager _D;


		private void PrintKobetsuDialog_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 opens the same help page as the help button, keyed by the form name.
			if(Keys.F1 == e.KeyCode)
				UchiHelp.HelpMain(this.Name, 0);
		}

		#endregion
		private void buttonHelp_Click_1(object sender, EventArgs e)
		{
			UchiHelp.HelpMain(this.Name, 0);
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not during
			// finalization.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタで変更しないで
		/// ください。
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.editorMaxNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.editorMinNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.labelStart = new Infragistics.Win.Misc.UltraLabel();
            this.labelEnd = new Infragistics.Win.Misc.UltraLabel();
            this.radioButtonRange = new System.Windows.Forms.RadioButton();
            this.radioButtonPage = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxHikae = new System.Windows.Forms.CheckBox();
            this.checkBoxTeishutsu = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).BeginInit();
            this.groupBoxRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Size = new System.Drawing.Size(764, 384);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Size = new System.Drawing.Size(622, 382);
            this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintOut_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxRange);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Size = new System.Drawing.Size(618, 183);
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True));
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True));
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            this.HeaderFooter.Size = new System.Drawing.Size(622, 382);
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True));
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True));
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True));
            this.comboBoxPrinters.Size = new System.Drawing.Size(331, 28);
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True));
            // 
            // groupBoxRange
            // 
            this.groupBoxRange.Controls.Add(this.editorMaxNo);
            this.groupBoxRange.Controls.Add(this.editorMinNo);
            this.groupBoxRange.Controls.Add(this.labelStart);
            this.groupBoxRange.Controls.Add(this.labelEnd);
            this.groupBoxRange.Controls.Add(this.radioButtonRange);
            this.groupBoxRange.Controls.Add(this.radioButtonPage);
            this.groupBoxRange.Controls.Add(this.radioButtonAll);
            this.groupBoxRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRange.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.Size = new System.Drawing.Size(494, 183);
            this.groupBoxRange.TabIndex = 0;
            this.groupBoxRange.Text = "印刷範囲";
            this.groupBoxRange.UseAppStyling = false;
            // 
            // editorMaxNo
            // 
            this.editorMaxNo.AlwaysInEditMode = true;
            this.editorMaxNo.Enabled = false;
            this.editorMaxNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.editorMaxNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMaxNo.Location = new System.Drawing.Point(304, 129);
            this.editorMaxNo.MaskInput = "nnnn";
            this.editorMaxNo.MaxValue = 9999;
            this.editorMaxNo.MinValue = 1;
            this.editorMaxNo.Name = "editorMaxNo";
            this.editorMaxNo.PromptChar = ' ';
            this.editorMaxNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMaxNo.Size = new System.Drawing.Size(48, 24);
            this.editorMaxNo.TabIndex = 8;
            this.editorMaxNo.UseAppStyling = false;
            this.editorMaxNo.Value = 1;
            this.editorMaxNo.Leave += new System.EventHandler(this.editorMaxNo_Leave);
            // 
            // editorMinNo
            // 
            this.editorMinNo.AlwaysInEditMode = true;
            this.editorMinNo.Enabled = false;
            this.editorMinNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.editorMinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMinNo.Location = new System.Drawing.Point(175, 129);
            this.editorMinNo.MaskInput = "nnnn";
            this.editorMinNo.MaxValue = 9999;
            this.editorMinNo.MinValue = 1;
            this.editorMinNo.Name = "editorMinNo";
            this.editorMinNo.PromptChar = ' ';
            this.editorMinNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMinNo.Size = new System.Drawing.Size(48, 24);
            this.editorMinNo.TabIndex = 7;
            this.editorMinNo.UseAppStyling = false;
            this.editorMinNo.Value = 1;
            this.editorMinNo.Leave += new System.EventHandler(this.editorMinNo_Leave);
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Enabled = false;
            this.labelStart.Location = new System.Drawing.Point(127, 133);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(45, 22);
            this.labelStart.TabIndex = 3;
            this.labelStart.Text = "開始：";
            this.labelStart.UseAppStyling = false;
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Enabled = false;
            this.labelEnd.Location = new System.Drawing.Point(238, 133);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(63, 22);
            this.labelEnd.TabIndex = 5;
            this.labelEnd.Text = "～ 終了：";
            this.labelEnd.UseAppStyling = false;
            // 
            // radioButtonRange
            // 
            this.radioButtonRange.AutoSize = true;
            this.radioButtonRange.Location = new System.Drawing.Point(10, 131);
            this.radioButtonRange.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRange.Name = "radioButtonRange";
            this.radioButtonRange.Size = new System.Drawing.Size(113, 24);
            this.radioButtonRange.TabIndex = 2;
            this.radioButtonRange.Text = "ページ指定(&G)";
            this.radioButtonRange.UseVisualStyleBackColor = true;
            this.radioButtonRange.CheckedChanged += new System.EventHandler(this.radioButtonRange_CheckedChanged);
            this.radioButtonRange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonPage
            // 
            this.radioButtonPage.AutoSize = true;
            this.radioButtonPage.Checked = true;
            this.radioButtonPage.Location = new System.Drawing.Point(10, 85);
            this.radioButtonPage.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPage.Name = "radioButtonPage";
            this.radioButtonPage.Size = new System.Drawing.Size(126, 24);
            this.radioButtonPage.TabIndex = 1;
            this.radioButtonPage.TabStop = true;
            this.radioButtonPage.Text = "現在のページ(&U)";
            this.radioButtonPage.UseVisualStyleBackColor = true;
            this.radioButtonPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 38);
            this.radioButtonAll.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(139, 24);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.Text = "すべてのページ(&A)";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxHikae);
            this.groupBoxTarget.Controls.Add(this.checkBoxTeishutsu);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTarget.Location = new System.Drawing.Point(494, 0);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(124, 183);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxHikae
            // 
            this.checkBoxHikae.AutoSize = true;
            this.checkBoxHikae.Location = new System.Drawing.Point(30, 131);
            this.checkBoxHikae.Name = "checkBoxHikae";
            this.checkBoxHikae.Size = new System.Drawing.Size(67, 24);
            this.checkBoxHikae.TabIndex = 1;
            this.checkBoxHikae.Text = "控\u3000用";
            this.checkBoxHikae.UseVisualStyleBackColor = true;
            // 
            // checkBoxTeishutsu
            // 
            this.checkBoxTeishutsu.AutoSize = true;
            this.checkBoxTeishutsu.Location = new System.Drawing.Point(30, 38);
            this.checkBoxTeishutsu.Name = "checkBoxTeishutsu";
            this.checkBoxTeishutsu.Size = new System.Drawing.Size(67, 24);
            this.checkBoxTeishutsu.TabIndex = 0;
            this.checkBoxTeishutsu.Text = "提出用";
            this.checkBoxTeishutsu.UseVisualStyleBackColor = true;
            // 
            // PrintKobetsuDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 434);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(730, 470);
            this.Name = "PrintKobetsuDialog";
            this.Load += new System.EventHandler(this.PrintKobetsuDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintKobetsuDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).EndInit();
            this.groupBoxRange.ResumeLayout(false);
            this.groupBoxRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
