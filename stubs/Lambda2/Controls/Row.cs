// Stand-in for the Lambda2 framework: Row, here its input checks and the display text of a cell's value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 単一項目の行。入力値の確認と表示値の作成。
    /// </summary>
    public partial class Row : RowList
    {
        private const string FullWidth = "０１２３４５６７８９．，－＋";

        private const string HalfWidth = "0123456789.,-+";

        /// <summary>
        /// 値の表示 (出力) 用の文字。数値は桁区切りなし、空・数値でないものは空。
        /// </summary>
        public static string GetDisplayValue(Cell cell_, string value_)
        {
            if (cell_.ValueType != ValueType.Number)
            {
                return value_ ?? string.Empty;
            }
            decimal? d = ParseNumber(value_);
            if (d == null)
            {
                return string.Empty;
            }
            return cell_.StringNum ? NormalizeNumber(value_) : d.Value.ToString("0.############", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 1 行の文字数 (MaxInt、全角 1・半角 0.5) に切る。
        /// </summary>
        public string LimitInputCheckStr(Cell cell_, string text_)
        {
            string text = (text_ ?? string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);
            return cell_.MaxInt <= 0 ? text : Wrap(text, cell_.MaxInt)[0];
        }

        /// <summary>
        /// 複数行の項目を、1 行 MaxInt 文字で折り返し MaxLine 行までにする。
        /// </summary>
        public string MultiInputCheckStr(Cell cell_, string text_)
        {
            List<string> lines = new List<string>();
            foreach (string line in (text_ ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
            {
                lines.AddRange(cell_.MaxInt <= 0 ? new List<string> { line } : Wrap(line, cell_.MaxInt));
            }
            if (cell_.MaxLine > 0 && lines.Count > cell_.MaxLine)
            {
                lines.RemoveRange(cell_.MaxLine, lines.Count - cell_.MaxLine);
            }
            while (lines.Count > 1 && lines[lines.Count - 1] == string.Empty)
            {
                lines.RemoveAt(lines.Count - 1);
            }
            return string.Join(Environment.NewLine, lines.ToArray());
        }

        /// <summary>
        /// 入力された文字を保存する値にする。数値でない数値項目は null。
        /// </summary>
        internal string ToStoreValue(Cell cell_, string text_)
        {
            if (cell_.ValueType == ValueType.Number)
            {
                string s = NormalizeNumber(text_).Replace(",", string.Empty);
                if (s == string.Empty)
                {
                    return s;
                }
                decimal? d = ParseNumber(s);
                if (d == null)
                {
                    return null;
                }
                return cell_.StringNum ? s : decimal.Round(d.Value, cell_.Decimals, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture);
            }
            return cell_.MultiLine ? this.MultiInputCheckStr(cell_, text_) : this.LimitInputCheckStr(cell_, text_);
        }

        /// <summary>
        /// セルに描く文字。数値は桁区切り、0 は空。
        /// </summary>
        internal static string GetPaintText(Cell cell_, object value_)
        {
            string s = value_ == null || value_ == DBNull.Value ? string.Empty : Convert.ToString(value_, CultureInfo.InvariantCulture);
            if (cell_.ValueType != ValueType.Number || cell_.StringNum)
            {
                return s;
            }
            decimal? d = ParseNumber(s);
            return d == null || d.Value == 0m ? string.Empty : d.Value.ToString("#,##0." + new string('0', cell_.Decimals), CultureInfo.InvariantCulture).TrimEnd('.');
        }

        /// <summary>
        /// エディタに出す文字。数値は桁区切りなし、0 は空。
        /// </summary>
        internal static string GetEditText(Cell cell_, object value_)
        {
            string s = value_ == null || value_ == DBNull.Value ? string.Empty : Convert.ToString(value_, CultureInfo.InvariantCulture);
            if (cell_.ValueType != ValueType.Number || cell_.StringNum)
            {
                return s;
            }
            decimal? d = ParseNumber(s);
            return d == null || d.Value == 0m ? string.Empty : d.Value.ToString("0.############", CultureInfo.InvariantCulture);
        }

        private static string NormalizeNumber(string text_)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text_ ?? string.Empty)
            {
                int i = FullWidth.IndexOf(c);
                char h = i >= 0 ? HalfWidth[i] : c;
                if (h != ' ' && h != '　')
                {
                    sb.Append(h);
                }
            }
            return sb.ToString();
        }

        private static decimal? ParseNumber(string text_)
        {
            decimal d;
            string s = NormalizeNumber(text_).Replace(",", string.Empty);
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : (decimal?)null;
        }

        /// <summary>全角 2・半角 1 で数えて 1 行 maxInt 文字ずつに分ける。</summary>
        private static List<string> Wrap(string line_, int maxInt_)
        {
            List<string> lines = new List<string>();
            StringBuilder sb = new StringBuilder();
            int width = 0;
            foreach (char c in line_)
            {
                int w = c < 0x100 || (c >= 0xFF61 && c <= 0xFF9F) ? 1 : 2;
                if (width + w > maxInt_ * 2)
                {
                    lines.Add(sb.ToString());
                    sb.Clear();
                    width = 0;
                }
                sb.Append(c);
                width += w;
            }
            lines.Add(sb.ToString());
            return lines;
        }
    }
}
