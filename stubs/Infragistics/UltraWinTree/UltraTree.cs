// Stands in for the Infragistics controls: a tree view with initialisation brackets.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>ツリー。初期化の間は描画を止める。</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        public void BeginInit()
        {
            this.BeginUpdate();
        }

        public void EndInit()
        {
            this.EndUpdate();
        }
    }
}
