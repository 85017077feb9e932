// Stand-in for the Lambda2 print layer: one page layout bound to its data, drawing a page through its callbacks.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 描画クラス: 印刷定義 1 つをデータに結び付け、頁を描く。座標は mm (描く前に呼び出し側が変換を設定する)。
    /// 項目ごとに 値の取得 (OnDataManager) → ゼロ判定 (onJyokenZero) → 条件判定 (onJudgeJyoken) → 描画 の順。
    /// </summary>
    public class DrawClass
    {
        private readonly PrintLayout layout;

        private readonly string printDataDll;

        public DrawClass(string id_, string printDataDll_, DataManager dm_)
            : this(id_, printDataDll_)
        {
            this.DataManager = dm_;
        }

        public DrawClass(string id_, string printDataDll_, DataSet ds_)
            : this(id_, printDataDll_)
        {
        }

        private DrawClass(string id_, string printDataDll_)
        {
            this.ID = id_;
            this.printDataDll = printDataDll_;
            this.layout = PrintLayout.Load(printDataDll_, id_);
            this.MaxPageNo = 1;
            this.CurPageNo = 1;
            this.Target = new PrintTarget(this.layout.Target);
            this.DocumentName = this.layout.Name;
            this.TableName = this.layout.Tables.Select(t => t.Name).FirstOrDefault() ?? string.Empty;
            this.IsColor = true;
        }

        /// <summary>項目ごとの条件判定。</summary>
        public event judgeJyoken onJudgeJyoken;

        /// <summary>値がゼロの項目を印刷するかの判定。</summary>
        public event JyokenZero onJyokenZero;

        public string ID { get; private set; }

        public DataManager DataManager { get; private set; }

        /// <summary>明細の行。印刷定義の表の順 (t 要素の順) に 1 つずつ。</summary>
        public DataRow[][] DataRows { get; set; }

        public int MaxPageNo { get; set; }

        public int CurPageNo { get; private set; }

        /// <summary>描いている項目の表。</summary>
        public string TableName { get; private set; }

        public string DocumentName { get; set; }

        /// <summary>いま印刷する控え (1 提出用, 4 控用, 8 OCR)。</summary>
        public int TargetFlags { get; set; }

        /// <summary>印刷できる控え。</summary>
        public PrintTarget Target { get; private set; }

        public bool IsColor { get; set; }

        /// <summary>印字位置のずれ (mm)。</summary>
        public PointF Margin { get; set; }

        /// <summary>用紙の大きさ (mm)。</summary>
        public SizeF PageSize
        {
            get { return this.layout.PageSize; }
        }

        /// <summary>
        /// 項目の値を出力レコードに入れる。明細は DataRows の recno_ 行の列、単一項目は DataManager の値。
        /// </summary>
        public virtual void OnDataManager(ref OutRecClass outrec_, int recno_)
        {
            string name = outrec_.FieldName.ToString();
            switch (outrec_.FieldName._データ種類)
            {
                case DataKind.Detail:
                    DataRow[] rows = this.GetRows(this.TableName);
                    if (rows == null || recno_ < 0 || recno_ >= rows.Length)
                    {
                        return;
                    }
                    outrec_.DataRecNo = recno_;
                    if (name != string.Empty && rows[recno_].Table.Columns.Contains(outrec_.FieldName.Column))
                    {
                        SetValue(outrec_, rows[recno_][outrec_.FieldName.Column]);
                    }
                    break;
                case DataKind.ClientData:
                    if (name != string.Empty && this.DataManager != null)
                    {
                        string s = this.DataManager[name].S;
                        decimal d;
                        if (outrec_.OutFormat.Items != null)
                        {
                            int i;
                            int.TryParse(s, out i); // 空は 0
                            outrec_.Text = new string[] { i >= 0 && i < outrec_.OutFormat.Items.Length ? outrec_.OutFormat.Items[i] : string.Empty };
                        }
                        else if (outrec_.OutFormat.Format != string.Empty && decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                        {
                            SetValue(outrec_, d);
                        }
                        else
                        {
                            outrec_.Text = new string[] { s };
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 印刷する入力があるか: 印刷定義の項目 (基本情報 KKIHON_*・X_* と、計算が写す項目を除く) の入力
        /// (DataManager.IsExistHashData) か、明細の表 (&lt;表名&gt;1) の行 (DataManager.IsExistTableData)。
        /// どの印刷定義も印刷しない項目の入力は、ID と同じ名前の帳票の印刷定義の入力とする。
        /// </summary>
        public bool IsExistInput()
        {
            Dictionary<string, string> found = new Dictionary<string, string>();
            foreach (string form in this.layout.Fields.Select(f => f.FieldName.タグ名).Where(t => t != "KKIHON" && t != "X").Distinct())
            {
                this.DataManager.IsExistHashData(form, found);
            }
            return found.Keys.Any(k => this.layout.Fields.Any(f => f.FieldName.Equals(k) && !f.IsCopy)
                    || k.StartsWith(this.ID + "_", StringComparison.Ordinal) && !PrintLayout.LoadAll(this.printDataDll).Any(l => l.Fields.Any(f => f.FieldName.Equals(k))))
                || this.layout.Tables.Any(t => this.DataManager.IsExistTableData(t.Name + "1"));
        }

        /// <summary>true を返すとヘッダを描く。</summary>
        protected virtual bool DrawHeader(ref OutRecClass outrec_)
        {
            return true;
        }

        /// <summary>true を返すとフッタを描く。</summary>
        protected virtual bool DrawFooter(ref OutRecClass outrec_)
        {
            return true;
        }

        /// <summary>
        /// pageNo_ 頁を描き、文字を描いた出力レコードを返す。copy_ が控用 (4) なら控えの印を付ける。
        /// OCR では罫線と固定文字を描かない。
        /// </summary>
        internal List<OutRecClass> DrawPage(Graphics g_, int pageNo_, int copy_, PrintMode mode_)
        {
            List<OutRecClass> drawn = new List<OutRecClass>();
            this.CurPageNo = pageNo_;
            GraphicsState state = g_.Save();
            try
            {
                g_.TranslateTransform(this.Margin.X, this.Margin.Y);
                g_.SmoothingMode = SmoothingMode.AntiAlias;
                if ((mode_ & PrintMode.OCR) == 0)
                {
                    this.DrawForm(g_);
                }
                if (copy_ == (int)Targets.控え)
                {
                    RectangleF mark = new RectangleF(this.PageSize.Width - 35f, 5f, 25f, 7f);
                    using (Pen pen = new Pen(Color.Black, 0.3f))
                    {
                        g_.DrawRectangle(pen, mark.X, mark.Y, mark.Width, mark.Height);
                    }
                    DrawString(g_, "控　用", this.layout.FontName, 4.5f, StringAlignment.Center, mark, 1f);
                }
                foreach (OutRecClass template in this.layout.Fields)
                {
                    PrintLayout.Table table = template.IsRow ? this.layout.FindTable(template.Table) : null;
                    if (table == null)
                    {
                        this.Out(g_, template, 0, 0f, drawn);
                        continue;
                    }
                    for (int slot = 0; slot < table.Rows; slot++)
                    {
                        int recno = slot + (table.Paging ? (pageNo_ - 1) * table.Rows : 0);
                        this.Out(g_, template, recno, slot * table.Pitch, drawn);
                    }
                }
            }
            finally
            {
                g_.Restore(state);
            }
            return drawn;
        }

        private void Out(Graphics g_, OutRecClass template_, int recno_, float dy_, List<OutRecClass> drawn_)
        {
            OutRecClass rec = template_.Clone();
            rec.Range = new RectangleF(rec.Range.X, rec.Range.Y + dy_, rec.Range.Width, rec.Range.Height);
            this.TableName = template_.Table;
            switch (rec.Kind)
            {
                case OutRecClass.RecKind.Header:
                case OutRecClass.RecKind.Footer:
                    rec.Text = new string[] { string.Format(template_.Text[0], this.CurPageNo, this.MaxPageNo) };
                    if (!(rec.Kind == OutRecClass.RecKind.Header ? this.DrawHeader(ref rec) : this.DrawFooter(ref rec)))
                    {
                        return;
                    }
                    break;
                default:
                    this.OnDataManager(ref rec, recno_);
                    if (rec.IsRow && rec.DataRecNo < 0)
                    {
                        return; // 行のない明細欄は空欄
                    }
                    if (rec.IsZero && this.onJyokenZero != null)
                    {
                        rec.IsPrint = this.onJyokenZero(rec.FieldName, this.DataManager, rec.DataRecNo >= 0 ? rec.DataRecNo : recno_);
                    }
                    if (this.onJudgeJyoken != null)
                    {
                        this.onJudgeJyoken(ref rec, this.DataManager, recno_);
                    }
                    break;
            }
            string text = string.Concat(rec.Text);
            if (rec.IsPrint && text != string.Empty)
            {
                DrawString(g_, text, rec.Font, rec.Position.Alignment, rec.Position.LineAlignment, rec.Range, rec.Stretch);
                drawn_.Add(rec);
            }
        }

        private DataRow[] GetRows(string table_)
        {
            int slot = this.layout.Tables.FindIndex(t => t.Name == table_);
            if (this.DataRows == null || this.DataRows.Length == 0)
            {
                return null;
            }
            return this.DataRows[slot < 0 || slot >= this.DataRows.Length ? 0 : slot];
        }

        private static void SetValue(OutRecClass outrec_, object value_)
        {
            string format = outrec_.OutFormat.Format;
            string text;
            if (value_ is decimal || value_ is double || value_ is float)
            {
                decimal d = Convert.ToDecimal(value_, CultureInfo.InvariantCulture);
                outrec_.IsZero = d == 0m;
                text = d.ToString(format == string.Empty ? "#,##0.##" : format, CultureInfo.InvariantCulture);
            }
            else if (value_ is int || value_ is long || value_ is short)
            {
                long l = Convert.ToInt64(value_, CultureInfo.InvariantCulture);
                outrec_.IsZero = l == 0;
                text = l.ToString(format, CultureInfo.InvariantCulture);
            }
            else
            {
                text = value_ == null || value_ is DBNull ? string.Empty : value_.ToString();
            }
            outrec_.Text = new string[] { text };
        }

        private void DrawForm(Graphics g_)
        {
            using (Pen pen = new Pen(Color.Black, 0.2f))
            {
                foreach (PrintLayout.Item item in this.layout.Items)
                {
                    RectangleF r = item.Range;
                    switch (item.Kind)
                    {
                        case 'x':
                            DrawString(g_, item.Text, this.layout.FontName, item.Size, item.Alignment, r, item.Stretch);
                            break;
                        case 'b':
                            g_.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                            break;
                        case 'l':
                            g_.DrawLine(pen, item.Values[0], item.Values[1], item.Values[2], item.Values[3]);
                            break;
                        case 'g':
                            int rows = int.Parse(item.Text, CultureInfo.InvariantCulture);
                            g_.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                            for (int i = 1; i < rows; i++)
                            {
                                float y = r.Y + i * r.Height / rows;
                                g_.DrawLine(pen, r.X, y, r.Right, y);
                            }
                            float x = r.X;
                            for (int i = 0; i < item.Values.Length - 1; i++)
                            {
                                x += item.Values[i];
                                g_.DrawLine(pen, x, r.Y, x, r.Bottom);
                            }
                            break;
                    }
                }
            }
        }

        private static void DrawString(Graphics g_, string text_, string fontName_, float sizeMm_, StringAlignment alignment_, RectangleF range_, float stretch_)
        {
            using (Font font = new Font(fontName_, sizeMm_, FontStyle.Regular, GraphicsUnit.Millimeter))
            {
                DrawString(g_, text_, font, alignment_, StringAlignment.Center, range_, stretch_);
            }
        }

        /// <summary>
        /// 文字を mm の枠に描く。libgdiplus は mm の頁単位や印刷の面で文字の位置を誤るので、文字は図形 (GraphicsPath) にして
        /// 塗る。横の伸縮は図形の変換で行う。
        /// </summary>
        private static void DrawString(Graphics g_, string text_, Font font_, StringAlignment alignment_, StringAlignment lineAlignment_, RectangleF range_, float stretch_)
        {
            if (string.IsNullOrEmpty(text_) || font_ == null)
            {
                return;
            }
            float size = font_.Unit == GraphicsUnit.World || font_.Unit == GraphicsUnit.Millimeter ? font_.Size : font_.SizeInPoints * 25.4f / 72f;
            using (StringFormat format = new StringFormat { Alignment = alignment_, LineAlignment = lineAlignment_ })
            {
                float stretch = stretch_ <= 0f ? 1f : stretch_;
                using (GraphicsPath path = new GraphicsPath())
                using (Matrix matrix = new Matrix())
                {
                    // 小さな文字は字形が崩れるので 10 倍の大きさで図形にしてから縮める
                    path.AddString(text_, font_.FontFamily, (int)font_.Style, size * 10f, new RectangleF(0f, 0f, range_.Width * 10f / stretch, range_.Height * 10f), format);
                    matrix.Translate(range_.X, range_.Y);
                    matrix.Scale(stretch / 10f, 0.1f);
                    path.Transform(matrix);
                    g_.FillPath(Brushes.Black, path);
                }
            }
        }
    }
}
