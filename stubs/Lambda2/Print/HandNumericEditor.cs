// Stand-in for the Lambda2 print layer: the whole-number editor of the print dialogs, on a WinForms NumericUpDown.
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 整数の入力欄。Value は int (範囲外は MinValue～MaxValue に収める)。
    /// </summary>
    public class HandNumericEditor : NumericUpDown
    {
        public bool AlwaysInEditMode { get; set; }

        /// <summary>入力の書式 ("nnnn" は 4 桁まで)。</summary>
        public string MaskInput { get; set; }

        public char PromptChar { get; set; }

        public bool UseAppStyling { get; set; }

        public int MaxValue
        {
            get { return (int)this.Maximum; }
            set { this.Maximum = value; }
        }

        public int MinValue
        {
            get { return (int)this.Minimum; }
            set { this.Minimum = value; }
        }

        /// <summary>右から左の指定は使わない (Mono の NumericUpDown は右から左・右寄せで数字を描かない)。</summary>
        public override RightToLeft RightToLeft
        {
            get { return RightToLeft.No; }
            set { }
        }

        public new object Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(this.Minimum, Math.Min(this.Maximum, Convert.ToDecimal(value))); }
        }
    }
}
