// Stands in for the Infragistics controls: a group box with initialisation brackets and a content padding.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// グループボックス。ContentPadding は中身の余白(GroupBox の Padding)。
    /// </summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public UltraGroupBox()
        {
            this.ContentPadding = new GroupBoxContentPadding(this);
        }

        public GroupBoxContentPadding ContentPadding { get; private set; }

        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>グループボックスの中身の余白。値はそのまま持ち主の Padding になる。</summary>
    public class GroupBoxContentPadding
    {
        private readonly Control owner;

        internal GroupBoxContentPadding(Control owner)
        {
            this.owner = owner;
        }

        public int Left
        {
            get { return this.owner.Padding.Left; }
            set { Padding p = this.owner.Padding; p.Left = value; this.owner.Padding = p; }
        }
    }
}
