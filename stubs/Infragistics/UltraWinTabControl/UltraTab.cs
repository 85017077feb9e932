// Stands in for the Infragistics controls: one tab of a tab control and the collection of tabs.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// タブ。文字、表示、有効はページ(TabPage)に写す。
    /// </summary>
    public class UltraTab
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;
        private UltraTabPageControl tabPage;
        private Appearance clientAreaAppearance;

        internal UltraTabControl Owner { get; set; }

        public string Text
        {
            get { return this.text; }
            set
            {
                this.text = value ?? "";
                if (this.tabPage != null)
                {
                    this.tabPage.Text = this.text;
                }
            }
        }

        /// <summary>false のタブはタブ列から外す。</summary>
        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                this.Owner?.SyncPages();
            }
        }

        /// <summary>false のタブはページの中身を操作できなくする。</summary>
        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                this.enabled = value;
                if (this.tabPage != null)
                {
                    this.tabPage.Enabled = value;
                }
            }
        }

        public UltraTabPageControl TabPage
        {
            get { return this.tabPage; }
            set
            {
                this.tabPage = value;
                if (value != null)
                {
                    value.Tab = this;
                    value.Text = this.text;
                    value.Enabled = this.enabled;
                    this.ApplyClientArea();
                }
                this.Owner?.SyncPages();
            }
        }

        /// <summary>Tabs の中の位置。</summary>
        public int Index
        {
            get { return this.Owner == null ? -1 : this.Owner.Tabs.IndexOf(this); }
        }

        /// <summary>選択中のタブの外観(WinForms のタブには写さない)。</summary>
        public Appearance ActiveAppearance { get; set; }

        /// <summary>ページの外観。透明でない背景色をページに写す。</summary>
        public Appearance ClientAreaAppearance
        {
            get { return this.clientAreaAppearance; }
            set { this.clientAreaAppearance = value; this.ApplyClientArea(); }
        }

        private void ApplyClientArea()
        {
            // Only an opaque BackColor reaches the page in this stub; Infragistics draws the whole
            // client area appearance of the tab, image and gradient included.
            Color c = this.clientAreaAppearance == null ? Color.Empty : this.clientAreaAppearance.BackColor;
            if (this.tabPage != null && !c.IsEmpty && c.A == 255)
            {
                this.tabPage.BackColor = c;
            }
        }
    }

    /// <summary>タブコントロールのタブの一覧。</summary>
    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> list = new List<UltraTab>();
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return this.list.Count; }
        }

        public UltraTab this[int index]
        {
            get { return this.list[index]; }
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                tab.Owner = this.owner;
                this.list.Add(tab);
            }
            this.owner.SyncPages();
        }

        public int IndexOf(UltraTab tab)
        {
            return this.list.IndexOf(tab);
        }

        public IEnumerator<UltraTab> GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }
    }
}
