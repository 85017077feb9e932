/*
 * Builds default sort settings and list data for form kinds named by six-letter IDs, and keeps
 * those lists in step with their master arrays. FormSortLoad turns an ID into its FormSort object.
 * SetDefaultData walks each MainMenu row whose KUBUN is 'UCHI', writes a first sort key and
 * subtotal flags through a SortManager, and then rebuilds ListData from the fields that
 * GetComboBoxField collects. AddListAdjustment and DelListAdjustment adjust one field's ListData
 * rows against its master array, and GetNotDeleteListItems lists master entries that data rows
 * still use. Every loop over a master array starts at i = 1 and stops before Length / 2, so row 0
 * is never read.
 */
namespace Hand.Fendevio.Uchi31
{
    using System;
    using System.Data;
    using System.Collections;
    using Hand.Fendevio.Lambda;
    using System.Collections.Generic;

    /// <summary>
    /// Stateless helpers: all data they read or change lives in the DataManager passed to each
    /// call.
    /// </summary>
    public static class SortUtility
    {
        /// <summary>
        /// ソート設定を取得します。
        /// </summary>
        /// <param name="id_">ソート様式のＩＤ</param>
        /// <param name="d_">データマネージャ</param>
        /// <returns>ソート設定</returns>
        public static FormSort FormSortLoad(string id_, DataManager d_)
        {
            // Each known ID gets a new object built with the same ID and manager. An unlisted ID,
            // a case mismatch or a null id_ falls to default and throws FormatException, which
            // also aborts SetDefaultData and GetComboBoxField for any menu row with such an ID.
            switch (id_)
            {
                case "UYOKIN":
                    return new SortUYOKIN(id_, d_);

                case "UUKETE":
                    return new SortUUKETE(id_, d_);

                case "UURIKA":
                    return new SortUURIKA(id_, d_);

                case "UKARIB":
                    return new SortUKARIB(id_, d_);

                case "UKASIT":
                    return new SortUKASIT(id_, d_);

                case "UTANAO":
                    return new SortUTANAO(id_, d_);

                case "UYUUKA":
                    return new SortUYUUKA(id_, d_);

                case "UKOTEI":
                    return new SortUKOTEI(id_, d_);

                case "USITEG":
                    return new SortUSITEG(id_, d_);

                case "UKAIKA":
                    return new SortUKAIKA(id_, d_);

                case "UKARIU":
                    return new SortUKARIU(id_, d_);

                case "UGENSE":
                    return new SortUGENSE(id_, d_);

                case "UKARII":
                    return new SortUKARII(id_, d_);

                case "UTOTIU":
                    return new SortUTOTIU(id_, d_);

                case "UURIAG":
                    return new SortUURIAG(id_, d_);

                case "UHOUSY":
                    return new SortUHOUSY(id_, d_);

                case "UYATIN":
                    return new SortUYATIN(id_, d_);

                case "UKENRI":
                    return new SortUKENRI(id_, d_);

                case "USIYOU":
                    return new SortUSIYOU(id_, d_);

                case "UZAEKI":
                    return new SortUZAEKI(id_, d_);

                case "UZASON":
                    return new SortUZASON(id_, d_);

                case "UHOKA1":
                    return new SortUHOKA1(id_, d_);

                case "UHOKA2":
                    return new SortUHOKA2(id_, d_);

                case "UHOKA3":
                    return new SortUHOKA3(id_, d_);

                case "UHOKA4":
                    return new SortUHOKA4(id_, d_);

                case "UHOKA5":
                    return new SortUHOKA5(id_, d_);

                default:
                    throw new FormatException();
            }
        }

        /// <summary>
        /// Fills one sort entry: the item name, the field number that formSort_ resolves for that
        /// name, and ascending order. A subtotal label is looked up only for the top-priority entry
        /// when its IsSubTotal flag is already set.
        /// </summary>
        private static void SetSortInfo(string itemName_, SortInfo sortInfo_, FormSort formSort_, SortOrder _sortOrder)
        {
            sortInfo_.ItemName = itemName_;
            sortInfo_.FieldName = formSort_.GetFieldNo(sortInfo_.ItemName);
            sortInfo_.SortKind = SortKind.昇順;
            if (_sortOrder == SortOrder.最優先 && sortInfo_.IsSubTotal)
            {
                sortInfo_.SubTotalName = GetDefaultSubTotalName(formSort_.GetSubTotalType(sortInfo_.ItemName));
            }
            // An entry is never left flagged for subtotals without a label. For example, a
            // subtotal type of 7 makes GetDefaultSubTotalName return an empty string, so
            // IsSubTotal becomes false. A lower-priority entry whose label was already empty is
            // cleared the same way.
            if (string.IsNullOrEmpty(sortInfo_.SubTotalName))
            {
                sortInfo_.IsSubTotal = false;
            }
        }

        public static void SetDefaultData(DataManager D_)
        {
            try
            {
                DataRow[] drM;

                FormSort sf;

                SortManager sm;

                // Only menu rows whose KUBUN column equals 'UCHI' get defaults; SetDefaultData and
                // GetComboBoxField use the same filter.
                drM = D_.T.Tables["MainMenu"].Select("KUBUN = 'UCHI'");

                foreach (DataRow drM1 in drM)
                {
                    // The same ID is passed to FormSortLoad and to SortManager. The FormSort
                    // object is only used here to resolve item names and subtotal types inside
                    // SetSortInfo.
                    sf = FormSortLoad(drM1["ID"].ToString(), D_);

                    sm = new SortManager(drM1["ID"].ToString(), D_);

                    // Defaults for every form: subtotals printed, grand total not printed, and
                    // only the first of the first three sort entries subtotaled. This needs
                    // SortData to hold at least three entries.
                    sm.IsSubTotalPrint = true;

                    sm.IsTotalPrint = false;

                    sm.SortData[0].IsSubTotal = true;

                    sm.SortData[1].IsSubTotal = false;

                    sm.SortData[2].IsSubTotal = false;

                    // Each item name passed to SetSortInfo must be a name that sf.GetFieldNo can
                    // resolve for that form.
                    switch (drM1["ID"].ToString())
                    {
                        case "UYOKIN":
                            SetSortInfo("預金種類", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        case "UUKETE":
                            SetSortInfo("振出人", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        case "UURIKA":
                        case "UKARIB":
                        case "UKAIKA":
                        case "UKARIU":
                        case "UTANAO":
                        case "UZAEKI":
                        case "UZASON":
                        case "UHOKA1":
                        case "UHOKA2":
                        case "UHOKA3":
                        case "UHOKA4":
                        case "UHOKA5":
                            SetSortInfo("科目", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        case "UKASIT":
                            SetSortInfo("貸付先", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        case "UYUUKA":
                        case "UYATIN":
                            SetSortInfo("区分", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        case "UKOTEI":
                            SetSortInfo("種類・構造", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        case "USITEG":
                            SetSortInfo("支払先", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        case "UKARII":
                            SetSortInfo("借入先", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        case "UTOTIU":
                            SetSortInfo("売上年月", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        /* 特別 */
                        case "UHOUSY":
                            SetSortInfo("役員給与計", sm.SortData[0], sf, SortOrder.最優先);
                            break;

                        /* 特別 */
                        case "UURIAG":
                        case "UKENRI":
                        case "UGENSE":
                            // These forms get no first-key item and no subtotals at all; subtotal
                            // printing is also switched off.
                            sm.SortData[0].IsSubTotal = false;
                            sm.IsSubTotalPrint = false;
                            break;

                        /* 特別 */
                        case "USIYOU":
                            // This form keeps IsSubTotalPrint true, but its first entry is not
                            // subtotaled and its item is left unset.
                            sm.SortData[0].IsSubTotal = false;
                            break;

                        default:
                            break;
                    }

                    /* テーブルを更新します */
                    sm.SetData();
                }

                /* [[FieldNo, DispData, SortKey] ...] 型の配列を作る */
                {
                    ArrayList alFieldNo;

                    string[,] saDispData;

                    DataRow drListData;

                    // A field number marked as a combo box on several forms appears once per form,
                    // and each occurrence adds its own set of rows below.
                    alFieldNo = GetComboBoxField(D_);

                    // Every ListData row, for all fields, is removed before the rebuild, so any
                    // SortKey order set earlier is lost.
                    D_.T.Tables["ListData"].Clear();

                    foreach (string s in alFieldNo)
                    {
                        // The master array is read through the L indexer with a dummy row. A null
                        // result means the field has no master list, and it gets no rows.
                        saDispData = D_[s].L[Utility.GetDummyDataRow()];

                        if (saDispData != null)
                        {
                            // SortKey is i - 1, so keys start at 0. For example, Length 8 gives i
                            // = 1, 2, 3 and stores master rows 1 to 3 with keys 0, 1, 2.
                            for (int i = 1; i < saDispData.Length / 2; i++)
                            {
                                drListData = D_.T.Tables["ListData"].NewRow();
                                drListData.BeginEdit();
                                drListData["FieldNo"] = s;
                                drListData["DispData"] = saDispData[i, 0];
                                drListData["SortKey"] = i - 1;
                                drListData.EndEdit();

                                D_.T.Tables["ListData"].Rows.Add(drListData);
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Collects, in menu order and without removing duplicates, the FieldNo of every SortTable
        /// entry marked IsComboBox on each 'UCHI' form. SetDefaultData reads these entries back as
        /// strings.
        /// </summary>
        public static ArrayList GetComboBoxField(DataManager D_)
        {
            ArrayList alReturn = new ArrayList();

            try
            {
                DataRow[] drM;

                FormSort sf;

                drM = D_.T.Tables["MainMenu"].Select("KUBUN = 'UCHI'");

                foreach (DataRow drM1 in drM)
                {
                    /* プログラム側からパラメータを取得 */
                    sf = FormSortLoad(drM1["ID"].ToString(), D_);

                    /* そこからFieldNoを取得する */
                    foreach (SortTable st in sf.STable)
                    {
                        if (st.IsComboBox)
                        {
                            alReturn.Add(st.FieldNo);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }

            return alReturn;
        }

        /// <summary>
        /// Adds at most one ListData row for fieldNo_. The call does nothing when the manager is
        /// read-only or ListManager.CanAdd refuses the field. It returns the same manager it was
        /// given.
        /// </summary>
        public static DataManager AddListAdjustment(DataManager D_, string fieldNo_)
        {
            if (!D_.IsReadOnly && ListManager.CanAdd(fieldNo_))
            {
                // The previous event setting is saved so that the finally block can restore it,
                // also on the early return when no master array exists.
                bool eventMemory = D_.InvokeEvent;

                try
                {
                    bool flag;

                    string[,] saDispData;

                    DataRow[] drListData;

                    DataRow drListAdd;

                    int i;

                    int sortKey;

                    /* 一時的にイベント抑止 */
                    D_.InvokeEvent = false;

                    /* 区分マスタの配列を取得 */
                    saDispData = D_[fieldNo_].L[Utility.GetDummyDataRow()];

                    if (saDispData == null)
                    {
                        return D_;
                    }

                    /* ListDataをDBから展開する */
                    drListData = D_.T.Tables["ListData"].Select("FieldNo = '" + fieldNo_ + "'", "SortKey");

                    sortKey = 0;

                    if (drListData.Length > 0)
                    {
                        sortKey = int.Parse(drListData[drListData.Length - 1]["SortKey"].ToString()) + 1;
                    }

                    for (i = 1; i < saDispData.Length / 2; i++)
                    {
                        flag = false;

                        foreach (DataRow dr in drListData)
                        {
                            // Both sides go through Utility.SpaceConvert before the comparison, so
                            // entries that differ only in what that conversion normalizes count as
                            // already present.
                            if (Utility.SpaceConvert(saDispData[i, 0]) == Utility.SpaceConvert(dr["DispData"].ToString()))
                            {
                                flag = true;
                                break;
                            }
                        }

                        if (!flag)
                        {
                            drListAdd = D_.T.Tables["ListData"].NewRow();
                            drListAdd["FieldNo"] = fieldNo_;
                            drListAdd["DispData"] = saDispData[i, 0];
                            drListAdd["SortKey"] = sortKey;
                            D_.T.Tables["ListData"].Rows.Add(drListAdd);
                            // The loop stops after the first master entry that has no row, so each
                            // call appends only that one entry.
                            break;
                        }
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    D_.InvokeEvent = eventMemory;
                }
            }

            return D_;
        }

        /// <summary>
        /// 指定されたフィールドを利用するリストデータを整理します。
        /// </summary>
        /// <param name="D_">データマネージャ</param>
        /// <param name="fieldNo_">フィールドＮｏ</param>
        /// <returns>データマネージャ</returns>
        public static DataManager DelListAdjustment(DataManager D_, string fieldNo_)
        {
            // Removes ListData rows for fieldNo_ whose DispData is no longer in the master array,
            // then renumbers the remaining keys. Only the read-only flag blocks this call. It
            // returns the same manager it was given.
            if (!D_.IsReadOnly)
            {
                // Events are turned off before the work starts. The finally block sets InvokeEvent
                // to true whatever it was before the call, including after the early return when
                // no master array exists.
                try
                {
                    /* イベント抑止 */
                    D_.InvokeEvent = false;

                    bool flag;

                    string[,] saDispData;

                    DataRow[] drListData;

                    /* 区分マスタの配列を取得 */
                    saDispData = D_[fieldNo_].L[Utility.GetDummyDataRow()];

                    if (saDispData == null)
                    {
                        return D_;
                    }

                    /* ListDataをDBから展開する */
                    drListData = D_.T.Tables["ListData"].Select("FieldNo = '" + fieldNo_ + "'", "SortKey");

                    // Here the match is an exact string comparison, without the SpaceConvert step
                    // that AddListAdjustment uses. Removing rows while the loop runs is possible
                    // because drListData is an array taken from the earlier Select.
                    for (int j = 0; j < drListData.Length; j++)
                    {
                        flag = false;

                        for (int i = 1; i < saDispData.Length / 2; i++)
                        {
                            if (drListData[j]["DispData"].ToString() == saDispData[i, 0])
                            {
                                flag = true;
                                break;
                            }
                        }

                        if (!flag)
                        {
                            D_.T.Tables["ListData"].Rows.Remove(drListData[j]);
                        }
                    }

                    /* ListDataをDBから展開する */
                    drListData = D_.T.Tables["ListData"].Select("FieldNo = '" + fieldNo_ + "'", "SortKey");

                    /* ListDataを再設定する */
                    for (int j = 0; j < drListData.Length; j++)
                    {
                        // Remaining rows are renumbered from 0 in their current SortKey order, so
                        // keys 0, 2, 5 become 0, 1, 2.
                        drListData[j]["SortKey"] = j;
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    /* イベント抑止の解除 */
                    D_.InvokeEvent = true;
                }
            }

            return D_;
        }

        /// <summary>
        /// 削除できないリスト様式の一覧を取得します。
        /// </summary>
        /// <param name="D_">データマネージャ</param>
        /// <param name="fieldNo_">フィールド番号</param>
        /// <returns>削除できないリスト様式の一覧</returns>
        public static List<string> GetNotDeleteListItems(DataManager D_, string fieldNo_)
        {
            // Returns the master entries for fieldNo_ that still appear in the data table that
            // field maps to. A null master array gives an empty list. Any exception is swallowed,
            // and the entries found up to that point are returned.
            List<string> lsReturn = new List<string>();

            try
            {
                string[,] saDispData;

                string columnName;

                string tableName;

                int c;

                /* 区分マスタの配列を取得 */
                saDispData = D_[fieldNo_].L[Utility.GetDummyDataRow()];

                if (saDispData == null)
                {
                    return lsReturn;
                }

                columnName = Hand.Fendevio.Lambda.Utility.GetColumnName(fieldNo_);

                tableName = Hand.Fendevio.Lambda.Utility.GetTableName(fieldNo_);

                for (int i = 1; i < saDispData.Length / 2; i++)
                {
                    // Single quotes are doubled so the value forms a valid DataTable filter
                    // literal; for example, A'B becomes 'A''B'. The result only needs to be at
                    // least one matching row.
                    c = D_.T.Tables[tableName].Select(columnName + " = '" + saDispData[i, 0].Replace("'", "''") + "'").Length;

                    if (c > 0)
                    {
                        lsReturn.Add(saDispData[i, 0]);
                    }
                }
            }
            catch
            {
            }

            return lsReturn;
        }

        /// <summary>
        /// Maps a subtotal type code to its default label. Each label is the first item that
        /// SetComboBoxItems offers for the same code. Codes 0 to 2 share one label and codes 4 and
        /// 5 share another. Any other code returns an empty string, which makes SetSortInfo clear
        /// IsSubTotal.
        /// </summary>
        public static string GetDefaultSubTotalName(byte type_)
        {
            string sReturn = string.Empty;

            switch (type_)
            {
                case 0:
                case 1:
                case 2:
                    sReturn = "小計";
                    break;

                case 3:
                    sReturn = "(区分)計";
                    break;

                case 4:
                case 5:
                    sReturn = "(年月日・月末)計";
                    break;

                case 6:
                    sReturn = "科目計";
                    break;

                default:
                    // 特になし
                    break;
            }

            return sReturn;
        }

        /// <summary>
        /// Empties the combo's text and items, then adds the label choices for the given type code.
        /// An unknown code leaves the combo empty. The same combo instance is returned.
        /// </summary>
        public static DialogComboBox SetComboBoxItems(byte type_, DialogComboBox combo_)
        {
            combo_.Text = string.Empty;
            combo_.Items.Clear();

            switch (type_)
            {
                case 0:
                    combo_.Items.Add("小計");
                    break;

                case 1:
                    combo_.Items.Add("小計");
                    combo_.Items.Add("(種類)計");
                    break;

                case 2:
                    combo_.Items.Add("小計");
                    combo_.Items.Add("(金融機関名)計");
                    break;

                case 3:
                    combo_.Items.Add("(区分)計");
                    combo_.Items.Add("小計");
                    break;

                case 4:
                    combo_.Items.Add("(年月日・月末)計");
                    combo_.Items.Add("(年月日・20日締)計");
                    break;

                case 5:
                    combo_.Items.Add("(年月日・月末)計");
                    break;

                case 6:
                    combo_.Items.Add("科目計");
                    combo_.Items.Add("(科目)計");
                    break;

                default:
                    // 特になし
                    break;
            }

            return combo_;
        }

        /// <summary>
        /// 行クリア
        /// </summary>
        /// <param name="row_">行</param>
        /// <param name="D_">データマネージャ</param>
        /// <returns>判定</returns>
        public static bool IsDelRow(DataRow row_, DataManager D_)
        {
            // Starts as true, so a table with no columns starting with 'C' counts as clearable.
            bool bReturn = true;

            try
            {
                DataRow drEmpty;

                // A new, unattached row from the same-named table in D_ supplies the column
                // defaults to compare against. A missing table or an empty column name throws, and
                // the catch turns that into false.
                drEmpty = D_.T.Tables[row_.Table.TableName].NewRow();

                for (int i = 0; i < row_.Table.Columns.Count; i++)
                {
                    string columnName;

                    columnName = row_.Table.Columns[i].ColumnName;

                    // Only columns whose name starts with an uppercase C are compared; other
                    // columns never block clearing. The first difference ends the loop.
                    if (columnName[0] == 'C')
                    {
                        if (drEmpty[columnName].ToString() != row_[columnName].ToString())
                        {
                            bReturn = false;
                            break;
                        }
                    }
                }
            }
            catch
            {
                bReturn = false;
            }

            return bReturn;
        }
    }
}
