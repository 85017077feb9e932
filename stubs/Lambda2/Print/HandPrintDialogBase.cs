// Stand-in for the Lambda2 print layer: the base of the print dialogs (printer, copies, print offset, print button).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷ダイアログの基底。タブ 0 印刷 (プリンタ・部数、派生クラスの欄は panel3)、1 ヘッダ・フッタ (非表示)、
    /// 2 印字位置 (横・縦のずれ mm とテスト印刷)、3 カラー (非表示)。
    /// 印刷ボタンで OnPrintOut を呼び、0 なら OK で閉じる (-1 中止、-2 印刷するものがない)。
    /// </summary>
    public class HandPrintDialogBase : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected UltraTabControl tabPrint;
        protected UltraTabPageControl tabPagePrint;
        protected HeaderFooterPage HeaderFooter;
        protected Panel panelPrinter;
        protected Panel panel2;
        protected Panel panel3;
        protected UltraGroupBox groupBoxCopies;
        protected ComboBox comboBoxPrinters;
        protected Button buttonPrintOut;
        protected Button buttonClose;
        protected Button buttonAllSelect;
        protected Button buttonTeishutsuSelect;
        protected Button buttonHikaeSelect;
        protected Button buttonAdjust;
        protected Button buttonHelp;
        protected UltraToolTipManager ultraToolTipManagerBase;

        private UltraTabPageControl tabPageAdjust;
        private UltraTabPageControl tabPageColor;
        private NumericUpDown numericCopies;
        private NumericUpDown numericOffsetX;
        private NumericUpDown numericOffsetY;
        private CheckBox checkBoxColor;

        public HandPrintDialogBase()
        {
            this.InitializeComponent();
            this.Printer = new HandPrinter();
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                this.comboBoxPrinters.Items.Add(name);
            }
            this.comboBoxPrinters.SelectedItem = this.Printer.IsValid(this.Printer.PrinterName) ? this.Printer.PrinterName : null;
            this.tabPrint.Tabs[1].Visible = false;
            this.tabPrint.Tabs[3].Visible = false;
        }

        public PrintMode PrintMode { get; set; }

        /// <summary>データ (データ一覧の印刷では null)。</summary>
        public DataManager DataManager { get; set; }

        public MessageManager MessageMan { get; set; }

        /// <summary>税理士用の表示 (このプログラムでは使わない)。</summary>
        public bool IsZeirishi { get; set; }

        /// <summary>選んだプリンタと部数・印字位置。</summary>
        public HandPrinter Printer { get; private set; }

        public void SetTooltip(Control control_, string text_, string title_)
        {
            this.ultraToolTipManagerBase.SetUltraToolTip(control_, new UltraToolTipInfo(text_, ToolTipImage.Default, title_, DefaultableBoolean.True));
        }

        public void SetTooltipEnable(bool enabled_)
        {
            this.ultraToolTipManagerBase.Enabled = enabled_;
        }

        /// <summary>
        /// 印刷ボタンの処理: 選んだプリンタ・部数・印字位置を Printer に入れて OnPrintOut を呼ぶ。
        /// 0 なら設定を保存して OK で閉じる。-2 は印刷する対象がないことを知らせる。
        /// </summary>
        public int PrintOut()
        {
            int result;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string name = this.comboBoxPrinters.SelectedItem as string;
                this.Printer.PrinterName = name;
                if (this.Printer.IsValid(this.Printer.PrinterName))
                {
                    this.Printer.PrinterSettings.Copies = (short)this.numericCopies.Value;
                    this.Printer.PrinterSettings.DefaultPageSettings.Color = this.checkBoxColor.Checked || !this.tabPrint.Tabs[3].Visible;
                }
                this.Printer.PrintableRect = new RectangleF((float)this.numericOffsetX.Value, (float)this.numericOffsetY.Value, 0f, 0f);
                result = this.OnPrintOut();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            switch (result)
            {
                case 0:
                    this.SavePrintSettings();
                    this.DialogResult = DialogResult.OK;
                    break;
                case -2:
                    MessageManager.SimpleMessageShow("印刷", "印刷する対象を選択してください。", string.Empty, this.Name, MessageIconType.Information);
                    break;
            }
            return result;
        }

        /// <summary>保存された画面の設定を当てる前に呼ばれる。</summary>
        protected virtual void BeforeLoadFormSetting()
        {
        }

        /// <summary>印刷する。0 印刷した、-1 中止、-2 印刷するものがない。</summary>
        protected virtual int OnPrintOut()
        {
            return 0;
        }

        /// <summary>印字位置の調整に使うテスト印刷のドキュメント (ない場合は null)。</summary>
        protected virtual PrintDocument OnGetTestDocument()
        {
            return null;
        }

        /// <summary>印刷の設定を保存する。</summary>
        protected virtual void SavePrintSettings()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            this.BeforeLoadFormSetting();
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void buttonPrintOut_Click(object sender, EventArgs e)
        {
            this.PrintOut();
        }

        private void buttonAdjust_Click(object sender, EventArgs e)
        {
            this.tabPrint.Tabs[2].Visible = true;
            this.tabPrint.SelectedTab = this.tabPrint.Tabs[2];
        }

        /// <summary>テスト印刷: OnGetTestDocument のドキュメントを選んだプリンタへ出す。</summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            PrintDocument doc = this.OnGetTestDocument();
            if (doc == null)
            {
                return;
            }
            using (doc)
            {
                doc.PrinterSettings = this.Printer.PrinterSettings;
                HandDocument hand = doc as HandDocument;
                if (hand != null)
                {
                    hand.PrintableRect = new RectangleF((float)this.numericOffsetX.Value, (float)this.numericOffsetY.Value, 0f, 0f);
                }
                doc.Print();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraToolTipManagerBase = new UltraToolTipManager(this.components);
            this.tabPrint = new UltraTabControl();
            this.tabPagePrint = new UltraTabPageControl();
            this.HeaderFooter = new HeaderFooterPage();
            this.tabPageAdjust = new UltraTabPageControl();
            this.tabPageColor = new UltraTabPageControl();
            this.panelPrinter = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.groupBoxCopies = new UltraGroupBox();
            this.comboBoxPrinters = new ComboBox();
            this.numericCopies = new NumericUpDown();
            this.numericOffsetX = new NumericUpDown();
            this.numericOffsetY = new NumericUpDown();
            this.checkBoxColor = new CheckBox();
            this.buttonPrintOut = new Button();
            this.buttonClose = new Button();
            this.buttonAllSelect = new Button();
            this.buttonTeishutsuSelect = new Button();
            this.buttonHikaeSelect = new Button();
            this.buttonAdjust = new Button();
            this.buttonHelp = new Button();
            Button buttonTest = new Button();
            this.tabPrint.BeginInit();
            this.SuspendLayout();
            // 
            // panelPrinter: プリンタと部数
            // 
            Label labelPrinter = new Label { Text = "プリンタ名", Location = new Point(12, 22), AutoSize = true };
            this.comboBoxPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPrinters.Location = new Point(96, 18);
            this.comboBoxPrinters.Size = new Size(331, 28);
            this.comboBoxPrinters.Name = "comboBoxPrinters";
            this.numericCopies.Minimum = 1;
            this.numericCopies.Maximum = 99;
            this.numericCopies.Value = 1;
            this.numericCopies.Location = new Point(60, 22);
            this.numericCopies.Size = new Size(60, 24);
            this.groupBoxCopies.Text = "部数";
            this.groupBoxCopies.Location = new Point(435, 0);
            this.groupBoxCopies.Size = new Size(150, 58);
            this.groupBoxCopies.Controls.Add(this.numericCopies);
            this.groupBoxCopies.Controls.Add(new Label { Text = "部数", Location = new Point(14, 26), AutoSize = true });
            this.panelPrinter.Dock = DockStyle.Top;
            this.panelPrinter.Height = 64;
            this.panelPrinter.Controls.Add(labelPrinter);
            this.panelPrinter.Controls.Add(this.comboBoxPrinters);
            this.panelPrinter.Controls.Add(this.groupBoxCopies);
            this.panel3.Dock = DockStyle.Fill;
            this.tabPagePrint.Controls.Add(this.panel3);
            this.tabPagePrint.Controls.Add(this.panelPrinter);
            // 
            // tabPageAdjust: 印字位置
            // 
            this.numericOffsetX.DecimalPlaces = 1;
            this.numericOffsetY.DecimalPlaces = 1;
            this.numericOffsetX.Minimum = this.numericOffsetY.Minimum = -20;
            this.numericOffsetX.Maximum = this.numericOffsetY.Maximum = 20;
            this.numericOffsetX.Increment = this.numericOffsetY.Increment = 0.5m;
            this.numericOffsetX.Location = new Point(130, 20);
            this.numericOffsetY.Location = new Point(130, 56);
            buttonTest.Text = "テスト印刷";
            buttonTest.Location = new Point(20, 96);
            buttonTest.Size = new Size(120, 30);
            buttonTest.Click += new EventHandler(this.buttonTest_Click);
            this.tabPageAdjust.Controls.Add(new Label { Text = "右へ (mm)", Location = new Point(20, 24), AutoSize = true });
            this.tabPageAdjust.Controls.Add(new Label { Text = "下へ (mm)", Location = new Point(20, 60), AutoSize = true });
            this.tabPageAdjust.Controls.Add(this.numericOffsetX);
            this.tabPageAdjust.Controls.Add(this.numericOffsetY);
            this.tabPageAdjust.Controls.Add(buttonTest);
            // 
            // tabPageColor: カラー
            // 
            this.checkBoxColor.Text = "カラーで印刷する";
            this.checkBoxColor.Checked = true;
            this.checkBoxColor.Location = new Point(20, 20);
            this.checkBoxColor.AutoSize = true;
            this.tabPageColor.Controls.Add(this.checkBoxColor);
            // 
            // tabPrint
            // 
            this.tabPrint.Dock = DockStyle.Fill;
            this.tabPrint.Controls.Add(this.tabPagePrint);
            this.tabPrint.Controls.Add(this.HeaderFooter);
            this.tabPrint.Controls.Add(this.tabPageAdjust);
            this.tabPrint.Controls.Add(this.tabPageColor);
            this.tabPrint.Tabs.AddRange(new UltraTab[]
            {
                new UltraTab { Text = "印刷", TabPage = this.tabPagePrint },
                new UltraTab { Text = "ヘッダ・フッタ", TabPage = this.HeaderFooter },
                new UltraTab { Text = "印字位置", TabPage = this.tabPageAdjust },
                new UltraTab { Text = "カラー", TabPage = this.tabPageColor },
            });
            // 
            // panel2: ボタン
            // 
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 50;
            Button[] left = { this.buttonAllSelect, this.buttonTeishutsuSelect, this.buttonHikaeSelect, this.buttonAdjust, this.buttonHelp };
            string[] leftText = { "全選択", "提出用選択", "控用選択", "印字位置調整", "ヘルプ" };
            for (int i = 0; i < left.Length; i++)
            {
                left[i].Text = leftText[i];
                left[i].Size = new Size(i == 3 ? 110 : 84, 30);
                left[i].Location = new Point(8 + 90 * i, 10);
                left[i].Visible = i >= 3;
                this.panel2.Controls.Add(left[i]);
            }
            this.buttonAdjust.Location = new Point(8, 10);
            this.buttonHelp.Location = new Point(124, 10);
            this.buttonPrintOut.Text = "印刷(&P)";
            this.buttonPrintOut.Size = new Size(100, 30);
            this.buttonPrintOut.Location = new Point(531, 10);
            this.buttonPrintOut.Click += new EventHandler(this.buttonPrintOut_Click);
            this.buttonClose.Text = "閉じる";
            this.buttonClose.Size = new Size(100, 30);
            this.buttonClose.Location = new Point(646, 10);
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonAdjust.Click += new EventHandler(this.buttonAdjust_Click);
            this.panel2.Controls.Add(this.buttonPrintOut);
            this.panel2.Controls.Add(this.buttonClose);
            // 
            // HandPrintDialogBase
            // 
            this.ClientSize = new Size(764, 434);
            this.Controls.Add(this.tabPrint);
            this.Controls.Add(this.panel2);
            this.CancelButton = this.buttonClose;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.Text = "印刷";
            this.tabPrint.EndInit();
            this.ResumeLayout(false);
        }
    }
}
