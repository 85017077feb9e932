// Stand-in for the Lambda2 version dialog: the program's name, version and year above a list of modules and versions.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バージョン情報画面。派生画面が Load でプログラム名・バージョン・年と各モジュールの行を入れる。
    /// </summary>
    public class FormVersionInfoBase : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Label labelProductName;

        private Label labelProductVersion;

        private Label labelCopyRight;

        private ListView listViewModule;

        private ColumnHeader columnName;

        private ColumnHeader columnVersion;

        private Panel panelButton;

        private Button buttonOK;

        public FormVersionInfoBase()
        {
            this.InitializeComponent();
        }

        /// <summary>プログラム名</summary>
        public new string ProductName
        {
            get { return this.labelProductName.Text; }
            set { this.labelProductName.Text = value; }
        }

        /// <summary>プログラムのバージョン</summary>
        public new string ProductVersion
        {
            get { return this.labelProductVersion.Tag as string; }
            set
            {
                this.labelProductVersion.Tag = value;
                this.labelProductVersion.Text = "バージョン " + value;
            }
        }

        /// <summary>著作権の年</summary>
        public string CopyRightYear
        {
            get { return this.labelCopyRight.Tag as string; }
            set
            {
                this.labelCopyRight.Tag = value;
                this.labelCopyRight.Text = "Copyright (C) " + value;
            }
        }

        /// <summary>開いているデータ (電子スキーマの版を調べる対象)</summary>
        public DataManager DM { get; set; }

        /// <summary>
        /// モジュールの行を一つ足す。
        /// </summary>
        public void ModuleVersionAdd(string name_, string version_)
        {
            this.listViewModule.Items.Add(new ListViewItem(new string[] { name_, version_ }));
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
            this.labelProductName = new Label();
            this.labelProductVersion = new Label();
            this.labelCopyRight = new Label();
            this.listViewModule = new ListView();
            this.columnName = new ColumnHeader();
            this.columnVersion = new ColumnHeader();
            this.panelButton = new Panel();
            this.buttonOK = new Button();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // labelProductName
            this.labelProductName.Dock = DockStyle.Top;
            this.labelProductName.Font = new Font(this.Font.FontFamily, 16F, FontStyle.Bold);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new Size(460, 36);
            // labelProductVersion
            this.labelProductVersion.Dock = DockStyle.Top;
            this.labelProductVersion.Name = "labelProductVersion";
            this.labelProductVersion.Size = new Size(460, 24);
            // labelCopyRight
            this.labelCopyRight.Dock = DockStyle.Top;
            this.labelCopyRight.Name = "labelCopyRight";
            this.labelCopyRight.Size = new Size(460, 32);
            // listViewModule
            this.listViewModule.Columns.AddRange(new ColumnHeader[] { this.columnName, this.columnVersion });
            this.listViewModule.Dock = DockStyle.Fill;
            this.listViewModule.FullRowSelect = true;
            this.listViewModule.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewModule.Name = "listViewModule";
            this.listViewModule.View = View.Details;
            this.columnName.Text = "モジュール";
            this.columnName.Width = 300;
            this.columnVersion.Text = "バージョン";
            this.columnVersion.Width = 200;
            // panelButton
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Name = "panelButton";
            this.panelButton.Padding = new Padding(0, 10, 0, 0);
            this.panelButton.Size = new Size(460, 44);
            // buttonOK
            this.buttonOK.Dock = DockStyle.Right;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(100, 30);
            this.buttonOK.Text = "OK";
            // FormVersionInfoBase
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(500, 314);
            this.Controls.Add(this.listViewModule);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.labelCopyRight);
            this.Controls.Add(this.labelProductVersion);
            this.Controls.Add(this.labelProductName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersionInfoBase";
            this.Padding = new Padding(20, 16, 20, 12);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
