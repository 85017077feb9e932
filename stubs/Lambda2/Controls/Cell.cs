// Stand-in for the Lambda2 framework: the input cell of a row or list, read from the forms' designer resources.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>セルの入力方法</summary>
    public enum CellControl
    {
        Text = 0,
        /// <summary>リスト入力 (コンボボックス)</summary>
        TextArray = 1,
        /// <summary>リスト入力 (子画面でリストを編集するセル、TextArray と同じ)</summary>
        Button_Link = TextArray,
        Button = 2,
        Check = 3,
    }

    /// <summary>セルの値の種類</summary>
    public enum ValueType
    {
        String = 0,
        Number = 1,
    }

    /// <summary>
    /// 入力セル。FieldName は "UYOKIN_D_1_C4" (明細の列) または "UYOKIN_T_1_1_1" (単一項目)。
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(CellConverter))]
    public class Cell
    {
        public Cell()
        {
            this.FieldName = string.Empty;
            this.Editable = true;
            this.Attribute = FieldAttribute.Input;
            this.Items = new string[0];
        }

        public string FieldName { get; set; }

        /// <summary>行 (明細の 1 件、見出し、合計欄) の中の位置と大きさ</summary>
        public Rectangle Bounds { get; set; }

        public CellControl ControlType { get; set; }

        public bool Editable { get; set; }

        public FieldAttribute Attribute { get; set; }

        public ValueType ValueType { get; set; }

        /// <summary>数値の小数桁数</summary>
        public int Decimals { get; set; }

        /// <summary>数値を文字で持つ (数量・単価の "1.5" など)</summary>
        public bool StringNum { get; set; }

        public bool MultiLine { get; set; }

        /// <summary>複数行の行数</summary>
        public int MaxLine { get; set; }

        /// <summary>1 行の文字数 (全角 1、半角 0.5 で数える)。0 は制限なし</summary>
        public int MaxInt { get; set; }

        /// <summary>リストの固定項目 (元号など)</summary>
        public string[] Items { get; set; }

        /// <summary>入力できるセルか</summary>
        public bool IsInput => this.Editable && this.Attribute == FieldAttribute.Input;

        /// <summary>明細の列のセルか</summary>
        public bool IsDetail => this.FieldName.Contains("_D_");
    }

    /// <summary>
    /// Cell を resx の 1 行の文字列から作る。形式:
    /// <c>FieldName|x,y,w,h|flags</c>。flags は空白区切りで
    /// list (リスト入力) / num (数値、右寄せ) / dec:n (小数桁) / strnum (数値を文字で持つ) /
    /// calc (計算項目、入力不可) / max:n (1 行の文字数) / lines:n (複数行、行数) / items:a;b;c (リストの固定項目)。
    /// 例: <c>UYOKIN_D_1_C8|430,0,120,20|num max:12</c>
    /// </summary>
    public class CellConverter : TypeConverter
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
            Cell cell = new Cell();
            cell.FieldName = parts[0].Trim();
            cell.Bounds = parts.Length > 1 ? FixedCellConverter.ParseBounds(parts[1]) : Rectangle.Empty;
            foreach (string flag in (parts.Length > 2 ? parts[2] : string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = flag.Split(new[] { ':' }, 2);
                string arg = kv.Length > 1 ? kv[1] : string.Empty;
                switch (kv[0])
                {
                    case "list":
                        cell.ControlType = CellControl.TextArray;
                        break;
                    case "num":
                        cell.ValueType = ValueType.Number;
                        break;
                    case "dec":
                        cell.Decimals = int.Parse(arg, CultureInfo.InvariantCulture);
                        break;
                    case "strnum":
                        cell.ValueType = ValueType.Number;
                        cell.StringNum = true;
                        break;
                    case "calc":
                        cell.Attribute = FieldAttribute.Calculate;
                        cell.Editable = false;
                        break;
                    case "max":
                        cell.MaxInt = int.Parse(arg, CultureInfo.InvariantCulture);
                        break;
                    case "lines":
                        cell.MultiLine = true;
                        cell.MaxLine = int.Parse(arg, CultureInfo.InvariantCulture);
                        break;
                    case "items":
                        cell.Items = arg.Split(';');
                        break;
                    default:
                        throw new FormatException("Cell: " + flag);
                }
            }
            return cell;
        }
    }

    /// <summary>
    /// セルの並び (デザイナが Add・AddRange する)。
    /// </summary>
    public class CellCollection : List<Cell>
    {
    }
}
