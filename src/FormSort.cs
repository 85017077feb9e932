/*
 * Runs a dialog that chooses the order of the rows in the table named TableID. The user picks
 * either a preset row in listView1 or the USER_APPOINTMENT entry, which shows three group boxes
 * for up to three keys, each sorted ascending, descending or in list order, with an optional
 * subtotal. On load, the stored SortManager settings are copied into the controls. On OK, SaveData
 * writes the controls back through a new SortManager and SetData, then SortExecute builds its own
 * SortManager from those saved keys and rewrites the table in the new order. Item names, field
 * numbers, numeric and combo flags and subtotal types are all looked up by name in STable.
 * FormSetting, MakeSortKey and GetDefaultSortKind are virtual and can be overridden by derived
 * forms.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31
{
    public partial class FormSort : FormDialogBaseUchi
    {        
        #region フィールド
        /// <summary>
        /// The two-argument constructor replaces this instance with the caller's manager; only the
        /// parameterless constructor keeps this fresh one.
        /// </summary>
        protected DataManager D = new DataManager();
        /// <summary>
        /// Readonly, so only a constructor sets it; with the parameterless constructor it stays
        /// empty, and so does TableID.
        /// </summary>
        protected readonly string Id = string.Empty;
        /// <summary>
        /// Name of the table that SortExecute rewrites: the Id with "1" appended, so Id "UKARII"
        /// gives "UKARII1".
        /// </summary>
        protected string TableID = string.Empty;

        /// <summary>
        /// Holds SortTable rows. Every lookup in this class scans it in order and takes the first
        /// row whose ItemName or FieldNo matches, so a later duplicate is never reached, and an
        /// empty list makes every lookup return its default.
        /// </summary>
        public ArrayList STable = new ArrayList();
        /// <summary>
        /// Compared for exact equality with the list item text, leading spaces included, to tell
        /// the user-specified entry apart from the presets.
        /// </summary>
        protected const string USER_APPOINTMENT = "     ユーザー指定";
        /// <summary>
        /// Names of temporary decimal columns added to the working copy in SortExecute to hold
        /// computed keys; they are removed again before the rows are copied back.
        /// </summary>
        protected const string SORT1 = "SORTKEY1";
        protected const string SORT2 = "SORTKEY2";
        protected const string SORT3 = "SORTKEY3";

        // 一括印刷が有効になる項目(主要)
        protected List<string> primaryItemsForEnablingBatchPrint = new List<string>();
        #endregion

        #region コンストラクタ
        public FormSort()
        {
            // Only the designer layout is built here; Id and TableID stay empty.
            InitializeComponent();
        }

        public FormSort(string id_, DataManager d_)
        {
            InitializeComponent();
            this.Id = id_;
            this.D = d_;
            // For example, Id "UKARII" gives the table "UKARII1" and the form name "Sort_UKARII".
            this.TableID = this.Id + "1";
            this.Name = "Sort_" + id_;
        }
        #endregion

        #region Form Load
        //-----------------------------------------------------
        //FormLoadイベント
        //-----------------------------------------------------
        private void FormSort_Load(object sender, EventArgs e)
        {
            // Each key's list radio and Set button are first set from the combo text as it stands,
            // before the saved settings are loaded; DataSetting later changes the text and radios,
            // and their handlers update these controls again.
            this.ComboStateChange(SortOrder.最優先);
            this.ComboStateChange(SortOrder.二番目);
            this.ComboStateChange(SortOrder.三番目);
            // Starts in preset mode with the three key group boxes hidden and the checkboxes and
            // list resized to fill their space.
            this.SetUserSettei(false);
            this.FormSetting();
            // DataSetting indexes listView1.Items by the saved SortMethod, so the list must
            // already hold that many items by now; any exception is rethrown out of Load.
            this.DataSetting();

            // Column widths are scaled by the screen DPI over 96: at 144 DPI the ratio is 1.5, so
            // a 188 pixel column becomes 282.
            float ratio = Graphics.FromHwnd(Handle).DpiX / 96.0f;
            foreach (ColumnHeader column in this.listView1.Columns)
            {
                column.Width = Convert.ToInt32(column.Width * ratio);
            }

        }
        #endregion

        #region データ設定制御
        //-----------------------------------------------------
        //データ設定制御
        //-----------------------------------------------------
        private void DataSetting()
        {
            try
            {
                // Reads the settings stored for this form's ID.
                SortManager sort =
                    new SortManager(this.Id, this.D);

                // Selecting the item raises listView1_SelectedIndexChanged, which switches between
                // preset and user mode before the key controls below are filled.
                listView1.Items[sort.SortMethod].Selected = true;
                // A failure to scroll the item into view is ignored so it cannot stop the load.
                try
                {
                    listView1.Items[sort.SortMethod].EnsureVisible();
                }
                catch { }

                this.checkBoxPrintSubTotal.Checked =
                    sort.IsSubTotalPrint;
                this.checkBoxBatchPrint.Checked = sort.IsALLPrint;

                this.checkBoxPrintLimit.Checked = sort.IsPrintLimit;
                // Limit printing can only be turned on while batch print is checked, the same rule
                // checkBoxBatchPrint_CheckedChanged enforces.
                this.checkBoxPrintLimit.Enabled = this.checkBoxBatchPrint.Checked;

                // With isSave_ false, each stored key is copied into its group of controls;
                // SortData must hold at least three entries.
                this.ControlSortData(
                    sort.SortData[0], SortOrder.最優先, false);
                this.ControlSortData(
                    sort.SortData[1], SortOrder.二番目, false);
                this.ControlSortData(
                    sort.SortData[2], SortOrder.三番目, false);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region データ保存制御
        //-----------------------------------------------------
        //データ保存制御
        //-----------------------------------------------------
        private void SaveData()
        {
            try
            {
                // A fresh manager is filled from the controls and persisted by SetData at the end.
                SortManager sort =
                    new SortManager(this.Id, this.D);

                // SelectedItems[0] throws when nothing is selected; buttonOK_Click only calls this
                // method when the selection count is above zero.
                sort.SortMethod = listView1.Items.IndexOf(
                    listView1.SelectedItems[0]);
                sort.IsSubTotalPrint = checkBoxPrintSubTotal.Checked;
                sort.IsALLPrint = checkBoxBatchPrint.Checked;
                sort.IsPrintLimit = this.checkBoxPrintLimit.Checked;

                // In user mode all three keys come from the group boxes; for any preset they come
                // from the selected row's columns.
                if (listView1.SelectedItems[0].Text == USER_APPOINTMENT)
                {
                    this.ControlSortData(
                        sort.SortData[0], SortOrder.最優先, true);
                    this.ControlSortData(
                        sort.SortData[1], SortOrder.二番目, true);
                    this.ControlSortData(
                        sort.SortData[2], SortOrder.三番目, true);
                }
                else
                {
                    this.ControlSortDataEx(
                        sort.SortData[0], SortOrder.最優先);
                    this.ControlSortDataEx(
                        sort.SortData[1], SortOrder.二番目);
                    this.ControlSortDataEx(
                        sort.SortData[2], SortOrder.三番目);

                    // The condition reduces to "not both checked and visible": preset subtotals
                    // are kept only while the shared checkbox is shown and checked.
                    if ((checkBoxPrintSubTotal.Checked == false &&
                        checkBoxPrintSubTotal.Visible == true) ||
                        checkBoxPrintSubTotal.Visible == false)
                    {
                        sort.SortData[0].IsSubTotal = false;
                        sort.SortData[0].SubTotalName = string.Empty;
                        sort.SortData[1].IsSubTotal = false;
                        sort.SortData[1].SubTotalName = string.Empty;
                        sort.SortData[2].IsSubTotal = false;
                        sort.SortData[2].SubTotalName = string.Empty;
                    }

                    // With batch print checked and visible, only the primary key may keep its
                    // subtotal.
                    if (checkBoxBatchPrint.Checked == true &&
                        checkBoxBatchPrint.Visible)
                    {
                        sort.SortData[1].IsSubTotal = false;
                        sort.SortData[1].SubTotalName = string.Empty;
                        sort.SortData[2].IsSubTotal = false;
                        sort.SortData[2].SubTotalName = string.Empty;
                    }
                }
                // This must run before SortExecute, which builds its own SortManager and reads the
                // keys saved here.
                sort.SetData();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region ソートカラムの制御（追加、削除）
        /// <summary>
        /// Adds a decimal column; any failure, such as a column of that name already existing, is
        /// ignored.
        /// </summary>
        private void AddSortColumn(System.Data.DataTable table_, string name_)
        {
            try
            {
                table_.Columns.Add(name_, typeof(System.Decimal));
            }
            catch { }
        }

        /// <summary>
        /// Removes the named column; a missing column or any other failure is ignored.
        /// </summary>
        private void DelSortColumn(System.Data.DataTable table_, string name_)
        {
            try
            {
                table_.Columns.Remove(name_);
            }
            catch { }
        }
        #endregion

        #region ソート処理制御
        //-----------------------------------------------------
        //ソート処理制御
        //-----------------------------------------------------
        private void SortExecute()
        {
            try
            {
                try
                {
                    // Data-manager events stay off for the whole rewrite and are turned back on in
                    // the finally block, even when a step throws.
                    D.InvokeEvent = false;

                    SortManager sort =
                        new SortManager(this.Id, this.D);

                    string sortkey = string.Empty;

                    DataTable dt = new DataTable();
                    // The work is done on a copy, so the live table is only changed once the new
                    // order is known.
                    dt = this.D.T.Tables[TableID].Copy();

                    this.AddSortColumn(dt, SORT1);
                    this.AddSortColumn(dt, SORT2);
                    this.AddSortColumn(dt, SORT3);

                    // Rows in their current display order, taken before any are removed.
                    DataRow[] seldr
                        = dt.Select("", "VIEWIDX");

                    // The row count before removal is kept and later passed to CreateInitDBRows.
                    int orgCount = seldr.Length;
                    for (int i = 0; i < orgCount; i++)
                    {
                        // Rows flagged by SortUtility.IsDelRow are dropped from the copy; looping
                        // over the array rather than dt.Rows is what allows removal inside the
                        // loop.
                        if (SortUtility.IsDelRow(seldr[i], D))
                        {
                            dt.Rows.Remove(seldr[i]);
                        }
                    }

                    // Selected again so the array no longer holds the removed rows.
                    seldr = dt.Select("", "VIEWIDX");
                    int len = seldr.Length;

                    // With no rows left, the live table is not touched, but the page-change check
                    // below still runs.
                    if (len > 0)
                    {
                        // A key with an empty item name is skipped, so the expression has between
                        // zero and three parts, in priority order.
                        if (!string.IsNullOrEmpty(sort.SortData[0].ItemName))
                        {
                            sortkey = this.PrepareSortkey(
                                sortkey, seldr, sort.SortData[0], SortOrder.最優先);
                        }
                        if (!string.IsNullOrEmpty(sort.SortData[1].ItemName))
                        {
                            sortkey = this.PrepareSortkey(
                                sortkey, seldr, sort.SortData[1], SortOrder.二番目);
                        }
                        if (!string.IsNullOrEmpty(sort.SortData[2].ItemName))
                        {
                            sortkey = this.PrepareSortkey(
                                sortkey, seldr, sort.SortData[2], SortOrder.三番目);
                        }
                        // For example, a first key in list order and a second key descending on a
                        // column X give the sort string "SORTKEY1 ASC , X DESC".
                        seldr = dt.Select("", sortkey);
                        for (int i = 0; i < seldr.Length; i++)
                        {
                            seldr[i].BeginEdit();
                            // The display index is renumbered 1 to n in the new order; three rows
                            // get 1, 2 and 3.
                            seldr[i]["VIEWIDX"] = i + 1;
                            seldr[i].EndEdit();
                        }

                        // The helper columns are dropped before ItemArray is read, so each array
                        // holds only the columns the copy had before they were added.
                        this.DelSortColumn(dt, SORT1);
                        this.DelSortColumn(dt, SORT2);
                        this.DelSortColumn(dt, SORT3);

                        // The live table is emptied and refilled with the sorted rows' values.
                        this.D.T.Tables[TableID].Rows.Clear();
                        for (int i = 0; i < seldr.Length; i++)
                        {
                            this.D.T.Tables[TableID]
                                .Rows.Add(seldr[i].ItemArray);
                        }
                        // Receives the row count from before the flagged rows were removed.
                        this.D.CreateInitDBRows(this.TableID, orgCount);
                        
                    }

                    // ページ改めが条件付きの場合に
                    // 申告書Pでの設定が変更される場合に条件を解消する
                    if(FormPrintSettingKobetu.IsPageChangeSettei(this.Id))
                    {
                        // Only a primary key of "科目" or "区分" keeps the page-change setting; any
                        // other item, an empty one included, resets the flag to "0".
                        string item = sort.SortData[0].ItemName;
                        if(item != "科目" && item != "区分")
                        {
                            this.D[this.Id + "_T_0_IsPageChange"].SS = "0";
                        }
                    }
                }
                catch 
                { 
                    throw; 
                }
            }
            finally
            {
                D.InvokeEvent = true;
            }
        }
        #endregion

        #region 数値か否かの判定
        //-----------------------------------------------------
        //FieldNoから[数値(可能性を含む)]か[数値以外]かの判定を行い、
        //適切なタイプを取得する
        //引数:FieldNo
        //変数:判定文字列格納用文字列,tableクラス=STable，格納用変数，判定重要別格納文字列
        //-----------------------------------------------------
        private Type GetType(string fNo_)
        {
            // Defaults to string; the result is decimal only when an STable row with this field
            // number is marked numeric, so an empty or unknown number gives string.
            Type rtType = typeof(string);
            if (!string.IsNullOrEmpty(fNo_))
            {
                foreach (SortTable row in this.STable)
                {
                    if (row.FieldNo == fNo_ && row.IsNum == true)
                    {
                        rtType = typeof(decimal);
                        break;
                    }
                }
            }
            return rtType;
        }
        #endregion

        #region リスト順作成制御
        //-----------------------------------------------------
        //リスト順作成制御
        //-----------------------------------------------------
        protected decimal SortListData(string fieldNo_, DataRow row_)
        {
            // Starts at -1 and stays there when no ListData row matches (indexing the empty result
            // throws and is caught) or when SortKey does not parse, so such rows sort with the key
            // -1.
            decimal rtSortkey = -1; ;
            try
            {
                //Listのデータは編集が無く、なければ追加しかされないので、
                //常に担保されているとして処理を行う
                System.Data.DataRow[] foundRows
                    = D.T.Tables["ListData"].Select(string.Concat(
                        "FieldNo = '", fieldNo_, "' AND ",
                        "DispData = '", row_[Utility.GetColumnName(fieldNo_)].ToString().Replace("'", "''"), "'"
                        ));

                // Single quotes in the cell value were doubled for the filter string, so a value
                // A'B is matched as 'A''B'; the SortKey of the first matching row is used.
                rtSortkey = decimal.Parse(foundRows[0]["SortKey"].ToString());
            }
            catch
            {
            }
            return rtSortkey;
        }
        #endregion

        #region ソートキー作成制御
        //-----------------------------------------------------
        //ソートキー作成制御
        //-----------------------------------------------------
        protected virtual string MakeSortKey(
            string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
        {
            // List order is always ascending on the helper column, which holds the keys from
            // SortListData; for other kinds, 降順 gives DESC and anything else gives ASC.
            if (sortInfo_.SortKind == SortKind.リスト順)
            {
                sortKey_ = sortKey_ + column_ + " ASC";
            }
            else
            {
                sortKey_ = sortKey_ + column_ + (
                    sortInfo_.SortKind == SortKind.降順 ?
                    " DESC" : " ASC");
            }
            return sortKey_;
        }
        
        /// <summary>
        /// リスト順のソートに使用する。
        /// 表示順である　最優先、二番目、三番目　に対応する
        /// ソート用カラム名を取得する。
        /// </summary>
        /// <param name="order_"></param>
        /// <returns></returns>
        protected string GetSortColumn(
            SortOrder order_)
        {
            // Any value other than the three orders gives an empty column name.
            string colname = string.Empty;
            switch (order_)
            {
                case SortOrder.最優先:
                    colname = SORT1;
                    break;
                case SortOrder.二番目:
                    colname = SORT2;
                    break;
                case SortOrder.三番目:
                    colname = SORT3;
                    break;
            };
            return colname;
        }
        #endregion

        #region ソートキー設定サフィックス作成制御
        //-----------------------------------------------------
        //ソートキー設定サフィックス作成制御
        //-----------------------------------------------------
        private string PrepareSortkey(
            string sortKey_, DataRow[] rows_,
            SortInfo sortInfo_, SortOrder order_)
        {
            try
            {
                // The separator is added only when an earlier key exists, so keys join as "k1 ,
                // k2".
                if (!string.IsNullOrEmpty(sortKey_))
                {
                    sortKey_ += " , ";
                }

                // "最優先"、"二番目"、"三番目"をカラム名に変換する
                // SORT1, SORT2, SORT3
                string colname = this.GetSortColumn(order_);

                // For list order, each row's helper column gets the list key for the row's value,
                // and the sort term names that helper column.
                if (sortInfo_.SortKind == SortKind.リスト順)
                {
                    foreach (DataRow dr in rows_)
                    {
                        dr[colname] = decimal.Parse(
                            SortListData(sortInfo_.FieldName, dr).ToString());
                    }
                    sortKey_ = this.MakeSortKey(
                        sortKey_, colname, sortInfo_, order_);
                }
                else
                {
                    if (this.GetType(sortInfo_.FieldName) == typeof(decimal))
                    {
                        foreach (DataRow dr in rows_)
                        {
                            decimal value;
                            dr[colname] = decimal.TryParse(
                                dr[Utility.GetColumnName(sortInfo_.FieldName)].ToString(), out value) ? value : 0m;
                        }
                    }
                    // Ascending and descending keys sort on the field's own column, whose name
                    // comes from Utility.GetColumnName.
                    sortKey_ = this.MakeSortKey(sortKey_,
                        Utility.GetColumnName(sortInfo_.FieldName), sortInfo_, order_);
                }
                return sortKey_;
            }
            catch
            { }
            // After any exception, the key is returned as it was built up to that point.
            return sortKey_;
        }
        #endregion

        #region リストビューのカスタム選択用制御
        //-----------------------------------------------------
        //リストビューのカスタム選択用制御
        //-----------------------------------------------------
        private void ControlSortData(
            SortInfo sortInfo_, SortOrder order_, bool isSave_)
        {
            try
            {
                ComboBox cmbItem = null;
                RadioButton rdoAsc = null;
                RadioButton rdoDesc = null;
                RadioButton rdoList = null;
                CheckBox chkSubTotal = null;
                // One-based position of the key, used to pick the matching column of the selected
                // preset row.
                int index = 1;
                switch (order_)
                {
                    case SortOrder.最優先:
                        cmbItem = cmbItem1;
                        rdoAsc = rdoAsc1;
                        rdoDesc = rdoDesc1;
                        rdoList = rdoList1;
                        chkSubTotal = chkSubTotal1;
                        break;
                    case SortOrder.二番目:
                        cmbItem = cmbItem2;
                        rdoAsc = rdoAsc2;
                        rdoDesc = rdoDesc2;
                        rdoList = rdoList2;
                        chkSubTotal = chkSubTotal2;
                        index = 2;
                        break;
                    case SortOrder.三番目:
                        cmbItem = cmbItem3;
                        rdoAsc = rdoAsc3;
                        rdoDesc = rdoDesc3;
                        rdoList = rdoList3;
                        chkSubTotal = chkSubTotal3;
                        index = 3;
                        break;
                    default:
                        // An order outside the three positions leaves the SortInfo unchanged.
                        return;
                }
                
                if (isSave_)
                {
                    // The field number and default subtotal name are recomputed only when the item
                    // changed, so a subtotal name chosen earlier survives while the item stays the
                    // same.
                    if (sortInfo_.ItemName != cmbItem.Text)
                    {
                        sortInfo_.ItemName = cmbItem.Text;
                        sortInfo_.FieldName = this.GetFieldNo(
                            sortInfo_.ItemName);
                        sortInfo_.SubTotalName = SortUtility.GetDefaultSubTotalName(
                            this.GetSubTotalType(sortInfo_.ItemName));
                    }

                    // When neither ascending nor descending is checked, the key is stored as list
                    // order.
                    if (rdoAsc.Checked)
                    {
                        sortInfo_.SortKind = SortKind.昇順;
                    }
                    else if (rdoDesc.Checked)
                    {
                        sortInfo_.SortKind = SortKind.降順;
                    }
                    else
                    {
                        sortInfo_.SortKind = SortKind.リスト順;
                    }

                    sortInfo_.IsSubTotal = chkSubTotal.Checked;
                    // A checked subtotal needs a name: the default for the item's subtotal type is
                    // filled in, and if that is still empty the subtotal is turned off. An
                    // unchecked subtotal clears the name.
                    if (chkSubTotal.Checked)
                    {
                        if (string.IsNullOrEmpty(sortInfo_.SubTotalName))
                        {
                            sortInfo_.SubTotalName = SortUtility.GetDefaultSubTotalName(
                                this.GetSubTotalType(sortInfo_.ItemName));
                        }

                        if (string.IsNullOrEmpty(sortInfo_.SubTotalName))
                        {
                            sortInfo_.IsSubTotal = false;
                        }
                    }
                    else
                    {
                        sortInfo_.SubTotalName = string.Empty;
                    }
                }
                else
                {
                    // For a preset with at least index columns, the combo first takes that
                    // column's text, with the subtotal off and ascending checked; a non-empty
                    // stored ItemName then overrides the text.
                    if (listView1.SelectedItems[0].Text != USER_APPOINTMENT &&
                        listView1.SelectedItems[0].SubItems.Count >= index)
                    {
                        cmbItem.Text = listView1.SelectedItems[0].SubItems[index - 1].Text;
                        chkSubTotal.Checked = false;
                        rdoAsc.Checked = true;
                    }

                    if (!string.IsNullOrEmpty(sortInfo_.ItemName))
                    {
                        cmbItem.Text = sortInfo_.ItemName;
                    }

                    // The zero value of SortKind checks ascending, 降順 checks descending and any
                    // other kind checks list order; each change raises the radio's CheckedChanged
                    // handler, which updates the Set button.
                    if (sortInfo_.SortKind == default(SortKind))
                    {
                        rdoAsc.Checked = true;
                    }
                    else if (sortInfo_.SortKind == SortKind.降順)
                    {
                        rdoDesc.Checked = true;
                    }
                    else
                    {
                        rdoList.Checked = true;
                    }

                    chkSubTotal.Checked = sortInfo_.IsSubTotal;
                }
            }
            catch 
            { 
                throw; 
            }
        }

        /// <summary>
        /// Fills a key from the selected preset row instead of from the group boxes; SaveData calls
        /// it for the three positions in turn.
        /// </summary>
        private void ControlSortDataEx(SortInfo sortInfo_, SortOrder order_)
        {
            bool isSubTotal = false;
            int index = 1;
            try
            {
                switch (order_)
                {
                    case SortOrder.最優先:
                        // Only the primary key is offered a subtotal; the second and third keys
                        // get false.
                        isSubTotal = true;
                        break;
                    case SortOrder.二番目:
                        index = 2;
                        break;
                    case SortOrder.三番目:
                        index = 3;
                        break;
                    default:
                        return;
                }

                // SubItems[0] is the item's own text, so Count is the number of filled columns;
                // with two columns, the third key goes to the else branch and is cleared.
                if (listView1.SelectedItems[0].SubItems.Count >= index)
                {
                    sortInfo_.IsSubTotal = isSubTotal;
                    // Name, field number and subtotal name are refreshed when the preset's item
                    // differs or no subtotal name is stored yet.
                    if (sortInfo_.ItemName !=
                            listView1.SelectedItems[0].SubItems[index - 1].Text
                        || string.IsNullOrEmpty(sortInfo_.SubTotalName))
                    {
                        sortInfo_.ItemName =
                            listView1.SelectedItems[0].SubItems[index - 1].Text;
                        sortInfo_.FieldName = this.GetFieldNo(sortInfo_.ItemName);
                        sortInfo_.SubTotalName = isSubTotal ?
                            SortUtility.GetDefaultSubTotalName(
                                this.GetSubTotalType(sortInfo_.ItemName)) :
                            string.Empty;

                        if (string.IsNullOrEmpty(sortInfo_.SubTotalName))
                        {
                            sortInfo_.IsSubTotal = false;
                        }
                    }
                    // For presets, the direction always comes from GetDefaultSortKind, replacing
                    // whatever was stored.
                    sortInfo_.SortKind = this.GetDefaultSortKind(sortInfo_.ItemName);
                }
                else
                {
                    sortInfo_.ItemName = string.Empty;
                    sortInfo_.FieldName = string.Empty;
                    sortInfo_.IsSubTotal = false;
                    sortInfo_.SubTotalName = string.Empty;
                    sortInfo_.SortKind = SortKind.昇順;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region フォーム毎の設定部
        //-----------------------------------------------------
        //フォーム毎の設定部
        //-----------------------------------------------------		
        protected virtual void FormSetting()
        {
        }
        #endregion

        #region フィールド番号取得制御
        //-----------------------------------------------------
        //フィールド番号取得制御
        //-----------------------------------------------------
        public string GetFieldNo(string itemName_)
        {
            try
            {
                // Returns the FieldNo of the first row with this item name, or empty when none
                // matches, as for the blank combo entry unless some row has an empty name.
                foreach (SortTable st in this.STable)
                {
                    if (st.ItemName == itemName_)
                    {
                        return st.FieldNo;
                    }
                }
                return string.Empty;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region デフォルトのソート方法取得制御
        //-----------------------------------------------------
        //デフォルトのソート方法取得制御
        //-----------------------------------------------------
        protected virtual SortKind GetDefaultSortKind(string itemName_)
        {
            SortKind rtSortKind = SortKind.昇順;
            try
            {
                foreach (SortTable st in this.STable)
                {
                    if (st.ItemName == itemName_)
                    {
                        // Numeric items default to descending and combo-box items to list order;
                        // numeric wins when both flags are set, and every other or unknown item
                        // stays ascending.
                        if (st.IsNum)
                        {
                            rtSortKind = SortKind.降順;
                        }
                        else if (st.IsComboBox)
                        {
                            rtSortKind = SortKind.リスト順;
                        }
                        break;
                    }
                }
                return rtSortKind;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 小計タイプ取得制御
        //-----------------------------------------------------
        //小計タイプ取得制御
        //-----------------------------------------------------
        public byte GetSubTotalType(string itemName_)
        {
            try
            {
                foreach (SortTable st in this.STable)
                {
                    if (st.ItemName == itemName_)
                    {
                        return st.SubTotalType;
                    }
                }
                // Returned when no STable row has this item name.
                return 7;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region ユーザー指定制御
        //-----------------------------------------------------
        //ユーザー指定制御
        //-----------------------------------------------------
        private void SetUserSettei(bool isUser_)
        {
            // Each branch is guarded by groupBox1's visibility, so a repeated call with the same
            // mode does not shift the checkboxes a second time.
            if (isUser_)
            {
                if (this.groupBox1.Visible == false)
                {
                    // In user mode the shared subtotal checkbox is hidden and batch print and the
                    // limit are unchecked and disabled; each group box carries its own subtotal
                    // checkbox instead.
                    this.checkBoxPrintSubTotal.Visible = false;
                    this.checkBoxBatchPrint.Enabled = false;
                    this.checkBoxBatchPrint.Checked = false;
                    this.checkBoxPrintLimit.Enabled = false;
                    this.checkBoxPrintLimit.Checked = false;

                    // The checkboxes move up by one group-box height to sit above the groups; with
                    // the designer height of 205, a checkbox at Y 358 moves to 153.
                    this.checkBoxPrintSubTotal.Location =
                        new Point(this.checkBoxPrintSubTotal.Location.X,
                            this.checkBoxPrintSubTotal.Location.Y -
                            this.groupBox1.Height);
                    this.checkBoxBatchPrint.Location =
                        new Point(this.checkBoxBatchPrint.Location.X,
                            this.checkBoxBatchPrint.Location.Y -
                            this.groupBox1.Height);
                    this.checkBoxPrintLimit.Location =
                        new Point(this.checkBoxPrintLimit.Location.X,
                            this.checkBoxPrintLimit.Location.Y -
                            this.groupBox1.Height);
                    this.groupBox1.Visible = true;
                    this.groupBox2.Visible = true;
                    this.groupBox3.Visible = true;

                    // The list ends 33 pixels above the subtotal checkbox; with that checkbox at Y
                    // 153, the list height is 120.
                    this.listView1.Height =
                        this.checkBoxPrintSubTotal.Location.Y - 33;
                }
            }
            else
            {
                if (this.groupBox1.Visible == true)
                {
                    // Hiding the groups moves the checkboxes down into their space: Y 153 becomes
                    // 358, and the list grows to 325.
                    this.checkBoxPrintSubTotal.Location =
                        new Point(this.checkBoxPrintSubTotal.Location.X,
                            this.checkBoxPrintSubTotal.Location.Y +
                            this.groupBox1.Height);
                    this.checkBoxBatchPrint.Location =
                        new Point(this.checkBoxBatchPrint.Location.X,
                            this.checkBoxBatchPrint.Location.Y +
                            this.groupBox1.Height);
                    this.checkBoxPrintLimit.Location =
                        new Point(this.checkBoxPrintLimit.Location.X,
                            this.checkBoxPrintLimit.Location.Y +
                            this.groupBox1.Height);
                    this.groupBox1.Visible = false;
                    this.groupBox2.Visible = false;
                    this.groupBox3.Visible = false;

                    this.listView1.Height =
                        this.checkBoxPrintSubTotal.Location.Y - 33;
                }
            }
        }
        #endregion

        #region リストビュー選択変更制御
        //-----------------------------------------------------
        //リストビュー選択変更制御
        //-----------------------------------------------------
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.SuspendLayout();

                // When the selection changes, the event can also fire with nothing selected;
                // SelectedItems[0] then throws and the empty catch ignores it, leaving the layout
                // as it was.
                if (listView1.SelectedItems[0].Text == USER_APPOINTMENT)
                {
                    this.SetUserSettei(true);
                }
                else
                {
                    this.SetUserSettei(false);
                    // FormSetting runs again on every preset selection, not only at load.
                    this.FormSetting();
                }
            }
            catch
            { }
            finally
            {
                this.ResumeLayout();
            }
        }
        #endregion

        #region コンボボックスアイテム変更制御
        //-----------------------------------------------------
        //コンボボックスアイテム変更制御
        //-----------------------------------------------------
        private void cmbItem1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ComboStateChange(SortOrder.最優先);
        }

        private void cmbItem2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ComboStateChange(SortOrder.二番目);
        }

        private void cmbItem3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ComboStateChange(SortOrder.三番目);
        }

        private void ComboStateChange(SortOrder order_)
        {
            RadioButton rdoList = null;
            RadioButton rdoAsc = null;
            Button btnSet = null;
            string itemName = string.Empty;
            switch (order_)
            {
                case SortOrder.最優先:
                    rdoList = rdoList1;
                    rdoAsc = rdoAsc1;
                    btnSet = btnSet1;
                    itemName = cmbItem1.Text;
                    break;
                case SortOrder.二番目:
                    rdoList = rdoList2;
                    rdoAsc = rdoAsc2;
                    btnSet = btnSet2;
                    itemName = cmbItem2.Text;
                    break;
                case SortOrder.三番目:
                    rdoList = rdoList3;
                    rdoAsc = rdoAsc3;
                    btnSet = btnSet3;
                    itemName = cmbItem3.Text;
                    break;
                default:
                    return;
            }

            try
            {
                this.SuspendLayout();
                // The list radio and Set button are disabled first and enabled only for combo-box
                // items; for any other item, a checked list-order radio also falls back to
                // ascending.
                rdoList.Enabled = false;
                btnSet.Enabled = false;
                if (this.IsComboBox(itemName))
                {
                    rdoList.Enabled = true;
                    btnSet.Enabled = true;
                }
                else
                {
                    rdoList.Enabled = false;
                    btnSet.Enabled = false;
                    if (rdoList.Checked)
                    {
                        rdoAsc.Checked = true;
                    }
                }
            }
            catch 
            { }
            finally
            {
                this.ResumeLayout();
            }
            // Runs after the enabling above, so the Set button ends up enabled only when list
            // order is actually checked.
            this.CheckedChanged(order_);
        }

        private bool IsComboBox(string itemName_)
        {
            // Unknown names, the blank entry included, give false, as does any exception.
            try
            {
                foreach (SortTable st in this.STable)
                {
                    if (st.ItemName == itemName_)
                    {
                        return st.IsComboBox;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        protected void MakeComboItems()
        {
            // A blank first entry lets a key be left unset, so combo index i + 1 lines up with
            // STable row i.
            this.cmbItem1.Items.Add("");
            this.cmbItem2.Items.Add("");
            this.cmbItem3.Items.Add("");
            foreach (SortTable st in this.STable)
            {
                this.cmbItem1.Items.Add(st.ItemName);
                this.cmbItem2.Items.Add(st.ItemName);
                this.cmbItem3.Items.Add(st.ItemName);
            }
        }
        #endregion

		#region データ設定ボタンのクリックイベント用制御
		//-----------------------------------------------------
		//データ設定ボタンのクリックイベント用制御
		//-----------------------------------------------------
		private void btnSet1_Click(object sender, EventArgs e) 
		{
		    // Opens FormSortList modally for the chosen item's field number; an item missing from
		    // STable passes an empty field number.
		    using (FormSortList f = 
		        new FormSortList(this.D, this.GetFieldNo(cmbItem1.Text)))
		    {
		        f.ShowDialog();
		    }
		}
		
		private void btnSet2_Click(object sender, EventArgs e) 
		{
		    using (FormSortList f =
		        new FormSortList(this.D, this.GetFieldNo(cmbItem2.Text)))
		    {
		        f.ShowDialog();
		    }
		}
		
		private void btnSet3_Click(object sender, EventArgs e) 
		{
		    using (FormSortList f =
		        new FormSortList(this.D, this.GetFieldNo(cmbItem3.Text)))
		    {
		        f.ShowDialog();
            }
		}
        #endregion

		#region ラジオボタンのクリックイベント用制御
		//-----------------------------------------------------
		//ラジオボタンのクリックイベント用制御
		//-----------------------------------------------------
		private void rdoAsc1_CheckedChanged(object sender, EventArgs e) 
		{
		    this.CheckedChanged(SortOrder.最優先);
		}
		
		private void rdoDesc1_CheckedChanged(object sender, EventArgs e) 
		{
		    this.CheckedChanged(SortOrder.最優先);
		}
		
		private void rdoList1_CheckedChanged(object sender, EventArgs e) 
		{
		    this.CheckedChanged(SortOrder.最優先);
		}
		
		private void rdoAsc2_CheckedChanged(object sender, EventArgs e) 
		{
		    this.CheckedChanged(SortOrder.二番目);
		}
		
		private void rdoDesc2_CheckedChanged(object sender, EventArgs e) 
		{
		    this.CheckedChanged(SortOrder.二番目);
		}
		
		private void rdoList2_CheckedChanged(object sender, EventArgs e) 
		{
		    this.CheckedChanged(SortOrder.二番目);
		}
		
		private void rdoAsc3_CheckedChanged(object sender, EventArgs e) 
		{
		    this.CheckedChanged(SortOrder.三番目);
		}
		
		private void rdoDesc3_CheckedChanged(object sender, EventArgs e) 
		{
		    this.CheckedChanged(SortOrder.三番目);
		}
		
		private void rdoList3_CheckedChanged(object sender, EventArgs e) 
		{
		    this.CheckedChanged(SortOrder.三番目);
		}

		private void CheckedChanged(SortOrder sortOrder_)
		{
			// Each key's Set button is enabled exactly when its list-order radio is checked; all
			// nine radio handlers and ComboStateChange end here.
			switch(sortOrder_)
			{
				case SortOrder.最優先:
					if (this.rdoList1.Checked)
					{
						this.btnSet1.Enabled = true;
					}
					else
					{
						this.btnSet1.Enabled = false;
					}
					break;
				case SortOrder.二番目:
					if (this.rdoList2.Checked)
					{
						this.btnSet2.Enabled = true;
					}
					else
					{
						this.btnSet2.Enabled = false;
					}
					break;
				case SortOrder.三番目:
					if (this.rdoList3.Checked)
					{
						this.btnSet3.Enabled = true;
					}
					else
					{
						this.btnSet3.Enabled = false;
					}
					break;
				default:
					return;
			}
		}

		#endregion
		
		#region ボタンのクリックイベント用制御
		//-----------------------------------------------------
		//ボタンのクリックイベント用制御
		//-----------------------------------------------------
		private void buttonOK_Click(object sender, EventArgs e) 
		{
			// With read-only data or no selection, the dialog closes without saving or sorting.
			// SaveData must come first, because SortExecute reads the settings it saved.
			if(!this.D.IsReadOnly && listView1.SelectedItems.Count > 0)
			{
				this.SaveData();
				this.SortExecute();
				this.D.Modified = true;
            }
			this.Close();
		}
		
		private void buttonCancel_Click(object sender, EventArgs e) 
		{
			this.Close();
		}
		#endregion


        #region コンボボックスのドロップダウン時の幅設定
        //-----------------------------------------------------
        //コンボボックスのドロップダウン時の幅設定
        //-----------------------------------------------------
        private void cmbItem_DropDown(object sender, System.EventArgs e)
        {
            // Shared by all three combos; the sender tells which one is dropping down.
            ComboBox combo = (ComboBox)sender;
            
            //現在の幅を初期値にする
            int width = combo.DropDownWidth;

            Graphics g = combo.CreateGraphics();
        
            //コンボボックスのフォント情報を取得
            Font font = combo.Font;
        
            //項目数がドロップダウンリスト数より多ければ、垂直スクロールバーの幅を追加するようにする。
            int vertScrollBarWidth = (combo.Items.Count > combo.MaxDropDownItems)
                ? System.Windows.Forms.SystemInformation.VerticalScrollBarWidth : 0;

            int newWidth;
            // The width only grows: it starts at the current DropDownWidth and takes the widest
            // measured item plus the scrollbar width, which is added when the item count exceeds
            // MaxDropDownItems, for example 8 items against a maximum of 6.
            foreach (string s in combo.Items)
            {
                //項目の幅を取得
                newWidth = (int)g.MeasureString(s, font).Width
                    + vertScrollBarWidth;
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }
        
            //ドロップダウンリストの幅を調整
            combo.DropDownWidth = width;
        }
        #endregion

        #region 一括印刷チェックボックスコントロール
        private void checkBoxBatchPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking batch print also unchecks the limit, so no limit is saved without batch
            // print.
            if (this.checkBoxBatchPrint.Checked)
            {
                this.checkBoxPrintLimit.Enabled = true;
            }
            else
            {
                this.checkBoxPrintLimit.Enabled = false;
                this.checkBoxPrintLimit.Checked = false;
            }
        }
        #endregion

        #region 一括印刷が有効か否か
        /// <summary>一括印刷が有効か否か</summary>
        /// <returns>有効か否か</returns>
        public bool EnabledBatchPrint()
        {
            // With an empty list, batch print is allowed; otherwise the list text of the saved
            // SortMethod, not the current selection, must be in the list.
            if (this.primaryItemsForEnablingBatchPrint.Count > 0)
            {
                SortManager sort = new SortManager(this.Id, this.D);
                return this.primaryItemsForEnablingBatchPrint.Contains(
                    this.listView1.Items[sort.SortMethod].Text);
            }
            return true;
        }
        #endregion

		#region 印刷が有効になる項目とチェックボックスコントロール
        /// <summary>印刷が有効になる項目とチェックボックスコントロール</summary>
        protected void SetEnabledBatchPrint()
        {
            // Uses the current selection. With an empty list Contains fails, so batch print is
            // unchecked and disabled, and with no selection nothing changes.
            if (this.listView1.SelectedItems.Count > 0)
            {
                if (this.primaryItemsForEnablingBatchPrint.Contains(
                    this.listView1.SelectedItems[0].Text))
                {
                    this.checkBoxBatchPrint.Enabled = true;
                }
                else
                {
                    this.checkBoxBatchPrint.Enabled = false;
                    this.checkBoxBatchPrint.Checked = false;
                }
            }
        }
        #endregion

        #region その他一括印刷チェックボックス名称取得
        /// <summary>その他一括印刷チェックボックス名称取得</summary>
        /// <param name="formID">フォームID</param>
        /// <returns>その他一括印刷チェックボックスの名称</returns>
        protected static string GetAllPrintCheckBoxText(string formID)
        {
            // Maps a form ID to its batch-print label; an unknown ID gives an empty string, which
            // EnabledSonotaIkkatsu reads as the option being unavailable.
            switch (formID)
            {
                // 受取利息
                case "UUKETE":
                    return "一取引先からの総額が100万円未満のものを「その他」として一括印刷する";

                // 借入金利息
                case "UURIKA":
                case "UKARIB":
                case "UKAIKA":
                case "UKARIU":
                    return "相手先別期末現在高が50万円未満のものを「その他」として一括印刷する";

                // 貸付金
                case "UKASIT":
                    return "貸付先別期末現在高が50万円未満のものを「その他」として一括印刷する";

                // 支払利息
                case "USITEG":
                    return "一取引先に対する総額が100万円未満のものを「その他」として一括印刷する";

                // 借入金
                case "UKARII":
                    return "借入先別期末現在高が50万円未満のものを「その他」として一括印刷する";

                default:
                    return "";
            }
        }
        #endregion

        #region その他一括印刷できるか否か
        /// <summary>その他一括印刷できるか否か</summary>
        /// <param name="formID">フォームID</param>
        /// <returns>その他一括印刷できるか否か</returns>
        public static bool EnabledSonotaIkkatsu(string formID)
        {
            // True exactly when GetAllPrintCheckBoxText has a non-empty label for the ID.
            return GetAllPrintCheckBoxText(formID) != "";
        }
        #endregion
    }
}
