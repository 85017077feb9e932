/*
 * Opens the accounting-data import dialog for the open data. Read-only data is refused with a
 * message before the dialog appears.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// メイン画面: 会計データ取込。
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// 会計データ取込: 開いているデータに会計データ (.mkuchi) を取り込む。読み取り専用のデータには取り込まない。
        /// </summary>
        private void menuFileKaikeiImport_Click(object sender, EventArgs e)
        {
            if (this.D.IsReadOnly)
            {
                this.D.MessageMan.MessageShow("KaikeiReadOnly");
                return;
            }
            // The dialog gets a new MessageManager as well as D's own.
            using (FormKaikeiImport form = new FormKaikeiImport(this, this.D, new MessageManager(), this.D.MessageMan))
            {
                form.ShowDialog(this);
            }
        }
    }
}
