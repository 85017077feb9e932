// Stand-in for the Lambda2 framework: FormMDIBase, here its messages, the cell-entry, editor-width and row-edit hooks of the screens.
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
        /// 入力中の明細行でできる編集。
        /// </summary>
        protected virtual RowEditState ChangeRowEditStateEx()
        {
            return new RowEditState { IsTop = this.ActiveList != null && this.GetActiveRowIndex() > 0 };
        }
    }
}
