// Stand-in for the Lambda2 framework: the data of one company and year, tables in a DataSet and scalar fields by name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 一社一年度のデータ。表は T、単一項目は this[名前]。
    /// </summary>
    public partial class DataManager
    {
        private readonly Dictionary<string, DataItem> items = new Dictionary<string, DataItem>(StringComparer.Ordinal);

        private readonly Dictionary<string, List<string>> masters = new Dictionary<string, List<string>>(StringComparer.Ordinal);

        public DataManager()
        {
            this.T = new DataSet("Uchi31");
            this.InvokeEvent = true;
            this.MessageMan = new MessageManager();
        }

        /// <summary>
        /// 新規データを表定義ファイルから作る。
        /// </summary>
        public DataManager(string schemaFile_) : this()
        {
            this.T.Locale = CultureInfo.GetCultureInfo("ja-JP");
            this.T.ReadXml(schemaFile_, XmlReadMode.ReadSchema);
            this.T.AcceptChanges();
            this.JoinTableEvents();
        }

        /// <summary>値・行の変更 (DataItemEventArgs / DataColumnChangeEventArgs / DataRowChangeEventArgs)。</summary>
        public event EventHandler DataChanged;

        public DataSet T { get; private set; }

        public bool InvokeEvent { get; set; }

        public bool Modified { get; set; }

        public bool IsReadOnly { get; set; }

        public MessageManager MessageMan { get; set; }

        public DataItem this[string fieldName_]
        {
            get
            {
                DataItem item;
                if (!this.items.TryGetValue(fieldName_, out item))
                {
                    item = new DataItem(this, fieldName_);
                    this.items.Add(fieldName_, item);
                }
                return item;
            }
        }

        /// <summary>値を持つ単一項目の名前。</summary>
        public IEnumerable<string> FieldNames => this.items.Where(p => p.Value.S != string.Empty || p.Value.A != FieldAttribute.Input).Select(p => p.Key);

        internal void SetValue(DataItem item_, string value_, bool notify_)
        {
            string value = value_ ?? string.Empty;
            if (item_.Value == value)
            {
                return;
            }
            item_.Value = value;
            this.Modified = true;
            if (notify_)
            {
                this.Raise(this, new DataItemEventArgs(item_.Name));
            }
        }

        private void Raise(object sender_, EventArgs e_)
        {
            if (this.InvokeEvent && this.DataChanged != null)
            {
                this.DataChanged(sender_, e_);
            }
        }

        private void JoinTableEvents()
        {
            foreach (DataTable table in this.T.Tables)
            {
                // 列は DBNull を持たない (既定値にする)。
                table.ColumnChanging += (s, e) =>
                {
                    if (e.ProposedValue == null || e.ProposedValue == DBNull.Value)
                    {
                        e.ProposedValue = e.Column.DefaultValue;
                    }
                };
                table.ColumnChanged += (s, e) => { this.Modified = true; this.Raise(s, e); };
                // 削除は行が表から外れてから知らせる (削除済みの行が残っていると計算の行読みが失敗する)。
                table.RowChanged += (s, e) =>
                {
                    if (e.Action == DataRowAction.Add || e.Action == DataRowAction.Change
                        || (e.Action == DataRowAction.Commit && e.Row.RowState == DataRowState.Detached))
                    {
                        this.Modified = true;
                        this.Raise(s, e);
                    }
                };
                table.RowDeleted += (s, e) =>
                {
                    this.Modified = true;
                    if (e.Row.RowState == DataRowState.Detached)
                    {
                        this.Raise(s, e);
                    }
                };
            }
        }

        /// <summary>
        /// 行数が count になるまで空行を足す。VIEWIDX は最大値の次。
        /// </summary>
        public void CreateInitDBRows(string tableName_, int count_)
        {
            DataTable table = this.T.Tables[tableName_];
            if (table == null)
            {
                return;
            }
            bool invoke = this.InvokeEvent;
            bool modified = this.Modified;
            this.InvokeEvent = false;
            try
            {
                while (table.Rows.Count < count_)
                {
                    int max = 0;
                    foreach (DataRow r in table.Rows)
                    {
                        if (r.RowState != DataRowState.Deleted && table.Columns.Contains("VIEWIDX"))
                        {
                            max = Math.Max(max, Convert.ToInt32(r["VIEWIDX"]));
                        }
                    }
                    DataRow row = table.NewRow();
                    if (table.Columns.Contains("VIEWIDX"))
                    {
                        row["VIEWIDX"] = max + 1;
                    }
                    table.Rows.Add(row);
                }
            }
            finally
            {
                this.InvokeEvent = invoke;
                this.Modified = modified;
            }
        }

        /// <summary>値を消す (項目と属性は残す)。</summary>
        public void DeleteValue(string fieldName_)
        {
            this[fieldName_].Value = string.Empty;
            this.Modified = true;
        }

        /// <summary>項目そのものを消す。</summary>
        public void DeleteField(string fieldName_)
        {
            this.items.Remove(fieldName_);
            this.Modified = true;
        }

        /// <summary>空行でない行があるか。</summary>
        public bool IsExistTableData(string tableName_)
        {
            DataTable table = this.T.Tables[tableName_];
            return table != null && table.Rows.Cast<DataRow>().Any(r => !IsBlankRow(r));
        }

        /// <summary>
        /// 帳票の単一項目に入力 (利用者か取込みが入れた値) があるか。設定 (&lt;ID&gt;_T_0_*) と 0 の金額・合計は入力でない。
        /// attr_ (null 可) には入力のある項目の名前と属性を入れる。
        /// </summary>
        public bool IsExistHashData(string formId_, Dictionary<string, string> attr_)
        {
            decimal d;
            bool exist = false;
            foreach (KeyValuePair<string, DataItem> p in this.items)
            {
                if (p.Key.StartsWith(formId_ + "_", StringComparison.Ordinal) && !p.Key.StartsWith(formId_ + "_T_0_", StringComparison.Ordinal)
                    && p.Value.S != string.Empty
                    && !(decimal.TryParse(p.Value.S, NumberStyles.Number, CultureInfo.InvariantCulture, out d) && d == 0m))
                {
                    exist = true;
                    if (attr_ != null)
                    {
                        attr_[p.Key] = p.Value.A.ToString();
                    }
                }
            }
            return exist;
        }

        /// <summary>C 列がすべて既定値の行は空行。</summary>
        public static bool IsBlankRow(DataRow row_)
        {
            if (row_.RowState == DataRowState.Deleted || row_.RowState == DataRowState.Detached && row_.Table == null)
            {
                return true;
            }
            foreach (DataColumn column in row_.Table.Columns)
            {
                if (column.ColumnName.StartsWith("C", StringComparison.Ordinal) && !object.Equals(row_[column], column.DefaultValue))
                {
                    return false;
                }
            }
            return true;
        }

        internal string[,] GetList(string fieldName_, DataRow row_)
        {
            string current = string.Empty;
            if (row_ == null)
            {
                current = this[fieldName_].S;
            }
            else if (row_.Table != null && row_.Table.Columns.Contains(Utility.GetColumnName(fieldName_)))
            {
                current = row_[Utility.GetColumnName(fieldName_)].ToString();
            }
            string[,] fixedList = ListManager.GetList(this, fieldName_, string.Empty);
            if (fixedList != null)
            {
                fixedList[0, 0] = current;
                return fixedList;
            }
            List<string> master = this.GetMaster(fieldName_);
            string[,] list = new string[master.Count + 1, 2];
            list[0, 0] = current;
            list[0, 1] = string.Empty;
            for (int i = 0; i < master.Count; i++)
            {
                list[i + 1, 0] = master[i];
                list[i + 1, 1] = master[i];
            }
            return list;
        }

        internal void SetList(string fieldName_, string[,] list_)
        {
            if (list_ == null)
            {
                return;
            }
            List<string> master = this.GetMaster(fieldName_);
            for (int i = 0; i < list_.GetLength(0); i++)
            {
                string s = list_[i, 0];
                if (!string.IsNullOrEmpty(s) && !master.Contains(s))
                {
                    master.Add(s);
                    this.Modified = true;
                }
            }
        }

        private List<string> GetMaster(string fieldName_)
        {
            List<string> master;
            if (!this.masters.TryGetValue(fieldName_, out master))
            {
                master = new List<string>();
                this.masters.Add(fieldName_, master);
            }
            return master;
        }
    }
}
