// Stand-in for the Lambda2 framework: the editor-width event, the row-edit state of a list, the width factor of the screen DPI and the field-number list of the designer resources.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 入力エディタの幅。Handled を true にすると Width の幅にする。
    /// </summary>
    public class SizeChangeEventArgs : EventArgs
    {
        public SizeChangeEventArgs(string fNo_, int width_)
        {
            this.FNo = fNo_;
            this.Width = width_;
        }

        public string FNo { get; private set; }

        public int Width { get; set; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// 明細行の編集 (行の挿入・削除・上の行との入れ替え) ができるか。
    /// </summary>
    public class RowEditState
    {
        /// <summary>前に空行を挿入できる</summary>
        public bool IsInsert { get; set; }

        /// <summary>削除できる</summary>
        public bool IsDelete { get; set; }

        /// <summary>上の行と入れ替えられる</summary>
        public bool IsTop { get; set; }
    }

    public partial class ControlsManager
    {
        /// <summary>幅の倍率 (96 DPI で 1)</summary>
        public float AdjustmentWidth => this.DPI / 96f;
    }

    /// <summary>
    /// 項目番号の並び。resx の文字列 "FNo,FNo,…" (空なら空の並び) から作る。
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(FNoListConverter))]
    public class FNoList : ArrayList
    {
    }

    public class FNoListConverter : TypeConverter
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
            FNoList list = new FNoList();
            list.AddRange(s.Split(',').Select(x => x.Trim()).Where(x => x != string.Empty).ToArray());
            return list;
        }
    }
}
