// Stand-in for the Lambda2 framework: the item that DataManager's indexer returns, typed views of one stored value.
using System;
using System.Data;
using System.Globalization;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 単一項目。値は文字列で持ち、C・I は不変カルチャで読み書きする。
    /// </summary>
    public class DataItem
    {
        private readonly DataManager owner;

        internal DataItem(DataManager owner_, string name_)
        {
            this.owner = owner_;
            this.Name = name_;
            this.Value = string.Empty;
            this.Attribute = FieldAttribute.Input;
            this.L = new ListIndexer(this);
        }

        public string Name { get; private set; }

        internal string Value { get; set; }

        internal FieldAttribute Attribute { get; set; }

        internal DataManager Owner => this.owner;

        /// <summary>文字列。設定すると計算が走る。</summary>
        public string S
        {
            get { return this.Value ?? string.Empty; }
            set { this.owner.SetValue(this, value, true); }
        }

        /// <summary>文字列の設定。計算は走らない。</summary>
        public string SS
        {
            set { this.owner.SetValue(this, value, false); }
        }

        public decimal C
        {
            get
            {
                decimal d;
                return decimal.TryParse(this.S, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
            }
            set { this.S = value.ToString(CultureInfo.InvariantCulture); }
        }

        public int I
        {
            get { return (int)decimal.Truncate(this.C); }
            set { this.S = value.ToString(CultureInfo.InvariantCulture); }
        }

        public FieldAttribute A
        {
            get { return this.Attribute; }
            set
            {
                this.Attribute = value;
                this.owner.Modified = true;
            }
        }

        /// <summary>選択リスト。[0,0] は現在の値、1 行目以降が登録済みの項目。</summary>
        public ListIndexer L { get; private set; }
    }

    /// <summary>
    /// 項目の選択リスト (行ごと)。
    /// </summary>
    public class ListIndexer
    {
        private readonly DataItem item;

        internal ListIndexer(DataItem item_)
        {
            this.item = item_;
        }

        public string[,] this[DataRow row]
        {
            get { return this.item.Owner.GetList(this.item.Name, row); }
            set { this.item.Owner.SetList(this.item.Name, value); }
        }
    }
}
