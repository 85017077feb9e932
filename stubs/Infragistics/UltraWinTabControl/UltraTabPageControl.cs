// Stands in for the Infragistics controls: the page of a tab and the page of controls shared by all tabs.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>タブのページ。</summary>
    public class UltraTabPageControl : TabPage
    {
        /// <summary>このページを持つタブ。</summary>
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>全タブで共有するコントロールのページ。</summary>
    public class UltraTabSharedControlsPage : TabPage
    {
    }
}
