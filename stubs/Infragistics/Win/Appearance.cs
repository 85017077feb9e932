// Stands in for the Infragistics controls: the colours, image, font and alignment a control draws with.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// コントロールの外観。設定されていない色は Color.Empty のまま。
    /// </summary>
    public class Appearance
    {
        public Appearance()
        {
            this.FontData = new FontData();
        }

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public GradientStyle BackGradientStyle { get; set; }

        public Color ForeColor { get; set; }

        public Image ImageBackground { get; set; }

        public FontData FontData { get; private set; }

        /// <summary>縦位置 "Top"、"Middle"、"Bottom"。</summary>
        public string TextVAlignAsString { get; set; }

        /// <summary>文字を描く書式(縦位置と左寄せ)。</summary>
        internal TextFormatFlags TextFlags
        {
            get
            {
                TextFormatFlags v = this.TextVAlignAsString == "Middle" ? TextFormatFlags.VerticalCenter
                    : this.TextVAlignAsString == "Bottom" ? TextFormatFlags.Bottom : TextFormatFlags.Top;
                return v | TextFormatFlags.Left | TextFormatFlags.WordBreak;
            }
        }

        /// <summary>太字ならその書体を、そうでなければ null を返す。</summary>
        internal Font CreateFont(Font font)
        {
            return this.FontData.Bold ? new Font(font, font.Style | FontStyle.Bold) : null;
        }

        /// <summary>背景を塗る。グラデーションでなければ BackColor で塗る。</summary>
        internal bool PaintBackground(Graphics g, Rectangle r)
        {
            // Only the horizontal gradient is drawn in this stub; every other GradientStyle
            // returns false, whereas Infragistics renders each of its gradient styles.
            if (this.BackGradientStyle != GradientStyle.Horizontal || this.BackColor.IsEmpty || r.Width <= 0 || r.Height <= 0)
            {
                return false;
            }
            Color c2 = this.BackColor2.IsEmpty ? this.BackColor : this.BackColor2;
            using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, this.BackColor, c2, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
            {
                g.FillRectangle(brush, r);
            }
            return true;
        }
    }

    /// <summary>外観の書体設定。</summary>
    public class FontData
    {
        internal bool Bold { get; private set; }

        /// <summary>太字 "True" / "False"。</summary>
        public string BoldAsString
        {
            get { return this.Bold ? "True" : "False"; }
            set { this.Bold = string.Equals(value, "True", System.StringComparison.OrdinalIgnoreCase); }
        }
    }
}
