// Stand-in for the Lambda2 print layer: a print layout read from the program's print-data assembly (UchiPrn31.dll).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷定義。印刷データのアセンブリに埋め込まれた "&lt;ID&gt;.xml" 1 つが 1 レイアウト。長さはすべて mm:
    /// &lt;L id name w h target font&gt; の中に
    /// t (明細の表: n 表名, rows 1 頁の行数, h 行の高さ, paging="0" は頁で行をずらさない),
    /// x (固定文字: r="x,y,w,h", s 文字の高さ, a L/C/R, st 横の伸縮, 本文が文字),
    /// b (枠: r), l (線: p="x1,y1,x2,y2"), g (表の罫線: r, rows, cols="列幅,…"),
    /// f (項目: n 項目名, k 名前のない項目の種類 D/T/S, t 名前のない明細の表, r は 1 行目の位置, s, a, j 個別判定要素,
    /// fmt 数値の書式, d 固定桁数, v 値 0,1,… ごとの文字 ("確定;中間"), st,
    /// c="1" 計算が基本情報か他の帳票から写す項目 (入力に数えない), 本文は既定の文字), hd / ft (ヘッダ / フッタ: 本文は {0} 頁, {1} 総頁の書式)。
    /// </summary>
    internal class PrintLayout
    {
        private static readonly Dictionary<string, PrintLayout> cache = new Dictionary<string, PrintLayout>();

        private static readonly Dictionary<string, Assembly> assemblies = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);

        internal class Table
        {
            public string Name;
            public int Rows;
            public float Pitch;
            public bool Paging;
        }

        internal class Item
        {
            public char Kind;
            public RectangleF Range;
            public float[] Values;
            public string Text;
            public float Size;
            public StringAlignment Alignment;
            public float Stretch = 1f;
        }

        public string ID { get; private set; }

        public string Name { get; private set; }

        public SizeF PageSize { get; private set; }

        public int Target { get; private set; }

        public string FontName { get; private set; }

        public List<Table> Tables { get; } = new List<Table>();

        public List<Item> Items { get; } = new List<Item>();

        public List<OutRecClass> Fields { get; } = new List<OutRecClass>();

        public Table FindTable(string name_)
        {
            return this.Tables.FirstOrDefault(t => t.Name == name_);
        }

        public static PrintLayout Load(string printDataDll_, string id_)
        {
            string key = printDataDll_ + "|" + id_;
            lock (cache)
            {
                PrintLayout layout;
                if (!cache.TryGetValue(key, out layout))
                {
                    using (Stream s = GetAssembly(printDataDll_).GetManifestResourceStream(id_ + ".xml"))
                    {
                        if (s == null)
                        {
                            throw new ArgumentException("印刷定義がありません: " + id_ + " (" + printDataDll_ + ")");
                        }
                        layout = Parse(XDocument.Load(s).Root);
                    }
                    cache.Add(key, layout);
                }
                return layout;
            }
        }

        /// <summary>印刷データの全レイアウト。</summary>
        public static IEnumerable<PrintLayout> LoadAll(string printDataDll_)
        {
            foreach (string name in GetAssembly(printDataDll_).GetManifestResourceNames().Where(n => n.EndsWith(".xml", StringComparison.Ordinal)))
            {
                yield return Load(printDataDll_, name.Substring(0, name.Length - 4));
            }
        }

        private static Assembly GetAssembly(string printDataDll_)
        {
            Assembly asm;
            if (!assemblies.TryGetValue(printDataDll_, out asm))
            {
                string path = Path.IsPathRooted(printDataDll_) ? printDataDll_ : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, printDataDll_);
                asm = Assembly.LoadFrom(path);
                assemblies.Add(printDataDll_, asm);
            }
            return asm;
        }

        private static PrintLayout Parse(XElement root_)
        {
            PrintLayout layout = new PrintLayout
            {
                ID = (string)root_.Attribute("id"),
                Name = (string)root_.Attribute("name") ?? string.Empty,
                PageSize = new SizeF(Num(root_, "w", 210), Num(root_, "h", 297)),
                Target = (int)Num(root_, "target", 1),
                FontName = (string)root_.Attribute("font") ?? "IPAGothic",
            };
            foreach (XElement e in root_.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "t":
                        layout.Tables.Add(new Table { Name = (string)e.Attribute("n"), Rows = (int)Num(e, "rows", 1), Pitch = Num(e, "h", 0), Paging = (string)e.Attribute("paging") != "0" });
                        break;
                    case "x":
                    case "b":
                    case "l":
                    case "g":
                        layout.Items.Add(new Item
                        {
                            Kind = e.Name.LocalName[0],
                            Range = Rect(e),
                            Values = Floats((string)e.Attribute(e.Name.LocalName == "l" ? "p" : "cols")),
                            Text = e.Name.LocalName == "g" ? (string)e.Attribute("rows") : e.Value,
                            Size = Num(e, "s", 3f),
                            Alignment = Align(e),
                            Stretch = Num(e, "st", 1f),
                        });
                        break;
                    case "f":
                    case "hd":
                    case "ft":
                        layout.Fields.Add(ParseField(layout, e));
                        break;
                }
            }
            return layout;
        }

        private static OutRecClass ParseField(PrintLayout layout_, XElement e_)
        {
            DataKind unnamed;
            switch ((string)e_.Attribute("k"))
            {
                case "D":
                    unnamed = DataKind.Detail;
                    break;
                case "S":
                    unnamed = DataKind.StringData;
                    break;
                default:
                    unnamed = DataKind.ClientData;
                    break;
            }
            OutRecClass rec = new OutRecClass
            {
                FieldName = new FieldNameClass((string)e_.Attribute("n"), unnamed),
                Range = Rect(e_),
                Font = new Font(layout_.FontName, Num(e_, "s", 3f), FontStyle.Regular, GraphicsUnit.Millimeter),
                Stretch = Num(e_, "st", 1f),
                Text = new string[] { e_.Value },
            };
            rec.Kind = e_.Name.LocalName == "hd" ? OutRecClass.RecKind.Header : e_.Name.LocalName == "ft" ? OutRecClass.RecKind.Footer : OutRecClass.RecKind.Field;
            rec.Position.Alignment = Align(e_);
            rec.Jyoken.個別判定要素 = (string)e_.Attribute("j") ?? string.Empty;
            rec.OutFormat.Format = (string)e_.Attribute("fmt") ?? string.Empty;
            rec.OutFormat.固定桁数 = (int)Num(e_, "d", 0);
            rec.OutFormat.Items = ((string)e_.Attribute("v"))?.Split(';');
            rec.Table = (string)e_.Attribute("t") ?? (rec.FieldName.タグ名 != string.Empty ? rec.FieldName.タグ名 : layout_.Tables.Select(t => t.Name).FirstOrDefault() ?? layout_.ID);
            rec.IsRow = rec.FieldName._データ種類 == DataKind.Detail && layout_.FindTable(rec.Table) != null;
            rec.IsCopy = (string)e_.Attribute("c") == "1";
            return rec;
        }

        private static float Num(XElement e_, string name_, float default_)
        {
            string s = (string)e_.Attribute(name_);
            return string.IsNullOrEmpty(s) ? default_ : float.Parse(s, CultureInfo.InvariantCulture);
        }

        private static float[] Floats(string s_)
        {
            return string.IsNullOrEmpty(s_) ? new float[0] : s_.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        }

        private static RectangleF Rect(XElement e_)
        {
            float[] r = Floats((string)e_.Attribute("r"));
            return r.Length == 4 ? new RectangleF(r[0], r[1], r[2], r[3]) : RectangleF.Empty;
        }

        private static StringAlignment Align(XElement e_)
        {
            switch ((string)e_.Attribute("a"))
            {
                case "C":
                    return StringAlignment.Center;
                case "R":
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Near;
            }
        }
    }
}
