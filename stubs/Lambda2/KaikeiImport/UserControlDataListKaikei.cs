// Stand-in for the Lambda2 framework: the list of accounting-data files in a folder, filtered by the system filter.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>
    /// 会計データ一覧。フォルダの会計データのうち、選んでいるフィルタに合うものを並べる。
    /// </summary>
    public class UserControlDataListKaikei : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        internal ListView listView1;

        public UserControlDataListKaikei()
        {
            this.InitializeComponent();
            this.SystemFilter = new SystemFilterKaikei();
            this.Datas = new List<KaikeiData>();
            this.Extension = string.Empty;
        }

        /// <summary>選んでいるデータが変わった</summary>
        public event EventHandler SelectedChanged;

        /// <summary>一覧の行がダブルクリックされた</summary>
        public event EventHandler DataDoubleClick;

        public SystemFilterKaikei SystemFilter { get; private set; }

        /// <summary>一覧のフォルダ</summary>
        public string CurrentDirectory { get; set; }

        /// <summary>会計データの拡張子 (".mkuchi")</summary>
        public string Extension { get; set; }

        /// <summary>一覧に出しているデータ</summary>
        public List<KaikeiData> Datas { get; private set; }

        /// <summary>選んでいるデータ。なければ null。</summary>
        public KaikeiData SelectData => this.listView1.SelectedIndices.Count == 0 ? null : this.Datas[this.listView1.SelectedIndices[0]];

        /// <summary>
        /// フォルダを読み直し、フィルタに合うデータを並べる。読めないファイルは出さない。
        /// </summary>
        public void Redraw()
        {
            this.Datas = new List<KaikeiData>();
            if (!string.IsNullOrEmpty(this.CurrentDirectory) && Directory.Exists(this.CurrentDirectory))
            {
                foreach (string file in Directory.GetFiles(this.CurrentDirectory, "*" + this.Extension).OrderBy(f => f, StringComparer.Ordinal))
                {
                    KaikeiData data;
                    try
                    {
                        data = new KaikeiData(file);
                    }
                    catch (Exception e) when (e is IOException || e is System.Xml.XmlException || e is UnauthorizedAccessException)
                    {
                        continue;
                    }
                    if (this.SystemFilter.CurrentFilterItem == null || this.SystemFilter.CurrentFilterItem.IsMatch(data))
                    {
                        this.Datas.Add(data);
                    }
                }
            }
            this.listView1.BeginUpdate();
            this.listView1.Items.Clear();
            foreach (KaikeiData data in this.Datas)
            {
                string nendo = data.ItItem("start_date_ad") == string.Empty && data.ItItem("end_date_ad") == string.Empty ? string.Empty : data.ItItem("start_date_ad") + "～" + data.ItItem("end_date_ad");
                this.listView1.Items.Add(new ListViewItem(new[]
                {
                    data.ItItem("name"),
                    nendo,
                    data.Version.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    File.GetLastWriteTime(data.FileName).ToString("yyyy/MM/dd HH:mm:ss"),
                    Path.GetFileName(data.FileName),
                }));
            }
            if (this.listView1.Items.Count > 0)
            {
                this.listView1.Items[0].Selected = true;
            }
            this.listView1.EndUpdate();
            this.SelectedChanged?.Invoke(this, EventArgs.Empty);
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
            this.listView1 = new ListView();
            this.SuspendLayout();
            // listView1
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.View = View.Details;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.Columns.Add("納税者名", 200);
            this.listView1.Columns.Add("事業年度", 170);
            this.listView1.Columns.Add("版", 40);
            this.listView1.Columns.Add("更新日時", 130);
            this.listView1.Columns.Add("ファイル名", 160);
            this.listView1.SelectedIndexChanged += (s, e) => this.SelectedChanged?.Invoke(this, e);
            this.listView1.DoubleClick += (s, e) => this.DataDoubleClick?.Invoke(this, e);
            // UserControlDataListKaikei
            this.Controls.Add(this.listView1);
            this.Name = "UserControlDataListKaikei";
            this.ResumeLayout(false);
        }
    }
}
