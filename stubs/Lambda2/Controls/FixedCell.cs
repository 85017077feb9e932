// Stand-in for the Lambda2 framework: a fixed caption of a row or list, read from the forms' designer resources.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 固定の見出し・文字。
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(FixedCellConverter))]
    public class FixedCell
    {
        public FixedCell()
        {
            this.Text = string.Empty;
            this.Alignment = StringAlignment.Center;
        }

        public string Text { get; set; }

        /// <summary>行 (明細の 1 件、見出し、合計欄) の中の位置と大きさ。空なら描かない</summary>
        public Rectangle Bounds { get; set; }

        public StringAlignment Alignment { get; set; }
    }

    /// <summary>
    /// FixedCell を resx の 1 行の文字列から作る。形式: <c>Text|x,y,w,h|align</c>。
    /// Text の \n は改行、align は L (左) / C (中央、省略時) / R (右)。大きさのないもの (<c>|0,0,0,0</c>) は描かない。
    /// 例: <c>期末現在高|430,0,120,41</c>
    /// </summary>
    public class FixedCellConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            if (s == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            string[] parts = s.Split('|');
            FixedCell cell = new FixedCell();
            cell.Text = parts[0].Replace("\\n", "\n");
            cell.Bounds = parts.Length > 1 ? ParseBounds(parts[1]) : Rectangle.Empty;
            string align = parts.Length > 2 ? parts[2].Trim() : "C";
            cell.Alignment = align == "L" ? StringAlignment.Near : align == "R" ? StringAlignment.Far : StringAlignment.Center;
            return cell;
        }

        internal static Rectangle ParseBounds(string s_)
        {
            string[] n = s_.Split(',');
            if (n.Length != 4)
            {
                throw new FormatException("Bounds: " + s_);
            }
            Func<int, int> at = i => int.Parse(n[i].Trim(), CultureInfo.InvariantCulture);
            return new Rectangle(at(0), at(1), at(2), at(3));
        }
    }

    /// <summary>
    /// 固定セルの並び (デザイナが Add・AddRange する)。
    /// </summary>
    public class FixedCellCollection : List<FixedCell>
    {
    }
}
