// Stand-in for the Lambda2 framework: the filters of the accounting-data file list.
using System.Collections.Generic;
using System.Linq;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>フィルタ条件の値の型</summary>
    public enum FilterDataTypeKaikei
    {
        String,
    }

    /// <summary>文字の条件の比べ方</summary>
    public enum StringFilterTypeKaikei
    {
        /// <summary>一致</summary>
        Equal,
    }

    /// <summary>
    /// フィルタ条件: 会計データのヘッダ (it) の項目一つと文字の比較。
    /// </summary>
    public class FilterDetailKaikei
    {
        public FilterDetailKaikei()
        {
            this.Enabled = true;
            this.CheckString = string.Empty;
        }

        public bool Enabled { get; set; }

        public FilterDataTypeKaikei DataType { get; set; }

        public StringFilterTypeKaikei FilterType { get; set; }

        public string ITTagName { get; set; }

        public string CheckString { get; set; }

        public bool IsMatch(KaikeiData data_)
        {
            return !this.Enabled || data_.ItItem(this.ITTagName) == this.CheckString;
        }
    }

    /// <summary>
    /// フィルタ: 条件をすべて満たし、AddCheck がすべて true を返すデータを一覧に出す。
    /// </summary>
    public class FilterItemKaikei
    {
        public FilterItemKaikei()
        {
            this.FilterDetails = new List<FilterDetailKaikei>();
        }

        /// <summary>データごとの追加の確認。true で一覧に出す。</summary>
        public delegate bool InvokeAddCheck(KaikeiData kaikeiData_);

        public event InvokeAddCheck AddCheck;

        public List<FilterDetailKaikei> FilterDetails { get; private set; }

        public bool IsMatch(KaikeiData data_)
        {
            return this.FilterDetails.All(d => d.IsMatch(data_))
                && (this.AddCheck == null || this.AddCheck.GetInvocationList().All(h => ((InvokeAddCheck)h)(data_)));
        }
    }

    /// <summary>
    /// 一覧のフィルタの一覧と、選んでいるフィルタ。
    /// </summary>
    public class SystemFilterKaikei
    {
        public SystemFilterKaikei()
        {
            this.FilterItems = new List<FilterItemKaikei>();
        }

        public List<FilterItemKaikei> FilterItems { get; private set; }

        public FilterItemKaikei CurrentFilterItem { get; private set; }

        public void Select(FilterItemKaikei item_)
        {
            this.CurrentFilterItem = item_;
        }
    }
}
