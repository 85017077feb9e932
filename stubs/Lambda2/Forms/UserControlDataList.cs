// Stand-in for the Lambda2 framework: the list of data files in a folder, with filters, check column and property panel.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データ一覧。フォルダのデータファイルをヘッダの値で並べ、選んでいるフィルタに合うものだけを出す。
    /// </summary>
    public partial class UserControlDataList : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panelTop;
        private ComboBox comboFilter;
        private Label labelDirectory;
        internal ListView listView1;
        private Panel panelButton;
        private Button buttonCheckAll;
        private Button buttonUncheckAll;
        private Panel panelProperty;
        private ListView listProperty;
        private CheckBox checkReadOnly;
        private string currentDirectory = string.Empty;
        private bool isStatusEditable;

        public UserControlDataList()
        {
            this.InitializeComponent();
            this.Check = new DataListCheck(this.listView1);
            this.SystemFilter = new SystemFilter();
            this.SystemFilter.Select(this.SystemFilter.FilterItems[0]);
            this.SystemFilter.Changed += (s, e) => this.Redraw();
            this.Datas = new List<Dictionary<string, string>>();
        }

        /// <summary>一覧の行がダブルクリックされた</summary>
        public event EventHandler DataDoubleClick;

        /// <summary>チェック列</summary>
        public DataListCheck Check { get; private set; }

        public SystemFilter SystemFilter { get; private set; }

        /// <summary>一覧に出しているデータのタグ (ヘッダの X_ 項目、Edition、FileName、LastWriteTime)</summary>
        public List<Dictionary<string, string>> Datas { get; private set; }

        /// <summary>全選択・全解除のボタン</summary>
        public bool IsUseButtonPanel
        {
            get { return this.panelButton.Visible; }
            set { this.panelButton.Visible = value; }
        }

        public bool PropertyPanelVisible
        {
            get { return this.panelProperty.Visible; }
            set { this.panelProperty.Visible = value; }
        }

        public bool MultiSelect
        {
            get { return this.listView1.MultiSelect; }
            set { this.listView1.MultiSelect = value; }
        }

        /// <summary>プロパティ欄でファイルの読み取り専用を切り替えられる</summary>
        public bool IsStatusEditable
        {
            get { return this.isStatusEditable; }
            set { this.isStatusEditable = value; this.ShowProperty(); }
        }

        /// <summary>一覧のフォルダ。設定すると読み直す。</summary>
        public string CurrentDirectory
        {
            get { return this.currentDirectory; }
            set
            {
                this.currentDirectory = value ?? string.Empty;
                this.Redraw();
            }
        }

        /// <summary>チェック列を使うときはチェックした、使わないときは選んだデータのファイル名。</summary>
        public List<string> SelectDatas
        {
            get
            {
                IEnumerable<ListViewItem> items = this.Check.IsUse ? this.listView1.Items.Cast<ListViewItem>().Where(i => i.Checked) : this.listView1.SelectedItems.Cast<ListViewItem>();
                return items.Select(i => (string)i.Tag).ToList();
            }
        }

        /// <summary>
        /// フォルダのデータファイルのタグを読む。読めないファイルはファイル名と更新日時だけ。
        /// </summary>
        public static List<Dictionary<string, string>> ReadDatas(string directory_, bool subDirectory_)
        {
            List<Dictionary<string, string>> datas = new List<Dictionary<string, string>>();
            if (string.IsNullOrEmpty(directory_) || !Directory.Exists(directory_))
            {
                return datas;
            }
            foreach (string file in Directory.GetFiles(directory_, "*" + DataManager.EXTENSION, subDirectory_ ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).OrderBy(f => f, StringComparer.Ordinal))
            {
                Dictionary<string, string> tags;
                try
                {
                    tags = DataManager.ReadHeader(file);
                }
                catch (Exception e) when (e is IOException || e is System.Xml.XmlException || e is UnauthorizedAccessException)
                {
                    tags = new Dictionary<string, string>();
                }
                tags["FileName"] = file;
                tags["LastWriteTime"] = File.GetLastWriteTime(file).ToString("s", CultureInfo.InvariantCulture);
                datas.Add(tags);
            }
            return datas;
        }

        /// <summary>
        /// 事業年度 (元号×10^6 + 年×10^4 + 月×100 + 日 の二つ) を「令和3年04月01日～令和4年03月31日」にする。
        /// </summary>
        public static string FormatNendo(IDictionary<string, string> tags_)
        {
            string[] s = new[] { "X_JIGYONENDOFROM", "X_JIGYONENDOTO" }.Select(n =>
            {
                string v;
                int i;
                if (!tags_.TryGetValue(n, out v) || !int.TryParse(v, out i) || i == 0)
                {
                    return string.Empty;
                }
                string gengo = i / 1000000 == 0 ? string.Empty : ((CommonUtility.Gengo)(i / 1000000)).ToString();
                return string.Format("{0}{1}年{2:00}月{3:00}日", gengo, i / 10000 % 100, i / 100 % 100, i % 100);
            }).ToArray();
            return s[0] == string.Empty && s[1] == string.Empty ? string.Empty : s[0] + "～" + s[1];
        }

        private static string Tag(IDictionary<string, string> tags_, string name_)
        {
            string v;
            return tags_.TryGetValue(name_, out v) ? v : string.Empty;
        }

        /// <summary>
        /// フォルダを読み直し、フィルタに合うデータを並べる。
        /// </summary>
        public void Redraw()
        {
            FilterItem filter = this.SystemFilter.CurrentFilterItem;
            this.Datas = ReadDatas(this.currentDirectory, filter != null && filter.IsSubDirectory)
                .Where(t => (filter == null || filter.IsMatch(t)) && this.IsShowEdition(t)).ToList();
            this.labelDirectory.Text = this.currentDirectory;
            this.comboFilter.Items.Clear();
            this.comboFilter.Items.AddRange(this.SystemFilter.FilterItems.ToArray());
            this.comboFilter.SelectedItem = filter;
            this.listView1.BeginUpdate();
            this.listView1.Items.Clear();
            foreach (Dictionary<string, string> tags in this.Datas)
            {
                ListViewItem item = new ListViewItem(new[]
                {
                    Tag(tags, "X_NOZEISHANM"),
                    FormatNendo(tags),
                    Tag(tags, "X_SEIRIBANGO"),
                    DateTime.Parse(tags["LastWriteTime"], CultureInfo.InvariantCulture).ToString("yyyy/MM/dd HH:mm:ss"),
                    Path.GetFileName(tags["FileName"]),
                });
                item.Tag = tags["FileName"];
                this.listView1.Items.Add(item);
            }
            this.listView1.EndUpdate();
            this.ShowProperty();
        }

        /// <summary>
        /// 一覧の印刷用のデータ (表 DATLST)。
        /// </summary>
        public DataSet GetListDataSet()
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("DATLST");
            string[] columns = { "NAME", "NENDO", "SEIRIBANGO", "LASTWRITETIME", "FILENAME" };
            foreach (string c in columns)
            {
                t.Columns.Add(c, typeof(string));
            }
            foreach (ListViewItem item in this.listView1.Items)
            {
                t.Rows.Add(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => (object)s.Text).ToArray());
            }
            return ds;
        }

        /// <summary>
        /// 選んでいるデータのヘッダの値をプロパティ欄に出す。
        /// </summary>
        private void ShowProperty()
        {
            this.listProperty.Items.Clear();
            ListViewItem focused = this.listView1.SelectedItems.Count > 0 ? this.listView1.SelectedItems[0] : null;
            this.checkReadOnly.Enabled = focused != null && this.isStatusEditable;
            if (focused == null)
            {
                return;
            }
            Dictionary<string, string> tags = this.Datas[focused.Index];
            foreach (string[] p in new[]
            {
                new[] { "法人名", Tag(tags, "X_NOZEISHANM") },
                new[] { "事業年度", FormatNendo(tags) },
                new[] { "整理番号", Tag(tags, "X_SEIRIBANGO") },
                new[] { "更新日時", focused.SubItems[3].Text },
                new[] { "ファイル", tags["FileName"] },
                new[] { "版", Tag(tags, "Edition") },
            })
            {
                this.listProperty.Items.Add(new ListViewItem(p));
            }
            this.checkReadOnly.CheckedChanged -= this.checkReadOnly_CheckedChanged;
            this.checkReadOnly.Checked = (File.GetAttributes(tags["FileName"]) & FileAttributes.ReadOnly) != 0;
            this.checkReadOnly.CheckedChanged += this.checkReadOnly_CheckedChanged;
        }

        private void checkReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            string file = (string)this.listView1.SelectedItems[0].Tag;
            FileAttributes a = File.GetAttributes(file);
            File.SetAttributes(file, this.checkReadOnly.Checked ? a | FileAttributes.ReadOnly : a & ~FileAttributes.ReadOnly);
        }

        private void comboFilter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.SystemFilter.Select((FilterItem)this.comboFilter.SelectedItem);
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.listView1.Items)
            {
                item.Checked = sender == this.buttonCheckAll;
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            this.DataDoubleClick?.Invoke(this, e);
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
            this.panelTop = new Panel();
            this.comboFilter = new ComboBox();
            this.labelDirectory = new Label();
            this.listView1 = new ListView();
            this.panelButton = new Panel();
            this.buttonCheckAll = new Button();
            this.buttonUncheckAll = new Button();
            this.panelProperty = new Panel();
            this.listProperty = new ListView();
            this.checkReadOnly = new CheckBox();
            this.InitializePanelHoteiConvert();
            this.SuspendLayout();
            // panelTop
            this.panelTop.Controls.Add(this.labelDirectory);
            this.panelTop.Controls.Add(this.comboFilter);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 30;
            // comboFilter
            this.comboFilter.Dock = DockStyle.Left;
            this.comboFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboFilter.Width = 180;
            this.comboFilter.SelectionChangeCommitted += new EventHandler(this.comboFilter_SelectionChangeCommitted);
            // labelDirectory
            this.labelDirectory.Dock = DockStyle.Fill;
            this.labelDirectory.TextAlign = ContentAlignment.MiddleLeft;
            this.labelDirectory.AutoEllipsis = true;
            // listView1
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.View = View.Details;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.CheckBoxes = true;
            this.listView1.MultiSelect = false;
            this.listView1.Columns.Add("法人名", 200);
            this.listView1.Columns.Add("事業年度", 250);
            this.listView1.Columns.Add("整理番号", 80);
            this.listView1.Columns.Add("更新日時", 140);
            this.listView1.Columns.Add("ファイル名", 160);
            this.listView1.SelectedIndexChanged += (s, e) => this.ShowProperty();
            this.listView1.DoubleClick += new EventHandler(this.listView1_DoubleClick);
            // panelButton
            this.panelButton.Controls.Add(this.buttonUncheckAll);
            this.panelButton.Controls.Add(this.buttonCheckAll);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Height = 34;
            this.buttonCheckAll.Location = new Point(4, 4);
            this.buttonCheckAll.Size = new Size(110, 26);
            this.buttonCheckAll.Text = "すべて選択";
            this.buttonCheckAll.Click += new EventHandler(this.buttonCheck_Click);
            this.buttonUncheckAll.Location = new Point(120, 4);
            this.buttonUncheckAll.Size = new Size(110, 26);
            this.buttonUncheckAll.Text = "すべて解除";
            this.buttonUncheckAll.Click += new EventHandler(this.buttonCheck_Click);
            // panelProperty
            this.panelProperty.Controls.Add(this.listProperty);
            this.panelProperty.Controls.Add(this.checkReadOnly);
            this.panelProperty.Dock = DockStyle.Bottom;
            this.panelProperty.Height = 150;
            this.listProperty.Dock = DockStyle.Fill;
            this.listProperty.View = View.Details;
            this.listProperty.HeaderStyle = ColumnHeaderStyle.None;
            this.listProperty.Columns.Add("項目", 100);
            this.listProperty.Columns.Add("値", 500);
            this.checkReadOnly.Dock = DockStyle.Bottom;
            this.checkReadOnly.Text = "読み取り専用";
            this.checkReadOnly.CheckedChanged += new EventHandler(this.checkReadOnly_CheckedChanged);
            // UserControlDataList
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panelProperty);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.panelHoteiConvert);
            this.Controls.Add(this.panelTop);
            this.Name = "UserControlDataList";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 一覧のチェック列。
    /// </summary>
    public class DataListCheck
    {
        private readonly ListView listView;

        internal DataListCheck(ListView listView_)
        {
            this.listView = listView_;
        }

        public bool IsUse
        {
            get { return this.listView.CheckBoxes; }
            set { this.listView.CheckBoxes = value; }
        }
    }
}
