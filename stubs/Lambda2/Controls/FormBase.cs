// Stand-in for the Lambda2 framework: the base of its dialogs (tool tips, keys seen by the form first).
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ダイアログの基底。ツールチップの管理を持ち、キーはフォームが先に受け取る。
    /// </summary>
    public class FormBase : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerBase;

        public FormBase()
        {
            this.InitializeComponent();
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
            this.ultraToolTipManagerBase = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
