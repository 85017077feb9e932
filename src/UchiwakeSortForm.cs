/*
 * Keeps the sort and print choices of a statement form under keys that begin with the form's Id,
 * and supplies one FormSort subclass for each kind of statement. SortManager reads every value
 * from a DataManager when it is built and writes them all back when SetData is called. Each
 * subclass constructor fills STable with the sortable items, adds preset sort orders to listView1
 * with USER_APPOINTMENT as the last row, and then calls MakeComboItems. The FormSetting overrides
 * set which print checkboxes are shown. Several MakeSortKey overrides append their own ORDER BY
 * column lists for date, quantity and rate fields and pass every other field to the base class.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// Holds one set of sort settings: a method number, four print flags and three sort levels.
    /// Each value lives in the DataManager under Id plus one of the suffix constants below. The
    /// constructor loads all of them, and SetData stores all of them.
    /// </summary>
    public class SortManager
    {

        /// <summary>
        /// Each suffix is appended to Id to form a DataManager key, so an Id of "X" reads and
        /// writes "X_T_0_SortMethod". Two forms with different Ids therefore never share a setting.
        /// </summary>
        protected const string SORT_METHOD = "_T_0_SortMethod";
        protected const string SUB_TOTAL_PRINT = "_T_0_IsSubTotalPrint";
        protected const string ALL_PRINT = "_T_0_IsALLPrint";
        protected const string TOTAL_PRINT = "_T_0_TotalPrint";
        protected const string LIMIT_PRINT = "_T_0_IsPrintLimit";
        /// <summary>
        /// The suffixes ending in 1, 2 and 3 belong to SortData[0], SortData[1] and SortData[2] in
        /// that order, in both GetData and SetData.
        /// </summary>
        protected const string ITEM_NAME1 = "_T_0_ItemName1";
        protected const string FIELD_NAME1 = "_T_0_FieldName1";
        protected const string SORT_KIND1 = "_T_0_SortKind1";
        protected const string SUB_TOTAL1 = "_T_0_IsSubTotal1";
        protected const string SUB_TOTAL_NAME1 = "_T_0_SubTotalName1";
        protected const string ITEM_NAME2 = "_T_0_ItemName2";
        protected const string FIELD_NAME2 = "_T_0_FieldName2";
        protected const string SORT_KIND2 = "_T_0_SortKind2";
        protected const string SUB_TOTAL2 = "_T_0_IsSubTotal2";
        protected const string SUB_TOTAL_NAME2 = "_T_0_SubTotalName2";
        protected const string ITEM_NAME3 = "_T_0_ItemName3";
        protected const string FIELD_NAME3 = "_T_0_FieldName3";
        protected const string SORT_KIND3 = "_T_0_SortKind3";
        protected const string SUB_TOTAL3 = "_T_0_IsSubTotal3";
        protected const string SUB_TOTAL_NAME3 = "_T_0_SubTotalName3";
        /// <summary>
        /// Prefix for every key. The constructor sets it once and nothing in this class changes it
        /// afterwards.
        /// </summary>
        private string Id = string.Empty;
        /// <summary>
        /// The constructor replaces this default instance with the DataManager it is given, so
        /// every read and write goes to the caller's store.
        /// </summary>
        private DataManager D = new DataManager();

        /// <summary>
        /// Stored as an int. SetData writes it back as its decimal string, so 3 is saved as "3".
        /// </summary>
        private int _sortMethod;
        public int SortMethod
        {
            get { return _sortMethod; }
            set { _sortMethod = value; }
        }

        private bool _isSubTotalPrint;
        public bool IsSubTotalPrint
        {
            get { return _isSubTotalPrint; }
            set { _isSubTotalPrint = value; }
        }

        private bool _isALLPrint;
        public bool IsALLPrint
        {
            get { return _isALLPrint; }
            set { _isALLPrint = value; }
        }

        private bool _isTotalPrint;
        public bool IsTotalPrint
        {
            get { return _isTotalPrint; }
            set { _isTotalPrint = value; }
        }

        private bool _isPrintLimit;
        public bool IsPrintLimit
        {
            get { return _isPrintLimit; }
            set { _isPrintLimit = value; }
        }

        /// <summary>
        /// Has exactly three slots. GetData and SetData use indices 0, 1 and 2 directly. If the
        /// setter is given an array with fewer entries, SetData throws IndexOutOfRangeException,
        /// and a null entry gives NullReferenceException.
        /// </summary>
        private SortInfo[] _sortData = new SortInfo[3];
        public SortInfo[] SortData
        {
            get { return _sortData; }
            set { _sortData = value; }
        }

        /// <summary>
        /// GetData runs before the constructor returns, so a new instance already holds the stored
        /// values. Any exception from a DataManager read escapes from the constructor and no
        /// instance is created.
        /// </summary>
        public SortManager(string id_, DataManager d_)
        {
            Id = id_;
            D = d_;
            GetData();
        }

        /// <summary>
        /// マスタとワーキング・データベースから選択した印刷項目を読み取る
        /// </summary>
        private void GetData()
        {
            try
            {
                // Every value is read through the integer view I, including the flags, which are
                // stored by SetData as "1" or "0".
                SortMethod = D[Id + SORT_METHOD].I;
                // Any nonzero stored value counts as true. A stored 2 becomes true, and only 0
                // becomes false.
                IsSubTotalPrint = D[Id + SUB_TOTAL_PRINT].I == 0 ? false : true;
                IsALLPrint = D[Id + ALL_PRINT].I == 0 ? false : true;
                IsTotalPrint = D[Id + TOTAL_PRINT].I == 0 ? false : true;
                IsPrintLimit = D[Id + LIMIT_PRINT].I == 0 ? false : true;

                // The cast to SortKind accepts any int, even one that matches no named member, so
                // an unexpected stored number still loads without an error.
                SortData[0] = new SortInfo(D[Id + ITEM_NAME1].S, D[Id + FIELD_NAME1].S, (SortKind)D[Id + SORT_KIND1].I, D[Id + SUB_TOTAL1].I == 0 ? false : true, D[Id + SUB_TOTAL_NAME1].S);
                SortData[1] = new SortInfo(D[Id + ITEM_NAME2].S, D[Id + FIELD_NAME2].S, (SortKind)D[Id + SORT_KIND2].I, D[Id + SUB_TOTAL2].I == 0 ? false : true, D[Id + SUB_TOTAL_NAME2].S);
                SortData[2] = new SortInfo(D[Id + ITEM_NAME3].S, D[Id + FIELD_NAME3].S, (SortKind)D[Id + SORT_KIND3].I, D[Id + SUB_TOTAL3].I == 0 ? false : true, D[Id + SUB_TOTAL_NAME3].S);
            }
            catch
            {
                // The bare throw passes the original exception and its stack trace on to the
                // caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// マスタとワーキング・データベースに選択した印刷項目を書き込む
        /// </summary>
        public void SetData()
        {
            try
            {
                // Writes go through the string view SS. The order of the writes does not matter
                // because each key is independent, but a throw partway through leaves the earlier
                // keys already written.
                D[Id + SORT_METHOD].SS = SortMethod.ToString();
                // Flags are written as "1" or "0", which matches the zero or nonzero test that
                // GetData applies when it reads them back.
                D[Id + SUB_TOTAL_PRINT].SS = (IsSubTotalPrint) ? "1" : "0";
                D[Id + ALL_PRINT].SS = (IsALLPrint) ? "1" : "0";
                D[Id + TOTAL_PRINT].SS = (IsTotalPrint) ? "1" : "0";
                D[Id + LIMIT_PRINT].SS = (IsPrintLimit) ? "1" : "0";

                D[Id + ITEM_NAME1].SS = SortData[0].ItemName;
                D[Id + FIELD_NAME1].SS = SortData[0].FieldName;
                // The enum is cast back to its underlying int before ToString, so the stored text
                // is a number and not the member name. That is the form that the (SortKind) cast
                // in GetData reads back.
                D[Id + SORT_KIND1].SS = ((int)SortData[0].SortKind).ToString();
                D[Id + SUB_TOTAL1].SS = (SortData[0].IsSubTotal) ? "1" : "0";
                D[Id + SUB_TOTAL_NAME1].SS = SortData[0].SubTotalName;
                D[Id + ITEM_NAME2].SS = SortData[1].ItemName;
                D[Id + FIELD_NAME2].SS = SortData[1].FieldName;
                D[Id + SORT_KIND2].SS = ((int)SortData[1].SortKind).ToString();
                D[Id + SUB_TOTAL2].SS = (SortData[1].IsSubTotal) ? "1" : "0";
                D[Id + SUB_TOTAL_NAME2].SS = SortData[1].SubTotalName;
                D[Id + ITEM_NAME3].SS = SortData[2].ItemName;
                D[Id + FIELD_NAME3].SS = SortData[2].FieldName;
                D[Id + SORT_KIND3].SS = ((int)SortData[2].SortKind).ToString();
                D[Id + SUB_TOTAL3].SS = (SortData[2].IsSubTotal) ? "1" : "0";
                D[Id + SUB_TOTAL_NAME3].SS = SortData[2].SubTotalName;
            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// One sort level: the item name shown to the user, the field key, the sort direction, whether
    /// to print a subtotal, and the subtotal caption. SortManager keeps three of these.
    /// </summary>
    public class SortInfo 
    {
        private string _itemName = string.Empty;
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        private string _fieldName = string.Empty;
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        private SortKind _sortKind;
        public SortKind SortKind
        {
            get { return _sortKind; }
            set { _sortKind = value; }
        }

        private bool _isSubTotal;
        public bool IsSubTotal
        {
            get { return _isSubTotal; }
            set { _isSubTotal = value; }
        }

        private string _subTotalName = string.Empty;
        public string SubTotalName
        {
            get { return _subTotalName; }
            set { _subTotalName = value; }
        }

        /// <summary>
        /// Stores each argument as given. A null string from the caller replaces the string.Empty
        /// default.
        /// </summary>
        public SortInfo(string itemName_, string fieldName_, SortKind sortKind_, bool isSubTotal_, string subTotalName_)
        {
            _itemName = itemName_;
            _fieldName = fieldName_;
            _sortKind = sortKind_;
            _isSubTotal = isSubTotal_;
            _subTotalName= subTotalName_;
        }
    }

    /// <summary>
    /// One row of a form's sortable item table, filled in by the subclass constructors. Its fields
    /// are the display name, the field key, the numeric flag, the combo box flag and the subtotal
    /// type byte.
    /// </summary>
    public class SortTable 
    {
        private string _itemName = string.Empty;
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        /// <summary>
        /// Despite its name, this holds the field key string that the subclasses pass in, such as
        /// "UYOKIN_D_1_C4". This is the same text that the MakeSortKey overrides compare against
        /// SortInfo.FieldName.
        /// </summary>
        private string _fieldNo = string.Empty;
        public string FieldNo
        {
            get { return _fieldNo; }
            set { _fieldNo = value; }
        }

        private bool _isNum;
        public bool IsNum
        {
            get { return _isNum; }
            set { _isNum = value; }
        }

        private bool _isComboBox;
        public bool IsComboBox
        {
            get { return _isComboBox; }
            set { _isComboBox = value; }
        }

        /// <summary>
        /// Kept as a byte. Callers either cast an EDITOROPTION member or pass a literal.
        /// </summary>
        private byte _subTotalType;
        public byte SubTotalType
        {
            get { return _subTotalType; }
            set { _subTotalType= value; }
        }

        public SortTable(string itemName_, string fieldNo_, bool isNum_, bool isComboBox_, byte subTotalType_)
        {
            _itemName = itemName_;
            _fieldNo = fieldNo_;
            _isNum = isNum_;
            _isComboBox = isComboBox_;
            _subTotalType = subTotalType_;
        }            
    }

    /// <summary>
    /// Sort setup for the form whose field keys begin with UYOKIN. Batch printing and the print
    /// limit checkbox stay hidden, and sort keys come entirely from the base MakeSortKey.
    /// </summary>
    class SortUYOKIN : FormSort
    {
        public SortUYOKIN(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る
            //             項目名, フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                            ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("金融機関名", "UYOKIN_D_1_C4", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_SEN_ENTER_COPMMA));
            STable.Add(new SortTable("支店名", "UYOKIN_D_1_C5", false, true, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("預金種類", "UYOKIN_D_1_C6", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_MAN_ENTER_COPMMA));
            // The account number item is the only text item here that is entered through a TextBox
            // (combo flag false) and has no subtotal.
            STable.Add(new SortTable("口座番号", "UYOKIN_D_1_C7", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期末現在高", "UYOKIN_D_1_C8", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("摘要", "UYOKIN_D_1_C9", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));

            // Win01標準のソート項目
            listView1.Items.Add("預金種類").SubItems.Add("金融機関名");
            // Each preset row holds the first sort item in Text and the second in its first
            // subitem. A row with no subitem, such as the one for 期末現在高 below, sorts on one item
            // only.
            listView1.Items.Add("預金種類").SubItems.Add("期末現在高");
            listView1.Items.Add("金融機関名").SubItems.Add("預金種類");
            listView1.Items.Add("金融機関名").SubItems.Add("期末現在高");
            listView1.Items.Add("期末現在高");

            // USER_APPOINTMENT is always added after the fixed presets, so it ends up as the final
            // row of the list.
            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        /// <summary>
        /// All three visibilities are set again on every call before any of them is hidden. A
        /// checkbox hidden for one selection therefore reappears when a different row is selected.
        /// </summary>
        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible = false;
            checkBoxPrintLimit.Visible = false;

            // With nothing selected, the subtotal checkbox stays visible and the selection test
            // below is skipped, which avoids indexing an empty SelectedItems.
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            
            // Only the row's Text, the first sort item, is compared. A row whose second item is
            // 期末現在高, such as 預金種類 followed by 期末現在高, keeps the subtotal checkbox visible.
            if (listView1.SelectedItems[0].Text == "期末現在高")
            {
                checkBoxPrintSubTotal.Visible = false;
            }
        }
    }

    /// <summary>
    /// Sort setup for the UUKETE form. It shows the batch print and print limit checkboxes, expands
    /// the two date items into several sort columns, and makes those dates sort in the 昇順 direction
    /// by default.
    /// </summary>
    class SortUUKETE : FormSort
    {
        public SortUUKETE(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る
            //             項目名, フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                            ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("区分", "UUKETE_D_1_C4", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_CHO_KIRIAGE_COPMMA));
            STable.Add(new SortTable("振出人", "UUKETE_D_1_C5", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            // The literal 4 is passed here instead of an EDITOROPTION member. Every item that a
            // MakeSortKey override in this file expands into four columns is registered with this
            // same literal.
            STable.Add(new SortTable("振出年月日", "UUKETE_D_1_C7", true, false, 4));
            STable.Add(new SortTable("支払期日", "UUKETE_D_1_C11", true, false, 4));
            STable.Add(new SortTable("支払銀行名", "UUKETE_D_1_C14", false, true, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("支払銀行支店名", "UUKETE_D_1_C15", false, true, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("金額", "UUKETE_D_1_C16", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("割引銀行名等", "UUKETE_D_1_C17", false, true, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("割引銀行支店名", "UUKETE_D_1_C18", false, true, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("摘要", "UUKETE_D_1_C19", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));

            // 科目名の連続一括印刷が有効となる項目の追加
            primaryItemsForEnablingBatchPrint.Add("振出人");

            // Win01標準のソート項目
            listView1.Items.Add("振出人").SubItems.Add("支払期日");
            listView1.Items.Add("振出人").SubItems.Add("金額");
            listView1.Items.Add("支払期日").SubItems.Add("振出人");
            listView1.Items.Add("支払期日").SubItems.Add("金額");
            listView1.Items.Add("区分").SubItems.Add("振出人");
            listView1.Items.Add("区分").SubItems.Add("金額"); 

            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible    = true;
            // The checkbox caption is built from this form's Id each time FormSetting runs, so it
            // follows the current Id and is not fixed in the designer.
            checkBoxBatchPrint.Text = GetAllPrintCheckBoxText(Id);
            checkBoxPrintLimit.Visible = true;
            // A new PrintLimitParameter is created for each call, and only its CheckBoxText is
            // used.
            checkBoxPrintLimit.Text = new PrintSetting.PrintLimitParameter(Id).CheckBoxText;

            // Runs last, after both checkboxes have been made visible and given their captions.
            this.SetEnabledBatchPrint();
        }

        /// <summary>
        /// sortKey_ arrives holding the keys built so far. The two date branches append to it
        /// directly with no leading comma, so any separator between keys must already be at the end
        /// of sortKey_. The default branch instead replaces sortKey_ with whatever the base method
        /// returns.
        /// </summary>
        protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
        {
            // Only 降順 produces " DESC". Any other SortKind value, including an undefined one
            // loaded from storage, sorts ASC.
            string asc_desc = (sortInfo_.SortKind == SortKind.降順) ? " DESC" : " ASC";

            switch (sortInfo_.FieldName)
            {
                // For a descending sort this appends "C22 DESC,C8 DESC,C9 DESC,C6 DESC". All four
                // columns get the same direction, so they cannot be ordered in mixed directions.
                case "UUKETE_D_1_C7":
                    {
                        // 振出年月日でのソートキーの作成
                        // Where が LarkC22LarkC8LarkC9LarkC6 のとき
                        sortKey_ += string.Format("C22{0},C8{0},C9{0},C6{0}", asc_desc);
                        break;
                    }
                case "UUKETE_D_1_C11":
                    {
                        // 支払期日でのソートキーの作成
                        // Where が LarkC23LarkC12LarkC13LarkC10 のとき
                        sortKey_ += string.Format("C23{0},C12{0},C13{0},C10{0}", asc_desc);
                        break;
                    }

                default:
                    {
                        // column_ and order_ are used only on this path, where they are passed to
                        // the base method unchanged.
                        sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
                        break;
                    }
            }
            // Each branch has already updated sortKey_, so a single return serves all of them.
            return sortKey_;
        }

        /// <summary>
        /// Both date items default to 昇順, which MakeSortKey turns into ASC. Every other item keeps
        /// the base class default.
        /// </summary>
        protected override SortKind GetDefaultSortKind(string itemName_)
        {
            if (itemName_ == "支払期日" || itemName_ == "振出年月日") return SortKind.昇順;

            return base.GetDefaultSortKind(itemName_);
        }
    }

    /// <summary>
    /// Sort setup for the UURIKA form. It shows the batch print and print limit checkboxes, and no
    /// MakeSortKey override is given, so every sort key comes from the base class.
    /// </summary>
    class SortUURIKA : FormSort
    {
        public SortUURIKA(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る
            //             項目名, フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                            ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("科目", "UURIKA_D_1_C4", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_KAMOKU_COPMMA));
            STable.Add(new SortTable("相手先・名称", "UURIKA_D_1_C5", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("相手先・所在地", "UURIKA_D_1_C6", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期末現在高", "UURIKA_D_1_C7", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("摘要", "UURIKA_D_1_C8", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));

            // 科目名の連続一括印刷が有効となる項目の追加
            primaryItemsForEnablingBatchPrint.Add("科目");

            // Win01標準のソート項目
            listView1.Items.Add("科目").SubItems.Add("相手先・名称");
            listView1.Items.Add("科目").SubItems.Add("期末現在高");

            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        /// <summary>
        /// Unlike UYOKIN, no preset row here hides the subtotal checkbox, so it stays visible
        /// whichever row is selected.
        /// </summary>
        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible = true;
            checkBoxBatchPrint.Text = GetAllPrintCheckBoxText(Id);
            checkBoxPrintLimit.Visible = true;
            checkBoxPrintLimit.Text = new PrintSetting.PrintLimitParameter(Id).CheckBoxText;

            this.SetEnabledBatchPrint();
        }
    }

    /// <summary>
    /// Sort setup for the UKARIB form. It has the same checkbox handling as UURIKA and one more
    /// counterparty item, 相手先・関係.
    /// </summary>
    class SortUKARIB : FormSort
    {
        public SortUKARIB(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る    
            //             項目名,       フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                         ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("科目", "UKARIB_D_1_C4", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_KAMOKU_COPMMA));
            STable.Add(new SortTable("相手先・名称", "UKARIB_D_1_C5", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("相手先・所在地", "UKARIB_D_1_C6", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("相手先・関係", "UKARIB_D_1_C7", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期末現在高", "UKARIB_D_1_C8", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("摘要", "UKARIB_D_1_C9", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));

            // 科目名の連続一括印刷が有効となる項目の追加
            primaryItemsForEnablingBatchPrint.Add("科目");

            // Win01標準のソート項目
            listView1.Items.Add("科目").SubItems.Add("相手先・名称");
            listView1.Items.Add("科目").SubItems.Add("期末現在高");

            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible = true;
            checkBoxBatchPrint.Text = GetAllPrintCheckBoxText(Id);
            checkBoxPrintLimit.Visible = true;
            checkBoxPrintLimit.Text = new PrintSetting.PrintLimitParameter(Id).CheckBoxText;

            this.SetEnabledBatchPrint();
        }
    }

    /// <summary>
    /// Sort setup for the UKASIT form. It shows the batch print and print limit checkboxes, hides
    /// the subtotal checkbox for the 期末現在高 preset, and builds the rate item's sort key from
    /// GetSortColumn.
    /// </summary>
    class SortUKASIT : FormSort
    {
        public SortUKASIT(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る    
            //             項目名,       フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                         ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("貸付先", "UKASIT_D_1_C4", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("貸付先所在地", "UKASIT_D_1_C5", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("関係", "UKASIT_D_1_C6", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期末現在高", "UKASIT_D_1_C7", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("受取利息額", "UKASIT_D_1_C8", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("利率", "UKASIT_D_1_C9", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("担保の内容", "UKASIT_D_1_C11", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));

            // 科目名の連続一括印刷が有効となる項目の追加
            primaryItemsForEnablingBatchPrint.Add("貸付先");

            // Win01標準のソート項目
            listView1.Items.Add("貸付先");
            // This preset has a single item and is the row that FormSetting checks before hiding
            // the subtotal checkbox.
            listView1.Items.Add("期末現在高");

            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible = true;
            checkBoxBatchPrint.Text = GetAllPrintCheckBoxText(Id);
            checkBoxPrintLimit.Visible = true;
            checkBoxPrintLimit.Text = new PrintSetting.PrintLimitParameter(Id).CheckBoxText;

            // The Count test is done first, and && stops evaluation when nothing is selected, so
            // SelectedItems[0] is only read when a row exists. The method still goes on to call
            // SetEnabledBatchPrint in that case.
            if (listView1.SelectedItems.Count > 0 && listView1.SelectedItems[0].Text == "期末現在高")
            {
                checkBoxPrintSubTotal.Visible = false;
            }

            this.SetEnabledBatchPrint();
        }

        /// <summary>
        /// Only the rate field UKASIT_D_1_C9 is handled here. Its column name comes from
        /// GetSortColumn for this level's order_ and not from column_. All other fields go to the
        /// base method.
        /// </summary>
        protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
        {
            string asc_desc;
            switch (sortInfo_.FieldName)
            {
                case "UKASIT_D_1_C9":
                    // The direction is worked out only inside this branch because the default
                    // branch never uses it.
                    asc_desc = (sortInfo_.SortKind == SortKind.降順) ? " DESC" : " ASC";
                    sortKey_ += GetSortColumn(order_) + asc_desc;
                    break;

                default:
                    sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
                    break;
            }
            return sortKey_;
        }
    }

    /// <summary>
    /// Sort setup for the UTANAO form. Only the subtotal checkbox is shown, and the quantity and
    /// unit price fields take their sort column from GetSortColumn.
    /// </summary>
    class SortUTANAO : FormSort
    {
        public SortUTANAO(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る
            //             項目名, フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                             ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("科目", "UTANAO_D_1_C4", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_KAMOKU_COPMMA));
            STable.Add(new SortTable("品目", "UTANAO_D_1_C5", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("数量", "UTANAO_D_1_C6", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("単位", "UTANAO_D_1_C7", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("単価", "UTANAO_D_1_C8", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期末現在高", "UTANAO_D_1_C9", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("摘要", "UTANAO_D_1_C10", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));

            // Win01標準のソート項目
            listView1.Items.Add("科目").SubItems.Add("品目");
            listView1.Items.Add("科目").SubItems.Add("期末現在高");

            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        /// <summary>
        /// No row is checked here, so the subtotal checkbox stays visible whichever preset is
        /// selected, including 科目 followed by 期末現在高.
        /// </summary>
        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible = false;
            checkBoxPrintLimit.Visible = false;
        }

        /// <summary>
        /// Quantity (C6) and unit price (C8) share one branch. Each appends GetSortColumn(order_)
        /// and the direction, for example the column name followed by " ASC". All other fields,
        /// including the amount in C9, go to the base method.
        /// </summary>
        protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
        {
            string asc_desc;
            switch (sortInfo_.FieldName)
            {
                case "UTANAO_D_1_C6":
                case "UTANAO_D_1_C8":
                    asc_desc = (sortInfo_.SortKind == SortKind.降順) ? " DESC" : " ASC";
                    sortKey_ += GetSortColumn(order_) + asc_desc;
                    break;

                default:
                    sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
                    break;
            }
            return sortKey_;
        }
    }

    /// <summary>
    /// Sort setup for the UYUUKA form. Only the subtotal checkbox is shown, the two quantity fields
    /// sort through GetSortColumn, and the in-period date expands into four columns.
    /// </summary>
    class SortUYUUKA : FormSort
    {
        public SortUYUUKA(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る
            //             項目名, フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                            ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("区分", "UYUUKA_D_1_C4", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_CHO_KIRIAGE_COPMMA));
            STable.Add(new SortTable("種類・銘柄", "UYUUKA_D_1_C5", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期末現在・数量", "UYUUKA_D_1_C6", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期末現在・単位", "UYUUKA_D_1_C7", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期末現在・時価評価前簿価", "UYUUKA_D_1_C8", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期末現在・金額", "UYUUKA_D_1_C9", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期中明細・異動年月日", "UYUUKA_D_1_C11", true, false, 4));
            STable.Add(new SortTable("期中明細・異動事由", "UYUUKA_D_1_C14", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期中明細・数量", "UYUUKA_D_1_C15", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期中明細・単位", "UYUUKA_D_1_C16", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期中明細・金額", "UYUUKA_D_1_C17", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期中明細・取引先の名称", "UYUUKA_D_1_C18", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期中明細・取引先の所在地", "UYUUKA_D_1_C19", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("摘要", "UYUUKA_D_1_C20", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));

            // Win01標準のソート項目
            listView1.Items.Add("区分").SubItems.Add("種類・銘柄");
            // The second and third presets each sort on a single item. Only the 期末現在・金額 row is
            // tested in FormSetting.
            listView1.Items.Add("種類・銘柄");
            listView1.Items.Add("期末現在・金額");

            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible = false;
            checkBoxPrintLimit.Visible = false;

            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }

            // Selecting 期末現在・金額 hides the subtotal checkbox. Every other preset, including
            // USER_APPOINTMENT, leaves it visible.
            if (listView1.SelectedItems[0].Text == "期末現在・金額")
            {
                checkBoxPrintSubTotal.Visible = false;
            }
        }

        /// <summary>
        /// The direction is worked out once and reused by both the quantity branch and the date
        /// branch, and the default branch ignores it.
        /// </summary>
        protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
        {
            string asc_desc = (sortInfo_.SortKind == SortKind.降順) ? " DESC" : " ASC";

            switch (sortInfo_.FieldName)
            {
                case "UYUUKA_D_1_C6":
                case "UYUUKA_D_1_C15":
                    {
                        // The end-of-period quantity (C6) and the in-period quantity (C15) both
                        // take their column name from GetSortColumn(order_).
                        sortKey_ += GetSortColumn(order_) + asc_desc;
                        break;
                    }
                // For a descending sort this appends "C23 DESC,C12 DESC,C13 DESC,C10 DESC", with
                // the same direction on all four columns.
                case "UYUUKA_D_1_C11":
                    {
                        // 異動年月日でのソートキーの作成
                        // Where が LarkC23LarkC12LarkC13LarkC10 のとき
                        sortKey_ += string.Format("C23{0},C12{0},C13{0},C10{0}", asc_desc);
                        break;
                    }
                default:
                    {
                        sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
                        break;
                    }
            }
            return sortKey_;
        }
    }

    /// <summary>
    /// Sort setup for the UKOTEI form. Only the subtotal checkbox is shown, and two in-period items
    /// are expanded into several sort columns.
    /// </summary>
    class SortUKOTEI : FormSort
    {
        public SortUKOTEI(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る
            //             項目名, フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                            ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("種類・構造", "UKOTEI_D_1_C4", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("物件の所在地", "UKOTEI_D_1_C5", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("用途", "UKOTEI_D_1_C6", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("面積", "UKOTEI_D_1_C7", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期末現在高", "UKOTEI_D_1_C8", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期中明細・異動年月日", "UKOTEI_D_1_C10", true, false, 4));
            STable.Add(new SortTable("期中明細・異動事由", "UKOTEI_D_1_C14", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期中明細・売却物件の取得年月", "UKOTEI_D_1_C17", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            // Items are registered in the order listed, so C13 is added after C17 even though its
            // field number is lower.
            STable.Add(new SortTable("期中明細・価額", "UKOTEI_D_1_C13", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期中明細・直前帳簿価額", "UKOTEI_D_1_C15", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("期中明細・取引先の名称", "UKOTEI_D_1_C19", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期中明細・取引先の所在地", "UKOTEI_D_1_C20", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            
            // Win01標準のソート項目
            listView1.Items.Add("種類・構造");
            listView1.Items.Add("期末現在高");

            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible = false;
            checkBoxPrintLimit.Visible = false;

            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }

            if (listView1.SelectedItems[0].Text == "期末現在高")
            {
                checkBoxPrintSubTotal.Visible = false;
            }
        }

        /// <summary>
        /// Two fields are expanded here. The movement date (C10) becomes four columns and the
        /// acquisition year and month of a sold property (C17) becomes three. Any other field goes
        /// to the base method.
        /// </summary>
        protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
        {
            string asc_desc = (sortInfo_.SortKind == SortKind.降順) ? " DESC" : " ASC";

            switch (sortInfo_.FieldName)
            {
                case "UKOTEI_D_1_C10":
                    {
                        // For an ascending sort this appends "C23 ASC,C11 ASC,C12 ASC,C9 ASC".
                        sortKey_ += string.Format("C23{0},C11{0},C12{0},C9{0}", asc_desc);
                        break;
                    }
                case "UKOTEI_D_1_C17":
                    // This three-column list, such as "C24 DESC,C18 DESC,C21 DESC" when
                    // descending, is the only expansion in this file that does not use four
                    // columns.
                    sortKey_ += string.Format("C24{0},C18{0},C21{0}", asc_desc);
                    break;
                default:
                    {
                        sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
                        break;
                    }
            }
            return sortKey_;
        }
    }

    /// <summary>
    /// Sort setup for the USITEG form. It shows all three checkboxes, expands the issue date and
    /// the due date into four columns each, and makes only the due date default to 昇順.
    /// </summary>
    class SortUSITEG : FormSort
    {
        public SortUSITEG(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る
            //             項目名, フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                            ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("支払先", "USITEG_D_1_C4", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("振出年月日", "USITEG_D_1_C6", true, false, 4));
            STable.Add(new SortTable("支払期日", "USITEG_D_1_C10", true, false, 4));
            STable.Add(new SortTable("支払銀行名", "USITEG_D_1_C13", false, true, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("支払銀行支店名", "USITEG_D_1_C14", false, true, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("金額", "USITEG_D_1_C15", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("摘要", "USITEG_D_1_C16", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));

            // 科目名の連続一括印刷が有効となる項目の追加
            primaryItemsForEnablingBatchPrint.Add("支払先");

            // Win01標準のソート項目
            listView1.Items.Add("支払先").SubItems.Add("支払期日");
            listView1.Items.Add("支払先").SubItems.Add("金額");
            listView1.Items.Add("支払期日").SubItems.Add("金額");
            // A single-item 金額 preset, which is the row that FormSetting tests before hiding the
            // subtotal checkbox.
            listView1.Items.Add("金額");

            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible = true;
            checkBoxBatchPrint.Text = GetAllPrintCheckBoxText(Id);
            checkBoxPrintLimit.Visible = true;
            checkBoxPrintLimit.Text = new PrintSetting.PrintLimitParameter(Id).CheckBoxText;

            // The Count test comes first so that an empty selection never reaches
            // SelectedItems[0]. The subtotal checkbox is hidden only when the selected row's first
            // item is 金額.
            if (listView1.SelectedItems.Count > 0 && listView1.SelectedItems[0].Text == "金額")
            {
                checkBoxPrintSubTotal.Visible = false;
            }

            this.SetEnabledBatchPrint();
        }

        protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
        {
            string asc_desc = (sortInfo_.SortKind == SortKind.降順) ? " DESC" : " ASC";

            switch (sortInfo_.FieldName)
            {
                // Issue date C6 expands to C19, C7, C8 and C5, for example "C19 DESC,C7 DESC,C8
                // DESC,C5 DESC" when descending.
                case "USITEG_D_1_C6":
                    {
                        sortKey_ += string.Format("C19{0},C7{0},C8{0},C5{0}", asc_desc);
                        break;
                    }
                case "USITEG_D_1_C10":
                    {
                        // Due date C10 expands to C20, C11, C12 and C9, all in the same direction.
                        sortKey_ += string.Format("C20{0},C11{0},C12{0},C9{0}", asc_desc);
                        break;

                    }
                default:
                    sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
                    break;
            }
            return sortKey_;
        }

        /// <summary>
        /// Only 支払期日 is overridden here. 振出年月日 falls through to the base default, unlike in
        /// SortUUKETE, which overrides both dates.
        /// </summary>
        protected override SortKind GetDefaultSortKind(string itemName_)
        {
            if (itemName_ == "支払期日") return SortKind.昇順;

            return base.GetDefaultSortKind(itemName_);
        }
    }

    /// <summary>
    /// Sort setup for the UKAIKA form. It is built the same way as UURIKA, with the batch print and
    /// print limit checkboxes shown and every sort key taken from the base class.
    /// </summary>
    class SortUKAIKA : FormSort
    {
        public SortUKAIKA(string id_, DataManager d_)
            : base(id_, d_)
        {
            // ソート情報テーブルを作る    
            //             項目名,       フィールド名, 数値属性  , コンボボックス属性, 小計   , プリンタ編集の倍幅設定に用いられる小計印刷なし：0，万円小計：1，
            //                                        ：trueで右寄せ          ：trueで、ComboBoxで   ：Falseで、TextBoxで 　　　　　　　　　　　　 千円小計：2，百万小計：3，                                                        
            STable.Add(new SortTable("科目", "UKAIKA_D_1_C4", false, true, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_KAMOKU_COPMMA));
            STable.Add(new SortTable("相手先・名称", "UKAIKA_D_1_C5", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("相手先・所在地", "UKAIKA_D_1_C6", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));
            STable.Add(new SortTable("期末現在高", "UKAIKA_D_1_C7", true, false, (byte)OutputNo102.GA.EDITOROPTION.SUBTOTAL_HYAKUMAN_ENTER_COPMMA));
            STable.Add(new SortTable("摘要", "UKAIKA_D_1_C8", false, false, (byte)OutputNo102.GA.EDITOROPTION.NO_SUBTOTAL));

            // 科目名の連続一括印刷が有効となる項目の追加
            primaryItemsForEnablingBatchPrint.Add("科目");
            
            // Win01標準のソート項目
            listView1.Items.Add("科目").SubItems.Add("相手先・名称");
            listView1.Items.Add("科目").SubItems.Add("期末現在高");

            listView1.Items.Add(USER_APPOINTMENT);

            // コンボボックスアイテムの登録
            MakeComboItems();
        }

        /// <summary>
        /// The subtotal checkbox is made visible and never hidden here, so it shows for every
        /// preset, including 科目 followed by 期末現在高.
        /// </summary>
        protected override void FormSetting()
        {
            checkBoxPrintSubTotal.Visible = true;
            checkBoxBatchPrint.Visible = true;
            checkBoxBatchPrint.Text = GetAllPrintCheckBoxText(Id);
            checkBoxPrintLimit.Visible = true;
            checkBoxPrintLimit.Text = new PrintSetting.PrintLimitParameter(Id).CheckBoxText;

            this.SetEnabledBatchPrint();
        }
    }
}
