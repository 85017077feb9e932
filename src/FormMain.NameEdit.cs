using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// メイン画面: 帳票名の編集とバージョン情報。
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// バージョン情報を表示する。
        /// </summary>
        private void menuHelpVersion_Click(object sender, EventArgs e)
        {
            using (FormVersionInfo form = new FormVersionInfo())
            {
                form.DM = this.D;
                form.ShowDialog(this);
            }
        }
    }
}
