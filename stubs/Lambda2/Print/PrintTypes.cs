// Stand-in for the Lambda2 print layer: the kinds, flags, callbacks and output records the print classes share.
using System;
using System.Drawing;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>項目の値の種類 (項目名の 2 番目の部分: D 明細, T 単一項目, S 文字データ)。</summary>
    public enum DataKind
    {
        Detail = 1,
        配列 = Detail,
        StringData = 2,
        ClientData = 3,
    }

    /// <summary>印刷の種類。既定値 (0) は通常の印刷。</summary>
    [Flags]
    public enum PrintMode
    {
        Preview = 1,
        Kobetsu = 2,
        PAGE = 4,
        OCR = 8,
    }

    /// <summary>印刷する控えの種類 (DrawClass.TargetFlags のビット)。</summary>
    public enum Targets
    {
        提出用 = 1,
        控え = 4,
    }

    /// <summary>有無の区分値。</summary>
    public enum IntKbn
    {
        無し = 0,
        有り = 1,
    }

    /// <summary>出力項目ごとの条件判定。</summary>
    public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);

    /// <summary>値がゼロの項目を印刷するか (false は空欄)。</summary>
    public delegate bool JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_);

    /// <summary>
    /// 項目名 ("UYOKIN_D_1_C4", "UYOKIN_T_1_1_1", "UHOKA1_S_PrintName", "X_NOZEISHANM") の各部分。
    /// </summary>
    public class FieldNameClass
    {
        private readonly string name;

        public FieldNameClass(string name_, DataKind unnamedKind_)
        {
            this.name = name_ ?? string.Empty;
            this.タグ名 = this.要素１ = this.要素２ = this.要素３ = this.Column = string.Empty;
            this._データ種類 = unnamedKind_;
            if (this.name == string.Empty)
            {
                return;
            }
            string[] parts = this.name.Split('_');
            this.タグ名 = parts[0];
            string kind = parts.Length > 1 ? parts[1] : string.Empty;
            int first = 2;
            switch (kind)
            {
                case "D":
                    this._データ種類 = DataKind.Detail;
                    this.Column = parts.Length > 3 ? string.Join("_", parts, 3, parts.Length - 3) : string.Empty;
                    break;
                case "T":
                    this._データ種類 = DataKind.ClientData;
                    break;
                case "S":
                    this._データ種類 = DataKind.StringData;
                    break;
                default:
                    this._データ種類 = DataKind.ClientData;
                    first = 1;
                    break;
            }
            this.要素１ = parts.Length > first ? parts[first] : string.Empty;
            this.要素２ = parts.Length > first + 1 ? parts[first + 1] : string.Empty;
            this.要素３ = parts.Length > first + 2 ? parts[first + 2] : string.Empty;
        }

        public DataKind _データ種類 { get; private set; }

        public string タグ名 { get; private set; }

        public string 要素１ { get; private set; }

        public string 要素２ { get; private set; }

        public string 要素３ { get; private set; }

        /// <summary>明細の列名 ("C4")。</summary>
        public string Column { get; private set; }

        /// <summary>項目名が同じなら等しい (文字列とも比べる)。</summary>
        public override bool Equals(object obj)
        {
            return obj != null && this.name == obj.ToString();
        }

        public override int GetHashCode()
        {
            return this.name.GetHashCode();
        }

        public override string ToString()
        {
            return this.name;
        }
    }

    /// <summary>
    /// 出力レコード: 印刷定義の 1 項目を 1 行分出力するときの内容。Range は mm。
    /// </summary>
    public class OutRecClass
    {
        /// <summary>条件判定の要素。</summary>
        public class JyokenClass
        {
            public string 個別判定要素 { get; set; }
        }

        /// <summary>文字の配置。</summary>
        public class PositionClass
        {
            public StringAlignment Alignment;

            public StringAlignment LineAlignment = StringAlignment.Center;
        }

        /// <summary>出力書式。</summary>
        public class OutFormatClass
        {
            /// <summary>固定桁数 (0 は指定なし)。</summary>
            public int 固定桁数;

            /// <summary>数値の書式 (空は既定)。</summary>
            public string Format = string.Empty;

            /// <summary>値 (番号) ごとに印字する文字 (なければ値のまま)。</summary>
            public string[] Items;
        }

        /// <summary>レコードの種類。</summary>
        internal enum RecKind
        {
            Field,
            Header,
            Footer,
        }

        public OutRecClass()
        {
            this.Jyoken = new JyokenClass { 個別判定要素 = string.Empty };
            this.Position = new PositionClass();
            this.OutFormat = new OutFormatClass();
            this.Text = new string[] { string.Empty };
            this.Stretch = 1f;
            this.IsPrint = true;
        }

        public FieldNameClass FieldName { get; internal set; }

        public JyokenClass Jyoken { get; private set; }

        public bool IsPrint { get; set; }

        public string[] Text { get; set; }

        public RectangleF Range { get; set; }

        public PositionClass Position { get; private set; }

        public Font Font { get; set; }

        public float Stretch { get; set; }

        public OutFormatClass OutFormat { get; private set; }

        internal RecKind Kind { get; set; }

        /// <summary>属する表 (明細の表、または項目のタグ名)。</summary>
        internal string Table { get; set; }

        /// <summary>表の行ごとに繰り返すか。</summary>
        internal bool IsRow { get; set; }

        /// <summary>計算が基本情報か他の帳票から写す項目か (入力に数えない)。</summary>
        internal bool IsCopy { get; set; }

        /// <summary>値を読んだ行 (読まなかったときは -1)。</summary>
        internal int DataRecNo { get; set; }

        /// <summary>値がゼロか。</summary>
        internal bool IsZero { get; set; }

        internal OutRecClass Clone()
        {
            OutRecClass rec = (OutRecClass)this.MemberwiseClone();
            rec.Jyoken = new JyokenClass { 個別判定要素 = this.Jyoken.個別判定要素 };
            rec.Position = new PositionClass { Alignment = this.Position.Alignment, LineAlignment = this.Position.LineAlignment };
            rec.OutFormat = new OutFormatClass { 固定桁数 = this.OutFormat.固定桁数, Format = this.OutFormat.Format, Items = this.OutFormat.Items };
            rec.Text = (string[])this.Text.Clone();
            rec.DataRecNo = -1;
            return rec;
        }
    }

    /// <summary>
    /// 帳票が印刷できる控えの種類 (レイアウトの target)。
    /// </summary>
    public class PrintTarget
    {
        public PrintTarget(int target_)
        {
            this.Target = target_;
        }

        /// <summary>印刷できる控えのビット (1 提出用, 4 控用)。</summary>
        public int Target { get; private set; }

        public bool 提出用 => (this.Target & (int)Targets.提出用) != 0;

        public bool 控用 => (this.Target & (int)Targets.控え) != 0;
    }
}
