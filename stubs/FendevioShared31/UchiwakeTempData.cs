// Stand-in for the FendevioShared31 framework: the rows of one statement (内訳書) as the print reads them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.FendevioShared31
{
    /// <summary>
    /// 内訳書の印刷行。&lt;ID&gt;1 表の入力行 (VIEWIDX 順、空行を除く) に、データの印刷設定 (&lt;ID&gt;_T_0_…) を当てる:
    /// 金額ゼロの行 (IsZero)、「その他」一括 (IsALLPrint)、上位 100 口 (IsPrintLimit)、小計 (1～3 次の IsSubTotal / FieldName /
    /// SubTotalName。並べ替えで「小計を印刷する」を外すと IsSubTotal が外れる)、総計 (TotalPrint)、頁替え (IsPageChange)、
    /// 同内容 (PRINT_T_0_SameData)。
    /// 列 C1 は行の種類: 0 明細, -1～-3 小計, -20 総計, -99 その他。小計・総計・その他の行は金額 (decimal) の列に合計、
    /// 見出しの列に名前を持ち、ほかの列は空 (DBNull)。
    /// </summary>
    public class UchiwakeTempData
    {
        /// <summary>印刷定義のアセンブリ (1 頁の行数を読む)。</summary>
        public const string PrintDataDll = "UchiPrn31.dll";

        private const int Item = 0;
        private const int Total = -20;
        private const int Others = -99;

        /// <summary>帳票: 金額の列, 見出しの列, 取引先の列, 「その他」にする取引先の合計の下限。</summary>
        private static readonly Dictionary<string, object[]> Specs = new Dictionary<string, object[]>
        {
            { "UYOKIN", new object[] { "C8", "C4", null, 0m } },
            { "UUKETE", new object[] { "C16", "C5", "C5", 1000000m } },
            { "UURIKA", new object[] { "C7", "C4", "C5", 500000m } },
            { "UKARIB", new object[] { "C8", "C4", "C5", 500000m } },
            { "UKASIT", new object[] { "C7", "C4", "C4", 500000m } },
            { "UTANAO", new object[] { "C9", "C4", null, 0m } },
            { "UYUUKA", new object[] { "C9", "C4", null, 0m } },
            { "UKOTEI", new object[] { "C8", "C4", null, 0m } },
            { "USITEG", new object[] { "C15", "C4", "C4", 1000000m } },
            { "UKAIKA", new object[] { "C7", "C4", "C5", 500000m } },
            { "UKARIU", new object[] { "C8", "C4", "C5", 500000m } },
            { "UGENSE", new object[] { "C8", "C7", null, 0m } },
            { "UKARII", new object[] { "C8", "C5", "C5", 500000m } },
            { "UTOTIU", new object[] { "C17", "C4", null, 0m } },
            { "UURIAG", new object[] { "C10", "C4", null, 0m } },
            { "UHOUSY", new object[] { "C10", "C4", null, 0m } },
            { "UYATIN", new object[] { "C17", "C4", null, 0m } },
            { "UKENRI", new object[] { "C10", "C4", null, 0m } },
            { "USIYOU", new object[] { "C22", "C4", null, 0m } },
            { "UZAEKI", new object[] { "C8", "C4", null, 0m } },
            { "UZASON", new object[] { "C8", "C4", null, 0m } },
        };

        private readonly DataManager dm;

        private readonly string id;

        private readonly string[] sums;

        private readonly string label;

        /// <param name="id_">内訳書の ID (UYOKIN …)</param>
        /// <param name="dm_">データ</param>
        /// <param name="isPrint_">印刷用 (呼び出し元はいつも true)</param>
        public UchiwakeTempData(string id_, DataManager dm_, bool isPrint_)
        {
            this.dm = dm_;
            this.id = id_;
            object[] spec = Specs.ContainsKey(id_) ? Specs[id_] : new object[] { "C6", "C4", null, 0m };
            DataTable source = dm_.T.Tables[id_ + "1"];
            this.DataTable = source.Clone();
            this.DataTable.TableName = id_;
            this.DataTable.Columns.Add("C1", typeof(int));
            this.sums = source.Columns.Cast<DataColumn>().Where(c => c.ColumnName.StartsWith("C", StringComparison.Ordinal) && c.DataType == typeof(decimal)).Select(c => c.ColumnName).ToArray();
            this.label = (string)spec[1];
            string amount = (string)spec[0];
            string party = (string)spec[2];

            // 入力のある行
            IEnumerable<DataRow> rows = source.Rows.Cast<DataRow>().Where(r => !DataManager.IsBlankRow(r));
            if (source.Columns.Contains("VIEWIDX"))
            {
                rows = rows.OrderBy(r => Convert.ToInt32(r["VIEWIDX"]));
            }
            List<DataRow> kept = rows.ToList();
            if (this.Flag("IsZero") != 1)
            {
                kept = kept.Where(r => Amount(r, amount) != 0m).ToList();
            }

            // 「その他」一括と上位 100 口
            List<DataRow> others = new List<DataRow>();
            bool allPrint = party != null && this.Flag("IsALLPrint") == 1;
            Func<DataRow, string> partyOf = r => party == null ? kept.IndexOf(r).ToString() : Text(r[party]);
            Dictionary<string, decimal> partyTotals = kept.GroupBy(partyOf).ToDictionary(g => g.Key, g => g.Sum(r => Amount(r, amount)));
            if (allPrint)
            {
                others.AddRange(kept.Where(r => partyTotals[partyOf(r)] < (decimal)spec[3]));
            }
            if (this.Flag("IsPrintLimit") == 1)
            {
                HashSet<string> top = new HashSet<string>(partyTotals.Where(p => !allPrint || p.Value >= (decimal)spec[3])
                    .OrderByDescending(p => p.Value).Take(id_ == "UTOTIU" ? 20 : 100).Select(p => p.Key));
                List<DataRow> over = kept.Where(r => !top.Contains(partyOf(r)) && !others.Contains(r)).ToList();
                if (allPrint)
                {
                    others.AddRange(over);
                }
                else
                {
                    kept = kept.Except(over).ToList();
                }
            }
            kept = kept.Except(others).ToList();

            this.Build(kept, others);
            this.PageCount = Math.Max(1, (this.DataTable.Rows.Count + this.RowsPerPage - 1) / this.RowsPerPage);
            this.MarkSameData();
        }

        /// <summary>印刷する行。</summary>
        public DataTable DataTable { get; private set; }

        /// <summary>頁数。</summary>
        public int PageCount { get; private set; }

        private int RowsPerPage
        {
            get { return Math.Max(1, PrintUtility.RowsPerPage(PrintDataDll, this.id)); }
        }

        private int Flag(string name_)
        {
            return this.dm[this.id + "_T_0_" + name_].I;
        }

        private void Build(List<DataRow> kept_, List<DataRow> others_)
        {
            // 小計の段: 外側から (列, 名前)
            List<string[]> levels = new List<string[]>();
            for (int k = 1; k <= 3; k++)
            {
                string field = this.dm[this.id + "_T_0_FieldName" + k].S;
                if (this.Flag("IsSubTotal" + k) != 0 && field != string.Empty)
                {
                    levels.Add(new string[] { Utility.GetColumnName(field), this.dm[this.id + "_T_0_SubTotalName" + k].S, k.ToString() });
                }
            }
            string first = this.dm[this.id + "_T_0_FieldName1"].S;
            string pageKey = this.Flag("IsPageChange") == 1 && first != string.Empty ? Utility.GetColumnName(first) : null;

            List<DataRow>[] groups = levels.Select(l => new List<DataRow>()).ToArray();
            DataRow prev = null;
            foreach (DataRow row in kept_)
            {
                if (prev != null)
                {
                    int changed = levels.FindIndex(l => Text(row[l[0]]) != Text(prev[l[0]]));
                    for (int k = levels.Count - 1; changed >= 0 && k >= changed; k--)
                    {
                        this.AddSum(-int.Parse(levels[k][2]), SubTotalName(levels[k][1], Text(prev[levels[k][0]])), groups[k]);
                        groups[k].Clear();
                    }
                    if (pageKey != null && Text(row[pageKey]) != Text(prev[pageKey]))
                    {
                        this.NewPage();
                    }
                }
                DataRow line = this.DataTable.NewRow();
                foreach (DataColumn c in row.Table.Columns)
                {
                    line[c.ColumnName] = row[c];
                }
                line["C1"] = Item;
                this.DataTable.Rows.Add(line);
                foreach (List<DataRow> g in groups)
                {
                    g.Add(row);
                }
                prev = row;
            }
            for (int k = levels.Count - 1; prev != null && k >= 0; k--)
            {
                this.AddSum(-int.Parse(levels[k][2]), SubTotalName(levels[k][1], Text(prev[levels[k][0]])), groups[k]);
            }
            if (others_.Count > 0)
            {
                this.AddSum(Others, "その他", others_);
            }
            if (this.Flag("TotalPrint") == 1)
            {
                this.AddSum(Total, "総計", kept_.Concat(others_).ToList());
            }
        }

        /// <summary>合計の行 (小計・総計・その他)。</summary>
        private void AddSum(int kind_, string label_, List<DataRow> rows_)
        {
            DataRow line = this.DataTable.NewRow();
            foreach (DataColumn c in this.DataTable.Columns)
            {
                line[c] = DBNull.Value;
            }
            foreach (string c in this.sums)
            {
                line[c] = rows_.Sum(r => Amount(r, c));
            }
            if (this.DataTable.Columns.Contains(this.label))
            {
                line[this.label] = label_;
            }
            line["C1"] = kind_;
            this.DataTable.Rows.Add(line);
        }

        /// <summary>頁の残りを空行で埋める。</summary>
        private void NewPage()
        {
            while (this.DataTable.Rows.Count % this.RowsPerPage != 0)
            {
                DataRow line = this.DataTable.NewRow();
                foreach (DataColumn c in this.DataTable.Columns)
                {
                    line[c] = this.sums.Contains(c.ColumnName) ? (object)0m : DBNull.Value;
                }
                line["C1"] = Item;
                this.DataTable.Rows.Add(line);
            }
        }

        /// <summary>同内容のデータ: 同じ頁で前の明細行と同じ文字を 〃 / 同上 / 空欄 にする。</summary>
        private void MarkSameData()
        {
            int mode = this.dm["PRINT_T_0_SameData"].I;
            if (mode < 1 || mode > 3)
            {
                return;
            }
            string mark = mode == 1 ? "〃" : mode == 2 ? "同上" : string.Empty;
            DataColumn[] texts = this.DataTable.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(string) && c.ColumnName.StartsWith("C", StringComparison.Ordinal)).ToArray();
            Dictionary<string, string> last = null;
            for (int i = 0; i < this.DataTable.Rows.Count; i++)
            {
                DataRow row = this.DataTable.Rows[i];
                bool item = (int)row["C1"] >= 0 && texts.Any(c => row[c] != DBNull.Value);
                if (!item || i % this.RowsPerPage == 0)
                {
                    last = null;
                }
                if (!item)
                {
                    continue;
                }
                Dictionary<string, string> values = texts.ToDictionary(c => c.ColumnName, c => Text(row[c]));
                foreach (DataColumn c in texts)
                {
                    if (last != null && values[c.ColumnName] != string.Empty && values[c.ColumnName] == last[c.ColumnName])
                    {
                        row[c] = mark;
                    }
                }
                last = values;
            }
        }

        /// <summary>"(区分)計" の括弧はグループの値に置き換える。</summary>
        private static string SubTotalName(string name_, string value_)
        {
            return Regex.Replace(name_ ?? string.Empty, @"\(.*?\)|（.*?）", value_);
        }

        private static decimal Amount(DataRow row_, string column_)
        {
            object v = row_.Table.Columns.Contains(column_) ? row_[column_] : null;
            return v == null || v == DBNull.Value ? 0m : Convert.ToDecimal(v);
        }

        private static string Text(object value_)
        {
            return value_ == null || value_ == DBNull.Value ? string.Empty : value_.ToString().Trim();
        }
    }
}
