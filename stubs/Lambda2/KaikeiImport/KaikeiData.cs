// Stand-in for the Lambda2 framework: one accounting-data file (.mkuchi) and the conversions of its values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>
    /// 会計データ (XML)。ルート要素の属性 version が版、子要素 it がヘッダ (kind、name、start_date_ad、end_date_ad …)、
    /// 子要素 uchiwake が取込データ (帳票のタグごとの要素、中身は項目番号の要素)。
    /// <code>
    /// &lt;kaikei version="1.0"&gt;
    ///   &lt;it&gt;&lt;kind&gt;2&lt;/kind&gt;&lt;name&gt;株式会社サンプル&lt;/name&gt;&lt;start_date_ad&gt;2024/04/01&lt;/start_date_ad&gt;&lt;end_date_ad&gt;2025/03/31&lt;/end_date_ad&gt;&lt;/it&gt;
    ///   &lt;uchiwake&gt;&lt;UYOKIN1&gt;&lt;UYOKIN_D_1_C4&gt;○○銀行&lt;/UYOKIN_D_1_C4&gt;…&lt;/UYOKIN1&gt;&lt;MAJORSUBJECTS&gt;&lt;GGAIKY_T_24_1_1&gt;…&lt;/MAJORSUBJECTS&gt;&lt;/uchiwake&gt;
    /// &lt;/kaikei&gt;
    /// </code>
    /// </summary>
    public class KaikeiData
    {
        private readonly XmlElement it;

        /// <summary>ファイルを読む。XML でないファイルは XmlException。</summary>
        public KaikeiData(string fileName_)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName_);
            this.FileName = fileName_;
            decimal version;
            this.Version = decimal.TryParse(doc.DocumentElement.GetAttribute("version"), NumberStyles.Number, CultureInfo.InvariantCulture, out version) ? version : 0m;
            this.it = doc.DocumentElement["it"];
            // 取込対象の項目: 中身のある uchiwake の子要素のタグ
            this.ItProductItems = new List<string>();
            XmlElement uchiwake = doc.DocumentElement["uchiwake"];
            if (uchiwake != null)
            {
                foreach (XmlNode node in uchiwake.ChildNodes)
                {
                    if (node is XmlElement && node.HasChildNodes && !this.ItProductItems.Contains(node.LocalName))
                    {
                        this.ItProductItems.Add(node.LocalName);
                    }
                }
            }
        }

        public string FileName { get; private set; }

        /// <summary>データの版</summary>
        public decimal Version { get; private set; }

        /// <summary>取込対象の項目 (uchiwake の子要素のタグ)</summary>
        public List<string> ItProductItems { get; private set; }

        /// <summary>ヘッダ (it) の項目の値。なければ空。</summary>
        public string ItItem(string tag_)
        {
            XmlElement e = this.it == null ? null : this.it[tag_];
            return e == null ? string.Empty : e.InnerText;
        }
    }

    /// <summary>
    /// 会計データの値の変換。
    /// </summary>
    public static class KaikeiUtility
    {
        /// <summary>"UYOKIN_D_1_C4" の列名 "C4"。</summary>
        public static string GetColumnName(string fieldNo_)
        {
            return Utility.GetColumnName(fieldNo_);
        }

        /// <summary>
        /// 取込む文字をセルに入る値にする。改行をそろえ末尾の空白を除き、文字項目は文字数・行数に切り、
        /// 数値項目は桁区切りを除いた値 (数値でなければ空)。
        /// </summary>
        public static string InputCheck(string text_, Cell cell_)
        {
            string text = (text_ ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine).TrimEnd(' ', '　');
            if (cell_.ValueType == Hand.Fendevio.Lambda.Controls.ValueType.String)
            {
                return cell_.MultiLine ? new Row().MultiInputCheckStr(cell_, text) : new Row().LimitInputCheckStr(cell_, text);
            }
            text = Row.GetDisplayValue(cell_, text.Replace(",", string.Empty));
            return cell_.StringNum && text.EndsWith(".", StringComparison.Ordinal) ? text.Substring(0, text.Length - 1) : text;
        }
    }
}
