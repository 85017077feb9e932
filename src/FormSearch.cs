/*
 * Search form that, on load, hides the subdirectory panel and the four Yotei/Syusei check boxes.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    public partial class FormSearch : FormSearchBase
    {
        public FormSearch()
        {
            this.InitializeComponent();
        }

        private void FormSearch_Load(object sender, System.EventArgs e)
        {
            this.panel_SubDirectoryCheck.Visible = false;

            // Each box is unchecked before it is hidden, so none stays checked while invisible.
            this.checkYotei.Checked = false;
            this.checkYotei.Visible = false;

            this.checkSyusei.Checked = false;
            this.checkSyusei.Visible = false;

            this.checkSyuseiKakutei.Checked = false;
            this.checkSyuseiKakutei.Visible = false;

            this.checkSyuseiTyukan.Checked = false;
            this.checkSyuseiTyukan.Visible = false;

        }
    }
}
