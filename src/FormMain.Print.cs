/*
 * Print menu handlers. Preview works on the active child's form ID, taken from its Table_ class
 * name. When the print menu opens, preview is enabled only while such a window is active, and OCR
 * only for 法人事業概況説明書. Hakushi and OCR go straight to PrintUchiwake for the open data.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// メイン画面: 印刷。
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// 作業中の画面の帳票 ID (Table_&lt;ID&gt; の ID)。画面がなければ null。
        /// </summary>
        internal string ActiveFormID
        {
            get
            {
                Form child = this.ActiveMdiChild;
                // For example, class Table_UYOKIN gives UYOKIN. A child whose class name does not
                // start with Table_ gives null.
                return child == null || !child.GetType().Name.StartsWith("Table_") ? null : child.GetType().Name.Substring("Table_".Length);
            }
        }

        private void menuPrint_DropDownOpening(object sender, EventArgs e)
        {
            this.menuPrintPreview.Enabled = this.ActiveFormID != null;
            // OCR 用紙があるのは法人事業概況説明書だけ
            this.menuPrintOCR.Enabled = Gaikyosho.GetGaikyoshoKbn(this.D) == GaikyoShoKbn.法人事業概況説明書;
        }

        /// <summary>
        /// 内訳書・概況書を白紙に印刷する (帳票の一覧から選ぶ)。
        /// </summary>
        private void menuPrintHakushi_Click(object sender, EventArgs e)
        {
            new PrintUchiwake(this.D).Hakushi();
        }

        /// <summary>
        /// 法人事業概況説明書を OCR 用紙に印刷する。
        /// </summary>
        private void menuPrintOCR_Click(object sender, EventArgs e)
        {
            new PrintUchiwake(this.D).OCR();
        }

        /// <summary>
        /// 作業中の画面の帳票を印刷プレビューする。内訳書は小計の設定と印字設定、基本データと法人事業概況説明書は印字設定のボタンを使える。
        /// </summary>
        private void menuPrintPreview_Click(object sender, EventArgs e)
        {
            string id = this.ActiveFormID;
            if (id == null)
            {
                return;
            }
            this.Preview(id);
        }

        internal void Preview(string id_)
        {
            // IDs starting with U get both the subtotal and the print settings buttons. KKIHON and
            // GGAIKY get only the print settings button.
            bool uchiwake = id_.StartsWith("U");
            PrintUchiwake print = new PrintUchiwake(this.D);
            // Messages go through the open data's MessageManager.
            print.MessageManagerKobetu = this.D.MessageMan;
            print.SubTotalSettingButtonEnabled = uchiwake;
            print.PrintSettingButtonEnabled = uchiwake || id_ == "KKIHON" || id_ == "GGAIKY";
            print.Preview(id_);
        }
    }
}
