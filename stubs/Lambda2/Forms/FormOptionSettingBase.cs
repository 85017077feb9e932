// Stand-in for the Lambda2 framework: the settings dialog (a tree of pages over ConfigManager's settings).
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 環境設定。左のツリーでページを選び、OK で設定ファイルに書く。
    /// </summary>
    public partial class FormOptionSettingBase : Form
    {
        private System.ComponentModel.IContainer components = null;
        protected internal UltraTree ultraTree1;
        private Panel panelPages;
        private Panel panelButton;
        private Button buttonOK;
        private Button buttonCancel;
        protected internal TextBox textWorkDirectory, textOldWorkDirectory, textHelpFile, textHelpViewer;
        protected internal CheckBox checkTooltip;
        protected internal ComboBox comboTextEncoding;
        private TreeNode nodeOld;

        public FormOptionSettingBase()
        {
            this.InitializeComponent();
            Setting s = ConfigManager.GetInstance().Setting;
            this.textWorkDirectory.Text = s.WorkDirectory;
            this.textOldWorkDirectory.Text = s.OldWorkDirectory;
            this.checkTooltip.Checked = s.IsTooltipShow;
            this.comboTextEncoding.SelectedIndex = s.TextEncoding == 1 ? 1 : 0;
            this.textHelpFile.Text = s.HelpFile;
            this.textHelpViewer.Text = s.HelpViewer;
            this.ultraTree1.SelectedNode = this.ultraTree1.Nodes[0];
        }

        /// <summary>旧バージョンのデータのフォルダのページを出す</summary>
        public bool IsUseOldFendevio
        {
            get { return this.nodeOld.TreeView != null; }
            set
            {
                if (value && this.nodeOld.TreeView == null)
                {
                    this.ultraTree1.Nodes.Add(this.nodeOld);
                }
                else if (!value)
                {
                    this.nodeOld.Remove();
                }
            }
        }

        /// <summary>
        /// OK: 入力を設定に移してファイルに書く。
        /// </summary>
        protected internal void buttonOK_Click(object sender, EventArgs e)
        {
            Setting s = ConfigManager.GetInstance().Setting;
            string work = s.WorkDirectory;
            s.WorkDirectory = this.textWorkDirectory.Text.Trim();
            if (s.WorkDirectory != work)
            {
                // データを開く画面は新しい作業フォルダから
                s.SelectDirectory = null;
            }
            s.OldWorkDirectory = this.textOldWorkDirectory.Text.Trim();
            s.IsTooltipShow = this.checkTooltip.Checked;
            s.TextEncoding = this.comboTextEncoding.SelectedIndex;
            s.HelpFile = this.textHelpFile.Text.Trim();
            s.HelpViewer = this.textHelpViewer.Text.Trim();
            ConfigManager.GetInstance().Save();
            this.DialogResult = DialogResult.OK;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            TextBox box = (TextBox)((Control)sender).Tag;
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = box.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    box.Text = dialog.SelectedPath;
                }
            }
        }

        private void ultraTree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            foreach (Control page in this.panelPages.Controls)
            {
                page.Visible = page == e.Node.Tag;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>ページ (見出しと、ラベル付きの入力欄) を作り、ツリーの節を返す。</summary>
        private TreeNode AddPage(string caption_, params Control[] controls_)
        {
            Panel page = new Panel { Dock = DockStyle.Fill, Visible = false };
            int y = 16;
            for (int i = 0; i < controls_.Length; i += 2)
            {
                if (controls_[i] != null)
                {
                    controls_[i].Location = new Point(16, y + 3);
                    controls_[i].AutoSize = true;
                    page.Controls.Add(controls_[i]);
                }
                controls_[i + 1].Location = new Point(200, y);
                page.Controls.Add(controls_[i + 1]);
                if (controls_[i + 1] == this.textWorkDirectory || controls_[i + 1] == this.textOldWorkDirectory)
                {
                    Button browse = new Button { Text = "参照...", Location = new Point(690, y - 1), Size = new Size(80, 26), Tag = controls_[i + 1] };
                    browse.Click += new EventHandler(this.buttonBrowse_Click);
                    page.Controls.Add(browse);
                }
                y += 36;
            }
            this.panelPages.Controls.Add(page);
            return new TreeNode(caption_) { Tag = page };
        }

        private void InitializeComponent()
        {
            this.ultraTree1 = new UltraTree();
            this.panelPages = new Panel();
            this.panelButton = new Panel();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.textWorkDirectory = new TextBox { Width = 480 };
            this.textOldWorkDirectory = new TextBox { Width = 480 };
            this.textHelpFile = new TextBox { Width = 480 };
            this.textHelpViewer = new TextBox { Width = 480 };
            this.checkTooltip = new CheckBox { Text = "ツールチップを表示する", Width = 300 };
            this.comboTextEncoding = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            this.comboTextEncoding.Items.AddRange(new object[] { "Shift_JIS", "UTF-8" });
            this.SuspendLayout();
            // ultraTree1
            this.ultraTree1.Dock = DockStyle.Left;
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.Width = 200;
            this.ultraTree1.Nodes.Add(this.AddPage("データフォルダ", new Label { Text = "作業フォルダ" }, this.textWorkDirectory));
            this.ultraTree1.Nodes.Add(this.AddPage("表示", null, this.checkTooltip));
            this.ultraTree1.Nodes.Add(this.AddPage("テキスト入出力", new Label { Text = "文字コード" }, this.comboTextEncoding));
            this.ultraTree1.Nodes.Add(this.AddPage("ヘルプ", new Label { Text = "マニュアル (PDF)" }, this.textHelpFile, new Label { Text = "表示コマンド" }, this.textHelpViewer));
            this.nodeOld = this.AddPage("旧バージョン", new Label { Text = "旧バージョンの作業フォルダ" }, this.textOldWorkDirectory);
            this.ultraTree1.Nodes.Add(this.nodeOld);
            this.ultraTree1.AfterSelect += new TreeViewEventHandler(this.ultraTree1_AfterSelect);
            // panelPages
            this.panelPages.Dock = DockStyle.Fill;
            // panelButton
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Controls.Add(this.buttonCancel);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Height = 44;
            this.buttonOK.Location = new Point(700, 8);
            this.buttonOK.Size = new Size(120, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(830, 8);
            this.buttonCancel.Size = new Size(120, 28);
            this.buttonCancel.Text = "キャンセル";
            // FormOptionSettingBase
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(984, 663);
            this.Controls.Add(this.panelPages);
            this.Controls.Add(this.ultraTree1);
            this.Controls.Add(this.panelButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptionSettingBase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "環境設定";
            this.ResumeLayout(false);
        }
    }
}
