// Stand-in for the Lambda2 framework: RowList, here leaving it when the screen's input moves to another list or row.
namespace Hand.Fendevio.Lambda.Controls
{
    public partial class RowList
    {
        /// <summary>画面の入力がほかの一覧・行に移る: 入力中の値を確定してエディタを隠す。</summary>
        internal void LeaveEdit()
        {
            this.CommitEdit();
            this.HideEditor();
        }
    }
}
