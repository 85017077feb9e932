// Stand-in for the Lambda2 print layer: the header and footer page of the print dialogs.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// ヘッダ・フッタのタブページ。名前を差し込むボタンを持つ (このプログラムの印刷ではどれも使わない)。
    /// </summary>
    public class HeaderFooterPage : UltraTabPageControl
    {
        public Button buttonName1;

        public Button buttonName2;

        public HeaderFooterPage()
        {
            this.buttonName1 = new Button { Text = "法人名", Location = new Point(16, 16), Size = new Size(100, 28) };
            this.buttonName2 = new Button { Text = "代表者名", Location = new Point(124, 16), Size = new Size(100, 28) };
            this.Controls.Add(this.buttonName1);
            this.Controls.Add(this.buttonName2);
        }
    }
}
