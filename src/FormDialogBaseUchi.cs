/*
 * Builds the shared dialog frame: a title band docked at the top, a fill group for the input
 * controls that subclasses add, and a bottom group with help, OK and Cancel. OK and Cancel close
 * the dialog through their DialogResult values. Cancel is also the form's CancelButton, so Escape
 * cancels too. Help, from the button or F1, opens help keyed by the form's Name, so each
 * subclass's Name chooses its page. A tooltip manager owned by components serves SetTooltip and
 * SetTooltipEnable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// ダイアログの基底。上にタイトル、中に入力欄のグループ、下にヘルプ・OK・キャンセルのボタン。
    /// OK は DialogResult.OK、キャンセルは DialogResult.Cancel で閉じる。ヘルプと F1 は画面名のヘルプを開く。
    /// </summary>
    public class FormDialogBaseUchi : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>タイトル</summary>
        protected Label titleLabel;

        /// <summary>入力欄のグループ</summary>
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        /// <summary>ボタンのグループ</summary>
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;

        protected Infragistics.Win.Misc.UltraButton buttonOK;

        protected Infragistics.Win.Misc.UltraButton buttonCancel;

        protected Infragistics.Win.Misc.UltraButton buttonHelp;

        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerBase;

        public FormDialogBaseUchi()
        {
            this.InitializeComponent();
            this.MessageMan = new MessageManager();
        }

        /// <summary>メッセージの表示</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>
        /// コントロールにツールチップを付ける。
        /// </summary>
        public void SetTooltip(Control control_, string text_, string title_)
        {
            this.ultraToolTipManagerBase.SetUltraToolTip(control_, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(text_, Infragistics.Win.ToolTipImage.Default, title_, Infragistics.Win.DefaultableBoolean.Default));
        }

        /// <summary>
        /// ツールチップを出すかどうか。
        /// </summary>
        public void SetTooltipEnable(bool enable_)
        {
            this.ultraToolTipManagerBase.Enabled = enable_;
        }

        /// <summary>
        /// F1 でヘルプ。
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                this.buttonHelp_Click(this, EventArgs.Empty);
                // KeyPreview is set on the form, so F1 reaches here even while a child control has
                // focus. Setting Handled keeps the key from going on to that control.
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            UchiHelp.HelpMain(this.Name, 0);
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.titleLabel = new Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraToolTipManagerBase = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = Color.FromArgb(64, 96, 160);
            this.titleLabel.Dock = DockStyle.Top;
            this.titleLabel.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.titleLabel.ForeColor = Color.White;
            this.titleLabel.Location = new Point(0, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new Padding(12, 0, 0, 0);
            this.titleLabel.Size = new Size(400, 38);
            this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Location = new Point(0, 38);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(400, 212);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonHelp);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Dock = DockStyle.Bottom;
            this.ultraGroupBox7.Location = new Point(0, 250);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new Size(400, 50);
            this.ultraGroupBox7.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(180, 12);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(105, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(291, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonHelp
            // 
            appearance1.ImageBackground = Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance1;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance2.ImageBackground = Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance2;
            this.buttonHelp.Location = new Point(16, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(37, 37);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.TabStop = false;
            this.buttonHelp.Text = "?";
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // FormDialogBaseUchi
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.titleLabel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDialogBaseUchi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
