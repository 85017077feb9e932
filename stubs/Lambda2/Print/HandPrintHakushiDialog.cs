// Stand-in for the Lambda2 print layer: the base of the blank-paper batch print dialog (form lists on tabs with tick columns).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 白紙印刷ダイアログの基底。印刷タブの中に帳票一覧のタブ (tabPage1～7、Controls[0] が表) を持つ。
    /// 表の列: 0 カラー, 1 (空), 2 帳票名, 3 提出, 4 (空), 5 控, 6 (空), 7 別紙 (初めは隠す), 8 帳票 ID (隠す)。
    /// 帳票の一覧は印刷データのアセンブリの "HAKUSHI.xml" (&lt;list group&gt;&lt;form id name/&gt;…) から読む。
    /// </summary>
    public class HandPrintHakushiDialog : HandPrintDialogBase
    {
        protected UltraTabControl tabPrintList;
        protected UltraTabPageControl tabPage1;
        protected UltraTabPageControl tabPage2;
        protected UltraTabPageControl tabPage3;
        protected UltraTabPageControl tabPage4;
        protected UltraTabPageControl tabPage5;
        protected UltraTabPageControl tabPage6;
        protected UltraTabPageControl tabPage7;
        protected Panel panel4;
        protected HandDataGridView handDataGridView1;
        protected HandDataGridView handDataGridView2;

        private CheckBox checkBoxCheckOff;

        public HandPrintHakushiDialog()
        {
            this.InitializeHakushi();
        }

        /// <summary>印刷データのアセンブリ。</summary>
        public string PRINTDATADLL { get; set; }

        /// <summary>印刷した後でチェックを外すか。</summary>
        public bool IsCheckOff
        {
            get { return this.checkBoxCheckOff.Checked; }
        }

        /// <summary>表を帳票グループ ("内訳書" / "概況書") の一覧で作る。行がなければタブを隠す。</summary>
        public void SetHandGridView(HandDataGridView grid_, string formGroup_)
        {
            grid_.Columns.Clear();
            grid_.Rows.Clear();
            grid_.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "カラー", Width = 60 });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { Visible = false });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "帳票名", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid_.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "提出", Width = 60 });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { Visible = false });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "控", Width = 60 });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { Visible = false });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "別紙", Width = 60, Visible = false });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "ID", Visible = false });
            foreach (XElement form in this.LoadFormList(formGroup_))
            {
                string id = (string)form.Attribute("id");
                if (this.IsID(id, formGroup_))
                {
                    grid_.Rows.Add(true, string.Empty, (string)form.Attribute("name"), false, string.Empty, false, string.Empty, false, id);
                }
            }
            UltraTabPageControl page = grid_.Parent as UltraTabPageControl;
            if (page != null && page.Tab != null)
            {
                page.Tab.Visible = grid_.Rows.Count > 0;
            }
        }

        /// <summary>帳票をこのデータで印刷するか。</summary>
        protected virtual bool IsID(string id_, string formGroup_)
        {
            return true;
        }

        /// <summary>帳票の印刷クラス (入力の有無を見る)。</summary>
        protected virtual PrintClass LoadPrintClass(string id_)
        {
            return null;
        }

        /// <summary>チェック欄が使えて、チェックされているか。</summary>
        public bool IsChecked(DataGridViewRow row_, int column_)
        {
            DataGridViewDisableCheckBoxCell disable = row_.Cells[column_] as DataGridViewDisableCheckBoxCell;
            if (disable != null && (!disable.EnabledCell || !disable.VisibleCell))
            {
                return false;
            }
            return row_.Cells[column_].Value is bool && (bool)row_.Cells[column_].Value;
        }

        public void SetChecked(DataGridViewRow row_, int column_, bool value_)
        {
            row_.Cells[column_].Value = value_;
        }

        private IEnumerable<XElement> LoadFormList(string formGroup_)
        {
            string dll = this.PRINTDATADLL ?? string.Empty;
            string path = Path.IsPathRooted(dll) ? dll : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dll);
            if (!File.Exists(path))
            {
                return new XElement[0];
            }
            using (Stream s = Assembly.LoadFrom(path).GetManifestResourceStream("HAKUSHI.xml"))
            {
                return s == null ? new XElement[0] : XDocument.Load(s).Root.Elements("list").Where(l => (string)l.Attribute("group") == formGroup_).Elements("form").ToList();
            }
        }

        /// <summary>入力のある帳票 (行の ID の描画クラスが印刷する入力があるもの) の行の列にチェックを付ける。</summary>
        private void SelectInput(params int[] columns_)
        {
            foreach (UltraTab tab in this.tabPrintList.Tabs.Where(t => t.Visible))
            {
                HandDataGridView grid = tab.TabPage.Controls.Count > 0 ? tab.TabPage.Controls[0] as HandDataGridView : null;
                if (grid == null)
                {
                    continue;
                }
                foreach (DataGridViewRow row in grid.Rows)
                {
                    string id = Convert.ToString(row.Cells[8].Value);
                    PrintClass pc = this.LoadPrintClass(id);
                    bool input = pc != null && pc.DrawClasses.Any(dc => dc.ID == id && dc.IsExistInput());
                    foreach (int c in columns_)
                    {
                        this.SetChecked(row, c, input);
                    }
                }
            }
        }

        private void InitializeHakushi()
        {
            this.tabPrintList = new UltraTabControl();
            this.panel4 = new Panel();
            this.handDataGridView1 = new HandDataGridView();
            this.handDataGridView2 = new HandDataGridView();
            this.checkBoxCheckOff = new CheckBox();
            this.tabPrintList.BeginInit();
            UltraTabPageControl[] pages = new UltraTabPageControl[7];
            List<UltraTab> tabs = new List<UltraTab>();
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i] = new UltraTabPageControl();
                this.tabPrintList.Controls.Add(pages[i]);
                tabs.Add(new UltraTab { Text = "帳票" + (i + 1), TabPage = pages[i], Visible = i < 2 });
            }
            this.tabPage1 = pages[0];
            this.tabPage2 = pages[1];
            this.tabPage3 = pages[2];
            this.tabPage4 = pages[3];
            this.tabPage5 = pages[4];
            this.tabPage6 = pages[5];
            this.tabPage7 = pages[6];
            this.handDataGridView1.Dock = DockStyle.Fill;
            this.handDataGridView2.Dock = DockStyle.Fill;
            this.tabPage1.Controls.Add(this.handDataGridView1);
            this.tabPage2.Controls.Add(this.handDataGridView2);
            this.tabPrintList.Tabs.AddRange(tabs.ToArray());
            this.tabPrintList.Dock = DockStyle.Fill;
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Height = 30;
            this.checkBoxCheckOff.Text = "印刷した後でチェックを外す";
            this.checkBoxCheckOff.AutoSize = true;
            this.checkBoxCheckOff.Dock = DockStyle.Bottom;
            this.panel3.Controls.Add(this.tabPrintList);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.checkBoxCheckOff);
            this.tabPrintList.EndInit();
            this.buttonAllSelect.Visible = this.buttonTeishutsuSelect.Visible = this.buttonHikaeSelect.Visible = true;
            this.buttonAdjust.Location = new Point(278, 10);
            this.buttonHelp.Location = new Point(394, 10);
            this.buttonAllSelect.Click += (s, e) => this.SelectInput(3, 5);
            this.buttonTeishutsuSelect.Click += (s, e) => this.SelectInput(3);
            this.buttonHikaeSelect.Click += (s, e) => this.SelectInput(5);
        }
    }
}
