/*
 * Handles row focus changes and PageUp/PageDown keys for this form, with NameSub as the state the
 * two handlers share. When a different row gets focus, the row's control name is mapped to a menu
 * key in NameSub, and then the enclosing FormMain's TreeActive is called. PageUp and PageDown find
 * NameSub among the MainMenu rows of the GAIKY1 and GAIKY0 groups, ordered by SORT, and pass the
 * ID of the neighbouring entry to MoveIndex. Dispose releases the components container before the
 * base class.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31
{
    public partial class Table_GGAIKY : FormMDIBase
    {

        /// <summary>
        /// セルを移動しときに発生するイベント
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            // The row-change check runs before the base handler, so the comparison uses this.Row
            // as it stood when the event arrived.
            bool isChange = false;
            try
            {
                if (sender != null && sender is Hand.Fendevio.Lambda.Controls.Row)
                {
                    // The casts to object make this a reference comparison, so only a different
                    // Row instance counts as a change. A null sender or a non-Row sender leaves
                    // isChange false, and the menu update below is skipped.
                    if ((object)this.Row != (object)(Hand.Fendevio.Lambda.Controls.Row)sender)
                    {
                        isChange = true;
                    }
                }
            }
            catch { }
            // The base handler runs whether or not the row changed, and also after any exception
            // in the check above.
            base.FormMDIBase_EnterCell(sender);
            try
            {
                if (isChange)
                {
                    FormMain f;
                    // The form must sit two parent levels below a FormMain; otherwise the method
                    // returns without touching NameSub.
                    if (this.Parent.Parent is FormMain)
                    {
                        f = (FormMain)this.Parent.Parent;
                    }
                    else { return; }

                    // Row names do not map in numeric order: row20 gives GAIK03 and row12 gives
                    // GAIK06. A name not listed leaves NameSub unchanged, but TreeActive still
                    // runs.
                    switch ((sender as Hand.Fendevio.Lambda.Controls.Row).Name)
                    {
                        case "row1":
                            NameSub = "GAIK00_GAIKY";
                            break;
                        case "row2":
                            NameSub = "GAIK01_GAIKY";
                            break;
                        case "row3":
                            NameSub = "GAIK02_GAIKY";
                            break;
                        case "row20":
                            NameSub = "GAIK03_GAIKY";
                            break;
                        case "row4":
                            NameSub = "GAIK04_GAIKY";
                            break;
                        case "row5":
                            NameSub = "GAIK05_GAIKY";
                            break;
                        case "row12":
                            NameSub = "GAIK06_GAIKY";
                            break;
                        case "row7":
                            NameSub = "GAIK07_GAIKY";
                            break;
                        case "row6":
                            NameSub = "GAIK08_GAIKY";
                            break;
                        case "row19":
                            NameSub = "GAIK09_GAIKY";
                            break;
                        case "row8":
                            NameSub = "GAIK10_GAIKY";
                            break;
                        case "row9":
                            NameSub = "GAIK11_GAIKY";
                            break;
                        case "row10":
                            NameSub = "GAIK12_GAIKY";
                            break;
                        case "row11":
                            NameSub = "GAIK13_GAIKY";
                            break;
                        case "row13":
                            NameSub = "GAIK14_GAIKY";
                            break;
                        case "row14":
                            NameSub = "GAIK15_GAIKY";
                            break;
                        case "row15":
                            NameSub = "GAIK16_GAIKY";
                            break;
                        case "row16":
                            NameSub = "GAIK17_GAIKY";
                            break;
                        case "row17":
                            NameSub = "GAIK18_GAIKY";
                            break;
                        case "row18":
                            NameSub = "GAIK19_GAIKY";
                            break;
                    }
                    // Called after the switch, so it runs with NameSub already set for the new
                    // row.
                    f.TreeActive();
                }
            }
            catch { }
        }

        /// <summary>
        /// キーを押し下げたとき
        /// </summary>
        private void Table_GGAIKY_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception, such as a missing MainMenu table or column, is caught here, so a key
            // press never raises an error out of this handler.
            try
            {
                string sMenuNo = string.Empty;
                DataRow[] tR;
                switch (e.KeyCode)
                {
                    case Keys.PageUp:
                        // Handled is set before the lookup, so the key is consumed even when no
                        // move follows.
                        e.Handled = true;
                        // An entry matches when ID plus "_" plus KUBUN equals NameSub. For
                        // example, ID GAIK05 with KUBUN GAIKY matches NameSub GAIK05_GAIKY.
                        tR = this.D.T.Tables["MainMenu"].Select(" [PARENT_ID] = 'GAIKY1'", "SORT");
                        for (int i = 0; i < tR.Length; i++)
                        {
                            if (NameSub == tR[i]["ID"].ToString() + "_" + tR[i]["KUBUN"].ToString())
                            {
                                // At the first GAIKY1 entry, PageUp goes to the fixed key GAIK11
                                // rather than to the last GAIKY0 entry.
                                if (i == 0)
                                {
                                    sMenuNo = "GAIK11";
                                }
                                else
                                {
                                    sMenuNo = tR[i - 1]["ID"].ToString();
                                }
                                break;
                            }
                        }
                        // GAIKY0 is searched only when NameSub was not found in GAIKY1. Its first
                        // entry has no predecessor, so sMenuNo stays empty there and nothing
                        // moves.
                        if (sMenuNo == string.Empty)
                        {
                            tR = this.D.T.Tables["MainMenu"].Select(" [PARENT_ID] = 'GAIKY0'", "SORT");
                            for (int i = 0; i < tR.Length; i++)
                            {
                                if (NameSub == tR[i]["ID"].ToString() + "_" + tR[i]["KUBUN"].ToString())
                                {
                                    if (i > 0)
                                    {
                                        sMenuNo = tR[i - 1]["ID"].ToString();
                                    }
                                    break;
                                }
                            }
                        }
                        // The move is skipped when no target was found, or when the target plus
                        // the _GAIKY suffix equals the current NameSub.
                        if (NameSub != sMenuNo + "_GAIKY" && !string.IsNullOrEmpty(sMenuNo))
                        {
                            MoveIndex(sMenuNo);
                        }
                        break;
                    case Keys.PageDown:
                        e.Handled = true;
                        // PageDown mirrors PageUp. It searches GAIKY0 first, and the last GAIKY0
                        // entry goes to the fixed key GAIK12.
                        tR = this.D.T.Tables["MainMenu"].Select(" [PARENT_ID] = 'GAIKY0'", "SORT");
                        for (int i = 0; i < tR.Length; i++)
                        {
                            if (NameSub == tR[i]["ID"].ToString() + "_" + tR[i]["KUBUN"].ToString())
                            {
                                if (i == tR.Length - 1)
                                {
                                    sMenuNo = "GAIK12";
                                }
                                else
                                {
                                    sMenuNo = tR[i + 1]["ID"].ToString();
                                }
                                break;
                            }
                        }
                        // GAIKY1 is searched only when NameSub was not found in GAIKY0. Its last
                        // entry has no successor, so sMenuNo stays empty and no move happens.
                        if (sMenuNo == string.Empty)
                        {
                            tR = this.D.T.Tables["MainMenu"].Select(" [PARENT_ID] = 'GAIKY1'", "SORT");
                            for (int i = 0; i < tR.Length; i++)
                            {
                                if (NameSub == tR[i]["ID"].ToString() + "_" + tR[i]["KUBUN"].ToString())
                                {
                                    if (i < tR.Length - 1)
                                    {
                                        sMenuNo = tR[i + 1]["ID"].ToString();
                                    }
                                    break;
                                }
                            }
                        }
                        // The same guard as for PageUp: no move when there is no target or the
                        // target is the current entry.
                        if (NameSub != sMenuNo + "_GAIKY" && !string.IsNullOrEmpty(sMenuNo))
                        {
                            MoveIndex(sMenuNo);
                        }
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The components container is disposed only when disposing is true. The base Dispose is
        /// called in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
