// Stand-in for the Lambda2 framework: the start screen (new data, open data, or quit).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>起動画面で選ばれたこと</summary>
    public enum OpeningSelect
    {
        None,
        New,
        Open,
        Exit,
    }

    /// <summary>
    /// 起動画面。ボタンで選んだことを SelectedMode に入れて閉じる。ヘルプボタンはマニュアルの先頭を開く。
    /// </summary>
    public partial class FormOpeningBase : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelTitle;
        protected internal Button buttonNew, buttonOpen, buttonExit;
        protected internal Button buttonHelp1, buttonHelp2, buttonHelp3;

        public FormOpeningBase()
        {
            this.InitializeComponent();
        }

        public OpeningSelect SelectedMode { get; private set; }

        private void button_Click(object sender, EventArgs e)
        {
            this.SelectedMode = sender == this.buttonNew ? OpeningSelect.New : sender == this.buttonOpen ? OpeningSelect.Open : OpeningSelect.Exit;
            this.DialogResult = this.SelectedMode == OpeningSelect.Exit ? DialogResult.Cancel : DialogResult.OK;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.buttonNew = new Button();
            this.buttonOpen = new Button();
            this.buttonExit = new Button();
            this.buttonHelp1 = new Button();
            this.buttonHelp2 = new Button();
            this.buttonHelp3 = new Button();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.Font = new Font(this.Font.FontFamily, 16f, FontStyle.Bold);
            this.labelTitle.Location = new Point(60, 40);
            this.labelTitle.Size = new Size(640, 40);
            this.labelTitle.Text = "作業を選んでください";
            Button[] buttons = { this.buttonNew, this.buttonOpen, this.buttonExit };
            Button[] helps = { this.buttonHelp1, this.buttonHelp2, this.buttonHelp3 };
            string[] texts = { "新しいデータを作成する(&N)", "データを開く(&O)", "終了する(&X)" };
            for (int i = 0; i < 3; i++)
            {
                buttons[i].Location = new Point(160, 120 + i * 110);
                buttons[i].Size = new Size(400, 72);
                buttons[i].Text = texts[i];
                buttons[i].Click += new EventHandler(this.button_Click);
                helps[i].Location = new Point(580, 140 + i * 110);
                helps[i].Size = new Size(32, 32);
                helps[i].Text = "?";
                helps[i].Click += new EventHandler(this.buttonHelp_Click);
                this.Controls.Add(buttons[i]);
                this.Controls.Add(helps[i]);
            }
            // FormOpeningBase
            this.ClientSize = new Size(764, 543);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormOpeningBase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Application.ProductName;
            this.ResumeLayout(false);
        }
    }
}
