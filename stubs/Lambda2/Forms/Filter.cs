// Stand-in for the Lambda2 framework: the filters of the data-file list (system filters and the search result).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Hand.Fendevio.Lambda
{
    /// <summary>フィルタ条件の値の型</summary>
    public enum FilterDataType
    {
        INT32,
        STRING,
        DATETIME,
    }

    /// <summary>
    /// フィルタ条件: データの IT タグ (ヘッダの X_ 項目、LastWriteTime) 一つに対する範囲または部分一致。
    /// </summary>
    public class FilterDetail
    {
        public FilterDetail()
        {
            this.Enabled = true;
            this.IntMax = int.MaxValue;
            this.DateMin = DateTime.MinValue;
            this.DateMax = DateTime.MaxValue;
        }

        public string ITTagName { get; set; }

        public FilterDataType DataType { get; set; }

        public bool Enabled { get; set; }

        public int IntMin { get; set; }

        public int IntMax { get; set; }

        /// <summary>STRING: この文字列を含む (空白と大小文字は無視)</summary>
        public string StringValue { get; set; }

        public DateTime DateMin { get; set; }

        public DateTime DateMax { get; set; }

        /// <summary>タグの値が条件に合うか。タグのないデータは合わない。</summary>
        public bool IsMatch(IDictionary<string, string> tags_)
        {
            string value;
            if (!this.Enabled)
            {
                return true;
            }
            if (!tags_.TryGetValue(this.ITTagName, out value))
            {
                return false;
            }
            switch (this.DataType)
            {
                case FilterDataType.INT32:
                    int i;
                    return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) && this.IntMin <= i && i <= this.IntMax;
                case FilterDataType.DATETIME:
                    DateTime d;
                    return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) && this.DateMin <= d && d <= this.DateMax;
                default:
                    return Utility.SpaceConvert(value).IndexOf(Utility.SpaceConvert(this.StringValue), StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }
    }

    /// <summary>
    /// フィルタ: 条件をすべて満たすデータを一覧に出す。
    /// </summary>
    public class FilterItem
    {
        public FilterItem(string name_)
        {
            this.Name = name_;
            this.FilterDetails = new List<FilterDetail>();
        }

        public string Name { get; set; }

        public List<FilterDetail> FilterDetails { get; private set; }

        /// <summary>下位のフォルダのデータも出す</summary>
        public bool IsSubDirectory { get; set; }

        public bool IsMatch(IDictionary<string, string> tags_)
        {
            return this.FilterDetails.All(d => d.IsMatch(tags_));
        }

        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// 一覧のフィルタの一覧と、選んでいるフィルタ。
    /// </summary>
    public class SystemFilter
    {
        /// <summary>検索結果のフィルタの名前</summary>
        public const string SEARCH = "検索結果";

        public SystemFilter()
        {
            this.FilterItems = new List<FilterItem> { new FilterItem("すべてのデータ") };
        }

        /// <summary>フィルタが選ばれた・一覧が変わった</summary>
        public event EventHandler Changed;

        public List<FilterItem> FilterItems { get; private set; }

        public FilterItem CurrentFilterItem { get; private set; }

        public void Select(FilterItem item_)
        {
            this.CurrentFilterItem = item_;
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>検索の条件を「検索結果」として置き、選ぶ。</summary>
        public void SetSearch(FilterItem item_)
        {
            item_.Name = SEARCH;
            this.FilterItems.RemoveAll(f => f.Name == SEARCH);
            this.FilterItems.Add(item_);
            this.Select(item_);
        }
    }
}
