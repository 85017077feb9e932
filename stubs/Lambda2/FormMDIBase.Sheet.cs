// Stand-in for the Lambda2 framework: FormMDIBase, here its messages, the cell-entry, editor-width and row-edit hooks of the screens, and the row commands.
using System;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMDIBase
    {
        private MessageManager messageMan;

        /// <summary>メッセージ (データのもの、なければ画面のもの)</summary>
        public MessageManager MessageMan
        {
            get { return this.messageMan ?? (this.D != null ? this.D.MessageMan : null) ?? (this.messageMan = new MessageManager()); }
            set { this.messageMan = value; }
        }

        /// <summary>入力中の行が替わった (できる行の編集が変わりうる)。</summary>
        public event EventHandler RowEditStateChanged;

        /// <summary>最後に入力したセルの行 (FormMDIBase_EnterCell で替わる)</summary>
        public Row Row { get; private set; }

        /// <summary>
        /// セルに入った (sender_ はそのセルの Row・RowList)。
        /// </summary>
        public virtual void FormMDIBase_EnterCell(object sender_)
        {
            this.Row = sender_ as Row;
        }

        /// <summary>
        /// 入力エディタの幅を決める前。e.Handled を true にすると e.Width にする。
        /// </summary>
        public virtual void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e_)
        {
        }

        /// <summary>
        /// 入力中の明細行でできる編集。明細のセルにいれば挿入・削除、2 行目からは上の行との入れ替えも
        /// (読み取り専用のデータでは何もできない)。
        /// </summary>
        protected virtual RowEditState ChangeRowEditStateEx()
        {
            Hand.Fendevio.Lambda.Controls.RowList list = this.ActiveList;
            bool detail = list != null && list.MeisaiCells.Contains(list.ActiveCell) && list.CurrentRowNum < list.RowCount && this.D != null && !this.D.IsReadOnly;
            return new RowEditState { IsInsert = detail, IsDelete = detail, IsTop = detail && this.GetActiveRowIndex() > 0 };
        }

        /// <summary>入力中の明細行でできる編集 (画面の ChangeRowEditStateEx)。</summary>
        public RowEditState GetRowEditState()
        {
            return this.ChangeRowEditStateEx();
        }

        /// <summary>入力中の行の前に空行を挿入する。</summary>
        public void InsertRow()
        {
            this.EditRow(s => s.IsInsert, (l, i) => l.InsertRow(i), 0);
        }

        /// <summary>入力中の行を削除する。</summary>
        public void DeleteRow()
        {
            this.EditRow(s => s.IsDelete, (l, i) => l.DeleteRow(i), 0);
        }

        /// <summary>入力中の行を上の行と入れ替える (カーソルは行について上へ)。</summary>
        public void MoveRowUp()
        {
            this.EditRow(s => s.IsTop, (l, i) => l.SwapUpRow(i), -1);
        }

        internal void OnRowEditStateChanged()
        {
            if (this.RowEditStateChanged != null)
            {
                this.RowEditStateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 入力中の値を確定し、状態が許せば行を編集する。表の変更で計算が走り、明細を結び直してカーソルを置き直す。
        /// </summary>
        private void EditRow(Func<RowEditState, bool> allowed_, Action<Hand.Fendevio.Lambda.Controls.RowList, int> edit_, int move_)
        {
            this.EndEdit();
            if (!allowed_(this.GetRowEditState()))
            {
                return;
            }
            Hand.Fendevio.Lambda.Controls.RowList list = this.ActiveList;
            Cell cell = list.ActiveCell;
            int row = list.CurrentRowNum;
            edit_(list, row);
            this.DBReDraw();
            this.ReDraw();
            list.Activate(cell, Math.Min(row + move_, list.RowCount - 1));
        }
    }
}
