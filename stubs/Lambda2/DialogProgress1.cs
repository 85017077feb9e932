// Stand-in for the Lambda2 framework: the modal progress dialog that runs one piece of work when it is shown.
using System;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 進捗ダイアログ。表示されると Worker を画面のスレッドで一度実行し、Worker が DialogResult を設定すると閉じる。
    /// </summary>
    public class DialogProgress1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Label labelFileName;

        private Label labelCopySize;

        private ProgressBar progressBar1;

        private Button buttonCancel;

        public DialogProgress1()
        {
            this.InitializeComponent();
        }

        /// <summary>表示されたときに実行する処理 (引数は null)。</summary>
        public Action<object> Worker { get; set; }

        /// <summary>処理中のファイル名</summary>
        public void SetFileName(string fileName_)
        {
            this.labelFileName.Text = fileName_;
            this.labelFileName.Refresh();
        }

        /// <summary>処理済みの大きさ</summary>
        public void SetCopySize(string copySize_)
        {
            this.labelCopySize.Text = copySize_;
            this.labelCopySize.Refresh();
        }

        public void SetCancelButtonVisible(bool visible_)
        {
            this.buttonCancel.Visible = visible_;
        }

        /// <summary>進捗 (0～100)</summary>
        public void SetPosition(int position_)
        {
            this.progressBar1.Value = Math.Max(this.progressBar1.Minimum, Math.Min(this.progressBar1.Maximum, position_));
            this.progressBar1.Refresh();
        }

        /// <summary>このダイアログの上にメッセージを出し、答え (コード＋ボタン) を返す。</summary>
        public string MessageShow(MessageManager messageManager_, string code_, params string[] args_)
        {
            return messageManager_.MessageShow(code_, args_);
        }

        private void DialogProgress1_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            if (this.Worker != null)
            {
                this.Worker(null);
            }
            if (this.DialogResult == DialogResult.None)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
            this.labelFileName = new Label();
            this.labelCopySize = new Label();
            this.progressBar1 = new ProgressBar();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // labelFileName
            this.labelFileName.AutoEllipsis = true;
            this.labelFileName.Location = new System.Drawing.Point(12, 12);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(360, 18);
            // labelCopySize
            this.labelCopySize.Location = new System.Drawing.Point(12, 34);
            this.labelCopySize.Name = "labelCopySize";
            this.labelCopySize.Size = new System.Drawing.Size(360, 18);
            // progressBar1
            this.progressBar1.Location = new System.Drawing.Point(12, 58);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 20);
            // buttonCancel
            this.buttonCancel.Location = new System.Drawing.Point(282, 88);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 26);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // DialogProgress1
            this.ClientSize = new System.Drawing.Size(384, 124);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelCopySize);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonCancel);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DialogProgress1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.DialogProgress1_Shown);
            this.ResumeLayout(false);
        }
    }
}
