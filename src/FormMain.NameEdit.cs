/*
 * Tool and help menu handlers: editing the names of the other sheets, option settings, and version
 * information, which receives D.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// メイン画面: 帳票名の編集、環境設定とバージョン情報。
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// その他(1)～(5) の印刷タイトルとメニュー名を編集し、ツリーと開いている画面の名前を直す。
        /// </summary>
        private void menuToolNameEdit_Click(object sender, EventArgs e)
        {
            using (FormNameEdit form = new FormNameEdit(this.D))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // Names are refreshed only on OK. Cancel leaves the tree and the windows as
                    // they were.
                    this.RefreshSheetNames();
                }
            }
        }

        /// <summary>
        /// MainMenu の名前でツリーを作り直し、開いているその他(1)～(5) の画面の見出しを新しい名前にする。
        /// </summary>
        internal void RefreshSheetNames()
        {
            // The tree is rebuilt first, so it takes its names from the same MainMenu data.
            this.BuildTree();
            foreach (Form child in this.MdiChildren)
            {
                string id = child.GetType().Name.Replace("Table_", "");
                // Only windows whose ID (the class name without Table_) starts with UHOKA get a
                // new caption. For example, Table_UHOKA1 gets GetUHOKAMenuName("UHOKA1", D).
                if (id.StartsWith("UHOKA"))
                {
                    child.Text = FormNameEdit.GetUHOKAMenuName(id, this.D);
                }
            }
        }

        /// <summary>
        /// 環境設定を表示する。
        /// </summary>
        private void menuToolOption_Click(object sender, EventArgs e)
        {
            using (FormOptionSetting form = new FormOptionSetting())
            {
                form.ShowDialog(this);
            }
        }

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
