// Stands in for the Infragistics controls: a label drawn with its appearance (gradient, bold, vertical alignment).
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// ラベル。Appearance があれば背景(横グラデーション)、太字、文字色、縦位置をそれに従って描く。
    /// </summary>
    public class UltraLabel : Label
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return this.appearance; }
            set
            {
                this.appearance = value;
                if (value != null && !value.BackColor.IsEmpty)
                {
                    this.BackColor = value.BackColor;
                }
                this.Invalidate();
            }
        }

        /// <summary>文字の左右と上下の余白。</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        /// <summary>
        /// Only stored in this stub; it has no effect on drawing, unlike Infragistics, where it
        /// turns application styling on or off.
        /// </summary>
        public bool UseAppStyling { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (this.appearance == null || !this.appearance.PaintBackground(e.Graphics, this.ClientRectangle))
            {
                base.OnPaintBackground(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Appearance a = this.appearance;
            if (a == null)
            {
                base.OnPaint(e);
                return;
            }
            Rectangle r = Rectangle.FromLTRB(base.Padding.Left, base.Padding.Top,
                this.ClientSize.Width - base.Padding.Right, this.ClientSize.Height - base.Padding.Bottom);
            Color color = !this.Enabled ? SystemColors.GrayText : a.ForeColor.IsEmpty ? this.ForeColor : a.ForeColor;
            using (Font bold = a.CreateFont(this.Font))
            {
                TextRenderer.DrawText(e.Graphics, this.Text, bold ?? this.Font, r, color, a.TextFlags);
            }
        }
    }
}
