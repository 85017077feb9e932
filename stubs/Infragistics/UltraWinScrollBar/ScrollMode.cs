// Stands in for the Infragistics controls: how a scrolled view follows its scroll bar.
namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>スクロールの追従。Immediate はつまみを動かす間も表示を動かす。</summary>
    public enum ScrollMode
    {
        Immediate,
    }
}
