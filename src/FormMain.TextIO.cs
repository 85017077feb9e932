/*
 * Both text-file menu commands open the same modal FormTextIO dialog, and only the mode passed to
 * ShowTextIO differs. The dialog gets this window, the open data, that data's message manager and
 * its calculation object.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// メイン画面: テキストファイルの読込と出力。
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// テキストファイルの読込: 開いているデータへ読み込む (読込後は FormTextIO が再計算して子画面を描き直す)。
        /// </summary>
        private void menuFileTextInput_Click(object sender, EventArgs e)
        {
            this.ShowTextIO(FormTextIO.TextIO.読込);
        }

        /// <summary>
        /// テキストファイルの出力: 開いているデータを帳票ごとのファイルに書き出す。
        /// </summary>
        private void menuFileTextOutput_Click(object sender, EventArgs e)
        {
            this.ShowTextIO(FormTextIO.TextIO.出力);
        }

        private void ShowTextIO(FormTextIO.TextIO type_)
        {
            // D and Calc are read when the dialog opens, so it always works on whatever OpenData
            // last set; the using block disposes the dialog once it closes.
            using (FormTextIO form = new FormTextIO(this, type_, this.D, this.D.MessageMan, this.Calc))
            {
                form.ShowDialog();
            }
        }
    }
}
