// Stand-in for the Lambda2 framework: a data file (one company and year) written and read as XML.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データファイル: Data (Edition) の下に Header (一覧に出す X_ 項目)、Fields (単一項目の値と属性)、
    /// Masters (選択リストの登録項目)、Tables (スキーマ付きの DataSet)。
    /// </summary>
    public partial class DataManager
    {
        /// <summary>データファイルの拡張子</summary>
        public const string EXTENSION = ".uchi31";

        /// <summary>この版</summary>
        public const string EDITION = "31";

        /// <summary>開いているファイル (新規データは null)</summary>
        public string FileName { get; set; }

        /// <summary>ファイルを書いた版</summary>
        public string Edition { get; private set; } = EDITION;

        /// <summary>
        /// ファイルに書き、変更なしにする。
        /// </summary>
        public void Save(string fileName_)
        {
            XmlWriterSettings ws = new XmlWriterSettings { Indent = true };
            using (XmlWriter w = XmlWriter.Create(fileName_, ws))
            {
                w.WriteStartElement("Data");
                w.WriteAttributeString("Edition", EDITION);
                w.WriteStartElement("Header");
                foreach (KeyValuePair<string, string> p in this.GetHeader())
                {
                    w.WriteAttributeString(p.Key, p.Value);
                }
                w.WriteEndElement();
                w.WriteStartElement("Fields");
                foreach (string name in this.FieldNames.OrderBy(n => n, StringComparer.Ordinal))
                {
                    w.WriteStartElement("F");
                    w.WriteAttributeString("N", name);
                    w.WriteAttributeString("A", ((int)this[name].A).ToString(CultureInfo.InvariantCulture));
                    w.WriteString(this[name].S);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("Masters");
                foreach (KeyValuePair<string, List<string>> m in this.masters.Where(m => m.Value.Count > 0))
                {
                    w.WriteStartElement("M");
                    w.WriteAttributeString("N", m.Key);
                    m.Value.ForEach(v => w.WriteElementString("V", v));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("Tables");
                this.T.WriteXml(w, XmlWriteMode.WriteSchema);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            this.FileName = fileName_;
            this.Edition = EDITION;
            this.IsReadOnly = false;
            this.Modified = false;
        }

        /// <summary>
        /// ファイルを読む。書き込めないファイルは IsReadOnly。
        /// </summary>
        public static DataManager Load(string fileName_)
        {
            DataManager d = new DataManager();
            using (XmlReader r = XmlReader.Create(fileName_))
            {
                r.MoveToContent();
                d.Edition = r.GetAttribute("Edition");
                List<string> master = null;
                r.Read();
                while (!r.EOF)
                {
                    if (r.NodeType == XmlNodeType.Element && r.Name == "F")
                    {
                        DataItem item = d[r.GetAttribute("N")];
                        item.Attribute = (FieldAttribute)int.Parse(r.GetAttribute("A"), CultureInfo.InvariantCulture);
                        item.Value = r.ReadElementContentAsString();
                    }
                    else if (r.NodeType == XmlNodeType.Element && r.Name == "M")
                    {
                        master = d.GetMaster(r.GetAttribute("N"));
                        r.Read();
                    }
                    else if (r.NodeType == XmlNodeType.Element && r.Name == "V")
                    {
                        master.Add(r.ReadElementContentAsString());
                    }
                    else if (r.NodeType == XmlNodeType.Element && r.Name == "Tables")
                    {
                        r.ReadStartElement();
                        r.MoveToContent();
                        d.T.ReadXml(r, XmlReadMode.ReadSchema);
                    }
                    else
                    {
                        r.Read();
                    }
                }
            }
            d.T.AcceptChanges();
            d.JoinTableEvents();
            d.FileName = fileName_;
            d.IsReadOnly = !CanWrite(fileName_);
            d.Modified = false;
            return d;
        }

        /// <summary>
        /// ファイルの Header (一覧・検索に使う X_ 項目と版) だけを読む。
        /// </summary>
        public static Dictionary<string, string> ReadHeader(string fileName_)
        {
            Dictionary<string, string> header = new Dictionary<string, string>(StringComparer.Ordinal);
            using (XmlReader r = XmlReader.Create(fileName_))
            {
                r.MoveToContent();
                header["Edition"] = r.GetAttribute("Edition");
                if (r.ReadToDescendant("Header") && r.MoveToFirstAttribute())
                {
                    do
                    {
                        header[r.Name] = r.Value;
                    }
                    while (r.MoveToNextAttribute());
                }
            }
            return header;
        }

        /// <summary>
        /// X_ 項目と、事業年度の開始・終了 (元号×10^6 + 年×10^4 + 月×100 + 日)。
        /// </summary>
        private Dictionary<string, string> GetHeader()
        {
            Dictionary<string, string> header = this.FieldNames.Where(n => n.StartsWith("X_", StringComparison.Ordinal))
                .ToDictionary(n => n, n => this[n].S, StringComparer.Ordinal);
            foreach (string s in new[] { "X_JIGYONENDOFROM", "X_JIGYONENDOTO" })
            {
                header[s] = (this[s + "era"].I * 1000000 + this[s + "yy"].I * 10000 + this[s + "mm"].I * 100 + this[s + "dd"].I).ToString(CultureInfo.InvariantCulture);
            }
            return header;
        }

        private static bool CanWrite(string fileName_)
        {
            if ((File.GetAttributes(fileName_) & FileAttributes.ReadOnly) != 0)
            {
                return false;
            }
            try
            {
                using (new FileStream(fileName_, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                {
                }
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
