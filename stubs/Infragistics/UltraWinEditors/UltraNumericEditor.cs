// Stands in for the Infragistics controls: a numeric editor (NumericUpDown, which already brackets its initialisation).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>数値の入力。</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        /// <summary>
        /// Mono は書き直した文字列が前と同じだと ChangingText を立てたままにし、次に打たれた文字を入力と数えない (Value に届かない)。
        /// .NET と同じく書き直しのあとで戻す。
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            this.ChangingText = false;
        }

        /// <summary>入ったときは .NET と同じく文字列を選び、打った数字で置き換える。</summary>
        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            this.Select(0, this.Text.Length);
        }
    }
}
