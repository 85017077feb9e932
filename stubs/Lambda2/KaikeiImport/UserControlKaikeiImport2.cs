// Stand-in for the Lambda2 framework: the page of the accounting-data import where the items to import are chosen.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>
    /// 取込項目の選択。派生クラスが AddItem で並べた項目のうち、会計データにあるものをチェック付きで出す。
    /// </summary>
    public class UserControlKaikeiImport2 : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
        private Label labelCaption;
        internal CheckedListBox checkedListBox1;

        public UserControlKaikeiImport2()
        {
            this.InitializeComponent();
        }

        /// <summary>取り込む項目 (チェックした項目のタグ)</summary>
        public IEnumerable<string> ImportList => this.checkedListBox1.CheckedItems.Cast<ListItem>().Select(i => i.Tag).ToList();

        /// <summary>取り込める項目を足す。</summary>
        protected void AddItem(string tag_, string caption_)
        {
            this.items.Add(new KeyValuePair<string, string>(tag_, caption_));
        }

        /// <summary>会計データにある項目を、すべてチェックして並べる。</summary>
        public void SetKaikeiData(KaikeiData data_)
        {
            this.checkedListBox1.Items.Clear();
            foreach (KeyValuePair<string, string> item in this.items.Where(i => data_.ItProductItems.Contains(i.Key)))
            {
                this.checkedListBox1.Items.Add(new ListItem { Tag = item.Key, Caption = item.Value }, true);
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
            this.labelCaption = new Label();
            this.checkedListBox1 = new CheckedListBox();
            this.SuspendLayout();
            // labelCaption
            this.labelCaption.Dock = DockStyle.Top;
            this.labelCaption.Height = 24;
            this.labelCaption.Text = "取り込む項目を選んでください。取り込む帳票の今のデータは消えて、会計データに置き換わります。";
            // checkedListBox1
            this.checkedListBox1.Dock = DockStyle.Fill;
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.IntegralHeight = false;
            // UserControlKaikeiImport2
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.labelCaption);
            this.Name = "UserControlKaikeiImport2";
            this.ResumeLayout(false);
        }

        private class ListItem
        {
            public string Tag;

            public string Caption;

            public override string ToString()
            {
                return this.Caption;
            }
        }
    }
}
