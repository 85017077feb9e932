// Stand-in for the Lambda2 print layer: the print-preview window (print button, two option buttons, page and zoom).
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷プレビュー画面。上に 印刷・オプション 1, 2 (初めは隠す)・頁送り・倍率・閉じる、下にプレビュー。
    /// </summary>
    public class HandPreviewDialog : Form
    {
        private System.ComponentModel.IContainer components = null;

        private HandDocument document;

        protected Button ButtonPrintOut;

        protected Button ButtonPrintOption1;

        protected Button ButtonPrintOption2;

        protected HandPreviewControl PreviewControl;

        private Panel panelTool;
        private Button buttonPrev;
        private Button buttonNext;
        private Label labelPage;
        private ComboBox comboZoom;
        private Button buttonClose;

        public HandPreviewDialog()
        {
            this.InitializeComponent();
            this.Printer = new HandPrinter();
        }

        public string ID { get; set; }

        public HandDocument Document
        {
            get { return this.document; }
            set
            {
                this.document = value;
                this.PreviewControl.Document = value;
                this.PreviewControl.InvalidatePreview();
                this.ShowPage();
            }
        }

        public MessageManager MessageMan { get; set; }

        /// <summary>表示している頁 (1 から)。</summary>
        public int CurrentPageNo
        {
            get { return this.PreviewControl.CurrentPage + 1; }
        }

        public HandPrinter Printer { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.Text = this.document == null ? "印刷プレビュー" : "印刷プレビュー[" + this.document.DocumentName + "]";
            this.PreviewControl.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ShowPage()
        {
            int count = this.PreviewControl.PageCount;
            this.labelPage.Text = string.Format("{0} / {1}", count == 0 ? 0 : this.CurrentPageNo, count);
            this.buttonPrev.Enabled = this.PreviewControl.CurrentPage > 0;
            this.buttonNext.Enabled = this.PreviewControl.CurrentPage < count - 1;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PreviewControl = new HandPreviewControl();
            this.panelTool = new Panel();
            this.ButtonPrintOut = new Button();
            this.ButtonPrintOption1 = new Button();
            this.ButtonPrintOption2 = new Button();
            this.buttonPrev = new Button();
            this.buttonNext = new Button();
            this.labelPage = new Label();
            this.comboZoom = new ComboBox();
            this.buttonClose = new Button();
            this.SuspendLayout();
            int x = 6;
            foreach (Button b in new Button[] { this.ButtonPrintOut, this.ButtonPrintOption1, this.ButtonPrintOption2 })
            {
                b.Location = new Point(x, 6);
                b.Size = new Size(120, 30);
                this.panelTool.Controls.Add(b);
                x += 126;
            }
            this.ButtonPrintOut.Text = "印刷(&P)";
            this.ButtonPrintOption1.Visible = this.ButtonPrintOption1.Enabled = false;
            this.ButtonPrintOption2.Visible = this.ButtonPrintOption2.Enabled = false;
            this.buttonPrev.Text = "◀";
            this.buttonPrev.Location = new Point(x + 10, 6);
            this.buttonPrev.Size = new Size(36, 30);
            this.buttonPrev.Click += (s, e) => this.PreviewControl.CurrentPage--;
            this.labelPage.Location = new Point(x + 48, 12);
            this.labelPage.Size = new Size(70, 20);
            this.labelPage.TextAlign = ContentAlignment.MiddleCenter;
            this.buttonNext.Text = "▶";
            this.buttonNext.Location = new Point(x + 120, 6);
            this.buttonNext.Size = new Size(36, 30);
            this.buttonNext.Click += (s, e) => this.PreviewControl.CurrentPage++;
            this.comboZoom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboZoom.Items.AddRange(new object[] { "頁全体", "50%", "75%", "100%", "150%" });
            this.comboZoom.SelectedIndex = 0;
            this.comboZoom.Location = new Point(x + 166, 9);
            this.comboZoom.Size = new Size(90, 24);
            this.comboZoom.SelectedIndexChanged += (s, e) => this.PreviewControl.Zoom = this.comboZoom.SelectedIndex == 0 ? 0 : int.Parse(((string)this.comboZoom.SelectedItem).TrimEnd('%'));
            this.buttonClose.Text = "閉じる(&C)";
            this.buttonClose.Size = new Size(100, 30);
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.panelTool.Controls.AddRange(new Control[] { this.buttonPrev, this.labelPage, this.buttonNext, this.comboZoom, this.buttonClose });
            this.panelTool.Dock = DockStyle.Top;
            this.panelTool.Height = 42;
            this.buttonClose.Location = new Point(this.panelTool.Width - 106, 6);
            this.PreviewControl.Dock = DockStyle.Fill;
            this.PreviewControl.CurrentPageChanged += (s, e) => this.ShowPage();
            this.ClientSize = new Size(742, 516);
            this.Controls.Add(this.PreviewControl);
            this.Controls.Add(this.panelTool);
            this.CancelButton = this.buttonClose;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.ShowInTaskbar = false;
            this.Text = "印刷プレビュー";
            this.ResumeLayout(false);
        }
    }
}
