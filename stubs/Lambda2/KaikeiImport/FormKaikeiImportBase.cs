// Stand-in for the Lambda2 framework: the accounting-data import wizard (choose a file, choose the items, import).
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>
    /// 会計データ取込。0 ページ: フォルダの会計データの一覧 (DataListFilterSet のフィルタ) から選ぶ。
    /// 1 ページ: 取り込む項目を選ぶ。2 ページ: 確認して取り込む (ReadData、AfterImportProc)。
    /// </summary>
    public class FormKaikeiImportBase : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelTitle;
        private Panel panelButton;
        private Button buttonHelp;
        private Button buttonBack;
        internal Button buttonNext;
        private Button buttonCancel;
        private Panel panelList;
        private Panel panelFolder;
        private Label labelFolder;
        private Button buttonFolder;
        internal UserControlDataListKaikei userControlDataListKaikei1;
        private Panel panelConfirm;
        internal TextBox textConfirm;
        private string folderPath = string.Empty;
        private bool loaded;

        /// <summary>取込項目の選択 (1 ページ)。派生クラスが置く。</summary>
        protected internal UserControlKaikeiImport2 userControlKaikeiImport2;

        /// <summary>1 ページの領域</summary>
        protected Panel panelCenter;

        /// <summary>納税者名・事業年度で絞り込む</summary>
        protected internal CheckBox checkBoxFilter1;

        /// <summary>取込できる版の表示</summary>
        protected Label label2;

        /// <summary>取り込むデータ</summary>
        protected DataManager _dataManager;

        /// <summary>会計データの拡張子</summary>
        protected string fileExtention = string.Empty;

        /// <summary>取込できる版</summary>
        protected decimal importVersion;

        protected decimal importMinVersion;

        protected decimal importMaxVersion;

        public FormKaikeiImportBase()
        {
            this.InitializeComponent();
        }

        public FormKaikeiImportBase(DataManager dataManager_, MessageManager messageManager_) : this()
        {
            this._dataManager = dataManager_;
            this.MessageMan = messageManager_;
        }

        /// <summary>取り込むデータ</summary>
        public DataManager DataManager => this._dataManager;

        public MessageManager MessageMan { get; private set; }

        /// <summary>今のページ (0 から)</summary>
        protected internal int PageNo { get; private set; }

        /// <summary>絞り込むか</summary>
        protected internal bool IsFilter { get; set; }

        /// <summary>会計データのフォルダ</summary>
        protected string FolderPath
        {
            get { return this.folderPath; }
            set
            {
                this.folderPath = value ?? string.Empty;
                this.labelFolder.Text = this.folderPath;
            }
        }

        /// <summary>一覧のフィルタを作る (派生クラスが条件を決める)。</summary>
        public virtual void DataListFilterSet(UserControlDataListKaikei userControlDataList_)
        {
        }

        /// <summary>会計データのフォルダを設定に残す (フォルダを選び直したとき)。</summary>
        protected virtual void SettingProductKaikeiDataDirectory()
        {
        }

        /// <summary>ルート要素に位置したリーダーから取込対象のデータを読む。</summary>
        protected virtual void ReadData(XmlReader reader_)
        {
        }

        /// <summary>取り込んだ後の処理 (計算・再表示)。</summary>
        protected virtual void AfterImportProc()
        {
        }

        protected virtual void checkBoxFilter1_CheckedChanged(object sender, EventArgs e)
        {
            this.IsFilter = this.checkBoxFilter1.Checked;
            if (this.loaded)
            {
                this.RefreshList();
            }
        }

        protected virtual void buttonHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>フォルダを読み直し、フィルタを作り直して一覧を出す。</summary>
        internal void RefreshList()
        {
            this.userControlDataListKaikei1.CurrentDirectory = this.FolderPath;
            this.userControlDataListKaikei1.Extension = this.fileExtention;
            this.DataListFilterSet(this.userControlDataListKaikei1);
            this.userControlDataListKaikei1.Redraw();
        }

        /// <summary>「次へ」: 選んだ会計データの版を確かめて項目へ、項目を選んだら確認へ、確認のページでは取り込む。</summary>
        internal void NextPage()
        {
            KaikeiData data = this.userControlDataListKaikei1.SelectData;
            switch (this.PageNo)
            {
                case 0:
                    if (data == null)
                    {
                        this.MessageMan.MessageShow("KaikeiNotSelected");
                        return;
                    }
                    if (data.Version < this.importMinVersion || data.Version > this.importMaxVersion)
                    {
                        this.MessageMan.MessageShow("KaikeiVersion", data.Version.ToString(CultureInfo.InvariantCulture), this.importVersion.ToString(CultureInfo.InvariantCulture));
                        return;
                    }
                    this.userControlKaikeiImport2.SetKaikeiData(data);
                    this.ShowPage(1);
                    return;
                case 1:
                    if (!this.userControlKaikeiImport2.ImportList.Any())
                    {
                        this.MessageMan.MessageShow("KaikeiItemNotSelected");
                        return;
                    }
                    this.textConfirm.Text = string.Join(Environment.NewLine, new[]
                    {
                        "ファイル：" + data.FileName,
                        "納税者名：" + data.ItItem("name"),
                        "事業年度：" + data.ItItem("start_date_ad") + "～" + data.ItItem("end_date_ad"),
                        string.Empty,
                        "取り込む項目：",
                    }.Concat(this.userControlKaikeiImport2.checkedListBox1.CheckedItems.Cast<object>().Select(i => "　" + i)));
                    this.ShowPage(2);
                    return;
                default:
                    this.Import(data);
                    return;
            }
        }

        /// <summary>取り込む。変更の通知を止めて ReadData、戻してから AfterImportProc。</summary>
        private void Import(KaikeiData data_)
        {
            bool invoke = this._dataManager.InvokeEvent;
            try
            {
                this._dataManager.InvokeEvent = false;
                using (XmlReader reader = XmlReader.Create(data_.FileName))
                {
                    reader.MoveToContent();
                    this.ReadData(reader);
                }
            }
            catch (Exception e) when (e is System.IO.IOException || e is XmlException || e is UnauthorizedAccessException)
            {
                this.MessageMan.MessageShow("KaikeiImportError", data_.FileName, e.Message);
                return;
            }
            finally
            {
                this._dataManager.InvokeEvent = invoke;
                this._dataManager.Modified = true;
            }
            this.AfterImportProc();
            this.MessageMan.MessageShow("KaikeiImported", data_.FileName);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ShowPage(int pageNo_)
        {
            this.PageNo = pageNo_;
            this.labelTitle.Text = new[] { "1. 会計データの選択", "2. 取込項目の選択", "3. 取込の確認" }[pageNo_];
            this.panelList.Visible = pageNo_ == 0;
            this.panelCenter.Visible = pageNo_ == 1;
            this.panelConfirm.Visible = pageNo_ == 2;
            this.buttonBack.Enabled = pageNo_ > 0;
            this.buttonNext.Text = pageNo_ == 2 ? "取込(&I)" : "次へ(&N) >";
            this.UpdateButtons();
        }

        private void UpdateButtons()
        {
            this.buttonNext.Enabled = this.PageNo != 0 || this.userControlDataListKaikei1.SelectData != null;
        }

        private void buttonFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "会計データのフォルダを選んでください。";
                dialog.SelectedPath = this.FolderPath;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.FolderPath = dialog.SelectedPath;
            }
            this.SettingProductKaikeiDataDirectory();
            this.RefreshList();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.loaded = true;
            this.ShowPage(0);
            this.RefreshList();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            ConfigManager.GetInstance().Save();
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
            this.labelTitle = new Label();
            this.panelButton = new Panel();
            this.buttonHelp = new Button();
            this.buttonBack = new Button();
            this.buttonNext = new Button();
            this.buttonCancel = new Button();
            this.panelList = new Panel();
            this.panelFolder = new Panel();
            this.labelFolder = new Label();
            this.buttonFolder = new Button();
            this.checkBoxFilter1 = new CheckBox();
            this.userControlDataListKaikei1 = new UserControlDataListKaikei();
            this.label2 = new Label();
            this.panelCenter = new Panel();
            this.panelConfirm = new Panel();
            this.textConfirm = new TextBox();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.Dock = DockStyle.Top;
            this.labelTitle.Font = new Font(this.Font.FontFamily, 11F, FontStyle.Bold);
            this.labelTitle.Height = 32;
            this.labelTitle.Padding = new Padding(8, 0, 0, 0);
            this.labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            // panelButton (右寄せのボタンは幅を決めてから置く)
            this.panelButton.Size = new Size(716, 44);
            this.panelButton.Controls.AddRange(new Control[] { this.buttonHelp, this.buttonBack, this.buttonNext, this.buttonCancel });
            this.panelButton.Dock = DockStyle.Bottom;
            this.buttonHelp.Location = new Point(8, 8);
            this.buttonHelp.Size = new Size(90, 28);
            this.buttonHelp.Text = "ヘルプ(&H)";
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            this.buttonBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonBack.Location = new Point(426, 8);
            this.buttonBack.Size = new Size(90, 28);
            this.buttonBack.Text = "< 戻る(&B)";
            this.buttonBack.Click += (s, e) => this.ShowPage(this.PageNo - 1);
            this.buttonNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonNext.Location = new Point(522, 8);
            this.buttonNext.Size = new Size(90, 28);
            this.buttonNext.Click += (s, e) => this.NextPage();
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(618, 8);
            this.buttonCancel.Size = new Size(90, 28);
            this.buttonCancel.Text = "キャンセル";
            // panelList
            this.panelList.Controls.Add(this.userControlDataListKaikei1);
            this.panelList.Controls.Add(this.checkBoxFilter1);
            this.panelList.Controls.Add(this.panelFolder);
            this.panelList.Controls.Add(this.label2);
            this.panelList.Dock = DockStyle.Fill;
            this.panelFolder.Controls.Add(this.labelFolder);
            this.panelFolder.Controls.Add(this.buttonFolder);
            this.panelFolder.Dock = DockStyle.Top;
            this.panelFolder.Height = 30;
            this.labelFolder.AutoEllipsis = true;
            this.labelFolder.BorderStyle = BorderStyle.Fixed3D;
            this.labelFolder.Dock = DockStyle.Fill;
            this.labelFolder.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonFolder.Dock = DockStyle.Right;
            this.buttonFolder.Text = "参照(&R)...";
            this.buttonFolder.Width = 90;
            this.buttonFolder.Click += new EventHandler(this.buttonFolder_Click);
            this.checkBoxFilter1.Dock = DockStyle.Top;
            this.checkBoxFilter1.Height = 26;
            this.checkBoxFilter1.Text = "開いているデータと納税者名・事業年度が同じ会計データだけを表示する(&F)";
            this.checkBoxFilter1.CheckedChanged += new EventHandler(this.checkBoxFilter1_CheckedChanged);
            this.userControlDataListKaikei1.Dock = DockStyle.Fill;
            this.userControlDataListKaikei1.SelectedChanged += (s, e) => this.UpdateButtons();
            this.userControlDataListKaikei1.DataDoubleClick += (s, e) => this.NextPage();
            this.label2.Dock = DockStyle.Bottom;
            this.label2.Height = 24;
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // panelCenter
            this.panelCenter.Dock = DockStyle.Fill;
            this.panelCenter.Visible = false;
            // panelConfirm
            this.panelConfirm.Controls.Add(this.textConfirm);
            this.panelConfirm.Dock = DockStyle.Fill;
            this.panelConfirm.Visible = false;
            this.textConfirm.Dock = DockStyle.Fill;
            this.textConfirm.Multiline = true;
            this.textConfirm.ReadOnly = true;
            this.textConfirm.ScrollBars = ScrollBars.Vertical;
            // FormKaikeiImportBase
            this.AcceptButton = this.buttonNext;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(716, 500);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelConfirm);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.labelTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKaikeiImportBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会計データ取込";
            this.ResumeLayout(false);
        }
    }
}
