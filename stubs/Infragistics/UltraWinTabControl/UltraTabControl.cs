// Stands in for the Infragistics controls: a tab control whose tabs can be hidden, on a WinForms TabControl.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// タブコントロール。Tabs の見えるタブのページだけを TabPages に並べる。
    /// 非表示のタブや共有ページは TabControl から外して持つ。
    /// </summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private bool initializing;
        private bool syncing;
        private UltraTab lastSelected;

        public UltraTabControl()
        {
            // The stub builds on a WinForms TabControl and puts only the pages of visible tabs in
            // TabPages. The Infragistics UltraTabControl is not a TabControl, and it hides a tab
            // without taking its page out of the control.
            this.Tabs = new UltraTabsCollection(this);
            this.TabPageMargins = new UltraTabPageMargins();
        }

        /// <summary>選択タブが変わった。</summary>
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabsCollection Tabs { get; private set; }

        /// <summary>コントロールの外観(WinForms のタブには写さない)。</summary>
        public new Appearance Appearance { get; set; }

        /// <summary>
        /// In this stub the value is only stored and changes nothing. In Infragistics it decides
        /// whether the application styling library styles the control.
        /// </summary>
        public bool UseAppStyling { get; set; }

        public UltraTabPageMargins TabPageMargins { get; private set; }

        /// <summary>全タブで共有するコントロールのページ(タブとしては並べない)。</summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        /// <summary>タブの文字の周りの余白。</summary>
        public Size TabPadding
        {
            get { return new Size(this.Padding.X, this.Padding.Y); }
            set { this.Padding = new Point(value.Width, value.Height); }
        }

        /// <summary>選択中のタブ。見えないタブを選ぶと何もしない。</summary>
        public new UltraTab SelectedTab
        {
            get
            {
                TabPage page = base.SelectedTab;
                foreach (UltraTab tab in this.Tabs)
                {
                    if (page != null && tab.TabPage == page)
                    {
                        return tab;
                    }
                }
                return null;
            }
            set
            {
                if (value != null && value.TabPage != null && this.TabPages.Contains(value.TabPage))
                {
                    base.SelectedTab = value.TabPage;
                }
            }
        }

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.SyncPages();
        }

        /// <summary>見えるタブのページを Tabs の順に TabPages へ並べ直す。</summary>
        internal void SyncPages()
        {
            if (this.initializing)
            {
                return;
            }
            var want = new List<TabPage>();
            foreach (UltraTab tab in this.Tabs)
            {
                if (tab.Visible && tab.TabPage != null)
                {
                    want.Add(tab.TabPage);
                }
            }
            bool same = want.Count == this.TabPages.Count;
            for (int i = 0; same && i < want.Count; i++)
            {
                same = this.TabPages[i] == want[i];
            }
            if (!same)
            {
                UltraTab selected = this.SelectedTab;
                this.syncing = true;
                try
                {
                    this.SuspendLayout();
                    this.TabPages.Clear();
                    this.TabPages.AddRange(want.ToArray());
                    if (selected != null && want.Contains(selected.TabPage))
                    {
                        base.SelectedTab = selected.TabPage;
                    }
                    this.ResumeLayout();
                }
                finally
                {
                    this.syncing = false;
                }
            }
            this.RaiseSelectedTabChanged();
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!this.syncing)
            {
                this.RaiseSelectedTabChanged();
            }
        }

        private void RaiseSelectedTabChanged()
        {
            UltraTab current = this.SelectedTab;
            if (current == this.lastSelected)
            {
                return;
            }
            UltraTab previous = this.lastSelected;
            this.lastSelected = current;
            this.SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(current, previous));
        }
    }

    /// <summary>タブページの余白の設定。</summary>
    public class UltraTabPageMargins
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>SelectedTabChanged の処理。</summary>
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>SelectedTabChanged の引数。</summary>
    public class SelectedTabChangedEventArgs : System.EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previousSelectedTab)
        {
            this.Tab = tab;
            this.PreviousSelectedTab = previousSelectedTab;
        }

        /// <summary>新しく選ばれたタブ。</summary>
        public UltraTab Tab { get; private set; }

        /// <summary>それまで選ばれていたタブ。</summary>
        public UltraTab PreviousSelectedTab { get; private set; }
    }
}
