// Stands in for the Infragistics controls: a numeric editor (NumericUpDown, which already brackets its initialisation).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>数値の入力。</summary>
    public class UltraNumericEditor : NumericUpDown
    {
    }
}
