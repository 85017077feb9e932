// Stand-in for the Lambda2 framework: the file-open screen (toolbar, folder tree and data list).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データを開く画面。左にフォルダのツリー、右にデータ一覧。「開く」で選んだデータ (SelectDatas) を返して閉じる。
    /// </summary>
    public partial class FormOpenBase : Form
    {
        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        protected internal UltraToolbarsManager ultraToolbarsManager1;
        protected internal UserControlFolderTree userControlFolderTree;
        protected internal UserControlDataList userControlDataList1;

        public FormOpenBase()
        {
            this.InitializeComponent();
            this.MessageMan = new MessageManager();
        }

        /// <summary>検索画面を出す処理</summary>
        public delegate void InvokeSearchFormShow();

        /// <summary>環境設定画面を出す処理</summary>
        public delegate void InvokeOptionFormShow();

        public InvokeSearchFormShow SearchFormShow { get; set; }

        public InvokeOptionFormShow OptionFormShow { get; set; }

        public MessageManager MessageMan { get; private set; }

        /// <summary>一覧でファイルの状態 (読み取り専用) を変えられる</summary>
        public bool IsStatusEditable
        {
            get { return this.userControlDataList1.IsStatusEditable; }
            set { this.userControlDataList1.IsStatusEditable = value; }
        }

        /// <summary>作業フォルダ (設定)。IsOldWorkDirectory のときは旧バージョンの作業フォルダ (設定があれば)。</summary>
        public string WorkDirectory => this.IsOldWorkDirectory && !string.IsNullOrEmpty(ConfigManager.GetInstance().Setting.OldWorkDirectory)
            ? ConfigManager.GetInstance().Setting.OldWorkDirectory : ConfigManager.GetInstance().Setting.WorkDirectory;

        /// <summary>選んだデータのファイル名</summary>
        public List<string> SelectDatas => this.userControlDataList1.SelectDatas;

        /// <summary>
        /// 検索画面を出し、条件を「検索結果」のフィルタにする。
        /// </summary>
        protected void SearchFormShowProc(FormSearchBase form_)
        {
            if (form_.ShowDialog(this) == DialogResult.OK)
            {
                this.userControlDataList1.SystemFilter.SetSearch(form_.GetFilterItem());
            }
        }

        /// <summary>
        /// 環境設定画面を出し、作業フォルダが変わったらツリーと一覧を作り直す。
        /// </summary>
        protected void OptionFormShowProc(FormOptionSettingBase form_)
        {
            if (form_.ShowDialog(this) == DialogResult.OK)
            {
                this.ShowWorkDirectory(this.WorkDirectory);
            }
        }

        /// <summary>一覧の印刷プレビュー (表 DATLST)</summary>
        protected virtual void DataListPreview(DataSet _dataSet)
        {
        }

        /// <summary>
        /// 「開く」: 選んだデータを返して閉じる。
        /// </summary>
        protected internal virtual void OpenData()
        {
            if (this.SelectDatas.Count == 0)
            {
                this.MessageMan.MessageShow("DataNotSelected");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ShowWorkDirectory(string directory_)
        {
            Directory.CreateDirectory(this.WorkDirectory);
            this.userControlFolderTree.SetRoots(this.WorkDirectory, Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            this.userControlFolderTree.SelectDirectory = Directory.Exists(directory_) ? directory_ : this.WorkDirectory;
        }

        protected override void OnLoad(EventArgs e)
        {
            // 派生側のデザイナがツリーをフォームに置き直していても、元の場所に戻す。
            this.splitContainer1.Panel1.Controls.Add(this.userControlFolderTree);
            this.userControlFolderTree.Dock = DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 223;
            this.ShowWorkDirectory(ConfigManager.GetInstance().Setting.SelectDirectory ?? this.WorkDirectory);
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            ConfigManager.GetInstance().Save();
        }

        private void userControlFolderTree_SelectDirectoryChanged(object sender, EventArgs e)
        {
            this.userControlDataList1.CurrentDirectory = this.userControlFolderTree.SelectDirectory;
            ConfigManager.GetInstance().Setting.SelectDirectory = this.userControlFolderTree.SelectDirectory;
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Open":
                    this.OpenData();
                    break;
                case "検索":
                    this.SearchFormShow?.Invoke();
                    break;
                case "フィルタ解除":
                    this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
                    break;
                case "環境設定":
                    this.OptionFormShow?.Invoke();
                    break;
                case "印刷":
                    this.DataListPreview(this.userControlDataList1.GetListDataSet());
                    break;
                case "閉じる":
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraToolbarsManager1 = new UltraToolbarsManager(this.components);
            this.splitContainer1 = new SplitContainer();
            this.userControlFolderTree = new UserControlFolderTree();
            this.userControlDataList1 = new UserControlDataList();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // ultraToolbarsManager1
            string[,] tools =
            {
                { "Open", "開く(&O)", "選んだデータを開きます" },
                { "検索", "検索(&S)", "条件に合うデータだけを表示します" },
                { "フィルタ解除", "すべて表示(&A)", "すべてのデータを表示します" },
                { "環境設定", "環境設定(&E)", "作業フォルダなどを設定します" },
                { "印刷", "一覧印刷(&P)", "データ一覧を印刷します" },
                { "ヘルプ", "ヘルプ(&H)", "ヘルプを表示します" },
                { "閉じる", "閉じる(&C)", "この画面を閉じます" },
            };
            for (int i = 0; i < tools.GetLength(0); i++)
            {
                ButtonTool tool = new ButtonTool(tools[i, 0]);
                tool.SharedProps.Caption = tools[i, 1];
                tool.SharedProps.ToolTipText = tools[i, 2];
                this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { tool });
            }
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // splitContainer1
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.userControlFolderTree);
            this.splitContainer1.Panel2.Controls.Add(this.userControlDataList1);
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            // userControlFolderTree
            this.userControlFolderTree.Dock = DockStyle.Fill;
            this.userControlFolderTree.SelectDirectoryChanged += new EventHandler(this.userControlFolderTree_SelectDirectoryChanged);
            // userControlDataList1
            this.userControlDataList1.Dock = DockStyle.Fill;
            this.userControlDataList1.DataDoubleClick += (s, e) => this.OpenData();
            // FormOpenBase
            this.ClientSize = new System.Drawing.Size(984, 669);
            this.Controls.Add(this.splitContainer1);
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormOpenBase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "データを開く";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
