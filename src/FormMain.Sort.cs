/*
 * Edit menu handlers for sorting a breakdown sheet and for inserting, deleting or moving rows in
 * the active FormMDIBase child. GetActiveUchiwakeId finds the working sheet from the active
 * child's Name, or else from the selected tree node, and accepts it only when MainMenu lists it
 * with KUBUN UCHI. The row menu items follow the active child's RowEditState. They are refreshed
 * when the edit menu opens, when a child is activated, and when the active child raises
 * RowEditStateChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
    public partial class FormMain
    {
        /// <summary>
        /// 作業中の内訳書の ID。アクティブな子画面 ("UYOKIN_UCHI" / "Table_UYOKIN")、なければツリーで選んだ帳票。
        /// 内訳書でなければ null。
        /// </summary>
        public string GetActiveUchiwakeId()
        {
            string name = this.ActiveMdiChild != null ? this.ActiveMdiChild.Name
                : this.treeView1.SelectedNode != null ? this.treeView1.SelectedNode.Name : null;
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            // For example, "Table_UYOKIN" and "UYOKIN_UCHI" both give UYOKIN. That ID must then
            // match a MainMenu row whose KUBUN is UCHI, or null is returned.
            string id = name.StartsWith("Table_", StringComparison.Ordinal) ? name.Substring(6) : name.Split('_')[0];
            foreach (DataRow row in this.D.T.Tables["MainMenu"].Rows)
            {
                if (row["ID"].ToString() == id && row["KUBUN"].ToString() == "UCHI")
                {
                    return id;
                }
            }
            return null;
        }

        /// <summary>
        /// 子画面をデータから描き直す (並べ替え・取り込みのあと)。
        /// </summary>
        public void RedrawMDIChildren()
        {
            foreach (Form child in this.MdiChildren)
            {
                // Children that are not FormMDIBase are skipped.
                FormMDIBase mdi = child as FormMDIBase;
                if (mdi != null)
                {
                    mdi.DBReDraw();
                }
            }
        }

        private void menuEdit_DropDownOpening(object sender, EventArgs e)
        {
            this.menuEditSort.Enabled = this.GetActiveUchiwakeId() != null;
            this.ChangeRowEditMenu();
        }

        /// <summary>
        /// 子画面が前に出たら、その画面の行の編集の変化を受けるようにし、行の編集のメニューを合わせる。
        /// </summary>
        private void FormMain_MdiChildActivate(object sender, EventArgs e)
        {
            FormMDIBase child = this.ActiveMdiChild as FormMDIBase;
            if (child != null)
            {
                // Removing the handler before adding it keeps one subscription per child, because
                // this runs every time a child is activated again.
                child.RowEditStateChanged -= this.Child_RowEditStateChanged;
                child.RowEditStateChanged += this.Child_RowEditStateChanged;
            }
            this.ChangeRowEditMenu();
        }

        private void Child_RowEditStateChanged(object sender, EventArgs e)
        {
            // Events from children that are not in front are ignored, so they cannot set the menu
            // for another window.
            if (sender == this.ActiveMdiChild)
            {
                this.ChangeRowEditMenu();
            }
        }

        /// <summary>
        /// 行の挿入・削除・上の行と入れ替えを、前にある子画面の入力中の行でできるものだけ使えるようにする。
        /// </summary>
        private void ChangeRowEditMenu()
        {
            FormMDIBase child = this.ActiveMdiChild as FormMDIBase;
            // When no FormMDIBase is in front, a default RowEditState sets all three items.
            RowEditState state = child != null ? child.GetRowEditState() : new RowEditState();
            this.menuEditInsertRow.Enabled = state.IsInsert;
            this.menuEditDeleteRow.Enabled = state.IsDelete;
            this.menuEditMoveRowUp.Enabled = state.IsTop;
        }

        private void menuEditInsertRow_Click(object sender, EventArgs e)
        {
            (this.ActiveMdiChild as FormMDIBase)?.InsertRow();
        }

        private void menuEditDeleteRow_Click(object sender, EventArgs e)
        {
            (this.ActiveMdiChild as FormMDIBase)?.DeleteRow();
        }

        private void menuEditMoveRowUp_Click(object sender, EventArgs e)
        {
            (this.ActiveMdiChild as FormMDIBase)?.MoveRowUp();
        }

        /// <summary>
        /// 並べ替え: 作業中の内訳書の並べ替えダイアログを出し、OK なら子画面を描き直す。
        /// </summary>
        private void menuEditSort_Click(object sender, EventArgs e)
        {
            string id = this.GetActiveUchiwakeId();
            if (id == null)
            {
                return;
            }
            // The form from SortUtility is disposed when done. Children are redrawn only on OK, so
            // the grids show the sorted data.
            using (FormSort form = SortUtility.FormSortLoad(id, this.D))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    this.RedrawMDIChildren();
                }
            }
        }
    }
}
