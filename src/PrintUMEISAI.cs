/*
 * Builds a print job whose single drawing object loads one, two or three UchiwakeTempData tables
 * for the requested id and lays out their rows page by page. The constructor keeps the selected
 * rows in DataRows and each table's page count in _MaxPageNo, using the same slot numbers that
 * GetTableNo returns, and registers JyokenPrint and ZeroKyotsu as the condition handlers. For each
 * field, JyokenPrint decides from the row's C1 code whether it prints, then passes it to a per-tag
 * method that widens, moves, centres or re-fonts it. UGENSE rows are shifted by six per page both
 * in OnDataManager and in JyokenPrint, so the data fetched and the conditions tested point at the
 * same row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioShared31;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// Job wrapper whose constructor adds a single DrawUMEISAI, so all loading and layout decisions
    /// are made inside the nested class.
    /// </summary>
    class PrintUMEISAI : PrintClass
    {
        /// <summary>
        /// 各明細帳ごとの印刷ページ数を管理する
        /// </summary>
        private class DrawUMEISAI : Hand.Fendevio.Lambda.Print.DrawClass
        {
            /// <summary>
            /// Page count of each loaded table, indexed by the same slot as DataRows (0, 1 or 2).
            /// It lets the "計" rule in JyokenPrint find the last page of the table being drawn
            /// rather than of the whole group.
            /// </summary>
            int[] _MaxPageNo;
            /// <summary>
            /// 借方,貸方合計の行番号や、複合科目の借方、貸方合計の行を管理
            /// </summary>
            private Dictionary<int, int> _sRecNo = new Dictionary<int, int> { 
                                                                   { -1, 0}, 
                                                                   { -2, 0},
                                                                   {-3, 0}
                                                                };


            /// <summary>
            /// Loads the table for id_ together with the sibling tables it shares a layout group
            /// with, and sets MaxPageNo to the largest page count in the group. Either id of a
            /// group loads the same tables, so passing "UKASIT" still fills slot 0 with UKARIB and
            /// slot 1 with UKASIT.
            /// </summary>
            public DrawUMEISAI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Three slots are enough because the largest group (UYATIN, UKENRI, USIYOU) loads
                // three tables; GetTableNo never returns more than 2.
                _MaxPageNo = new int[3];
                // DataRows is jagged: one row array per slot, and slots a group does not use stay
                // null.
                DataRows = new DataRow[3][];
                UchiwakeTempData[] utd = new UchiwakeTempData[3];

                switch (id_)
                {
                    case "UKARIB":
                    case "UKASIT":
                        {
                            // The third constructor argument is true for every table loaded here;
                            // Select() with no filter copies out all rows of the table in their
                            // current order.
                            utd[0] = new UchiwakeTempData("UKARIB", dm_, true);
                            DataRows[0] = utd[0].DataTable.Select();
                            utd[1] = new UchiwakeTempData("UKASIT", dm_, true);
                            DataRows[1] = utd[1].DataTable.Select();

                            // The job runs to the longest table. For example, with 3 pages for
                            // UKARIB and 5 for UKASIT, MaxPageNo becomes 5 and _MaxPageNo holds
                            // {3, 5, 0}.
                            MaxPageNo = utd[0].PageCount > utd[1].PageCount ? utd[0].PageCount : utd[1].PageCount;
                            _MaxPageNo[0] = utd[0].PageCount;
                            _MaxPageNo[1] = utd[1].PageCount;
                        }
                        break;
                    case "UKARIU":
                    case "UGENSE":
                        {
                            utd[0] = new UchiwakeTempData("UKARIU", dm_, true);
                            DataRows[0] = utd[0].DataTable.Select();
                            utd[1] = new UchiwakeTempData("UGENSE", dm_, true);
                            DataRows[1] = utd[1].DataTable.Select();

                            MaxPageNo = utd[0].PageCount > utd[1].PageCount ? utd[0].PageCount : utd[1].PageCount;
                            _MaxPageNo[0] = utd[0].PageCount;
                            _MaxPageNo[1] = utd[1].PageCount;
                        }
                        break;
                    case "UYATIN":
                    case "UKENRI":
                    case "USIYOU":
                        {
                            utd[0] = new UchiwakeTempData("UYATIN", dm_, true);
                            DataRows[0] = utd[0].DataTable.Select();
                            utd[1] = new UchiwakeTempData("UKENRI", dm_, true);
                            DataRows[1] = utd[1].DataTable.Select();
                            utd[2] = new UchiwakeTempData("USIYOU", dm_, true);
                            DataRows[2] = utd[2].DataTable.Select();

                            // Takes the maximum of three page counts in two steps: the larger of
                            // slots 0 and 1, then compared with slot 2. Counts of 2, 4 and 3 give
                            // 4.
                            int maxPage = utd[0].PageCount > utd[1].PageCount ? utd[0].PageCount : utd[1].PageCount;

                            MaxPageNo = maxPage > utd[2].PageCount ? maxPage : utd[2].PageCount;

                            _MaxPageNo[0] = utd[0].PageCount;
                            _MaxPageNo[1] = utd[1].PageCount;
                            _MaxPageNo[2] = utd[2].PageCount;
                        }
                        break;
                    case "UZAEKI":
                    case "UZASON":
                        {
                            utd[0] = new UchiwakeTempData("UZAEKI", dm_, true);
                            DataRows[0] = utd[0].DataTable.Select();
                            utd[1] = new UchiwakeTempData("UZASON", dm_, true);
                            DataRows[1] = utd[1].DataTable.Select();

                            MaxPageNo = utd[0].PageCount > utd[1].PageCount ? utd[0].PageCount : utd[1].PageCount;
                            _MaxPageNo[0] = utd[0].PageCount;
                            _MaxPageNo[1] = utd[1].PageCount;
                        }
                        break;
                    default:
                        // Any id outside the groups is loaded alone into slot 0; slots 1 and 2 of
                        // DataRows stay null and their page counts stay 0.
                        utd[0] = new UchiwakeTempData(id_, dm_, true);
                        DataRows[0] = utd[0].DataTable.Select();
                        MaxPageNo = utd[0].PageCount;
                        _MaxPageNo[0] = utd[0].PageCount;
                        break;
                }

                // Both handlers are bound to this instance, so they can read DataRows, _MaxPageNo
                // and the current page that the constructor and the base class maintain.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += ZeroKyotsu;                //共通条件での条件判定

                //"宛"が特殊のため
                switch (id_)
                {
                    case "UHOKA1":
                    case "UHOKA2":
                    case "UHOKA3":
                    case "UHOKA4":
                    case "UHOKA5":
                        {
                            // For the UHOKA1 to UHOKA5 ids the document name is computed by
                            // FormNameEdit from the id and data manager instead of being left at
                            // the base default.
                            DocumentName = FormNameEdit.GetUHOKAMenuName(id_, dm_);
                        }
                        break;
                }

            }

            /// <summary>
            /// Before the base class reads the data for a slot, the slot number is moved to the row
            /// it should show. For UGENSE the page's slot number is offset by six rows per earlier
            /// page: on page 3, slot 2 becomes 2 + (3 - 1) * 6 = 14.
            /// </summary>
            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                //元責のみ６個づつ印刷
                if (this.TableName.Equals("UGENSE"))
                {
                    // This offset must match the one in JyokenPrint. If one is changed without the
                    // other, a page would print one row's data under another row's print
                    // conditions.
                    recno_ = recno_ + ((base.CurPageNo - 1) * 6);
                }
                base.OnDataManager(ref outrec_, recno_);
            }

            /// <summary>
            /// 条件式の値がゼロの時は印刷しない(共通)
            /// </summary>
            /// <param name="fieldname_">フィールド名情報</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">レコード番号</param>
            /// <returns></returns>
            private bool ZeroKyotsu(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Only detail fields are tested against the row's C1 code; every other data kind
                // returns true.
                switch (fieldname_._データ種類)
                {
                    case DataKind.Detail:                     //明細項目
                        // The slot comes from the current TableName, so in a grouped job the rows
                        // checked belong to the table being drawn and not always to slot 0.
                        int tableno = GetTableNo(this.TableName);
                        if (fieldname_.Equals(String.Empty))
                        {
                            return (DataRows[tableno][recno_]["C1"].Equals(-10) || DataRows[tableno][recno_]["C1"].Equals(-20));
                        }

                        string strType = fieldname_.ToString();
                        // Returns false when C1 is 0 or -99 and true for every other code. C1 is
                        // compared as a boxed value, so a match needs the column to hold an int,
                        // as the int casts elsewhere in this class expect.
                        return !DataRows[tableno][recno_]["C1"].Equals(0) && !DataRows[tableno][recno_]["C1"].Equals(-99);
                }
                return true;
            }

            /// <summary>
            /// 条件判定 共通
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dr_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrintKyotsu(ref OutRecClass outrec_, DataRow[] dr_, int recno_)
            {
                // Sets IsPrint from the row's C1 according to the condition's 個別判定要素 value. Any
                // other value leaves IsPrint as it came in.
                switch (outrec_.Jyoken.個別判定要素)
                {
                    case "明細":				//明細
                        // Detail fields print on rows whose C1 is zero or positive. Slots past the
                        // end of the table also print, so empty lines after the last row still get
                        // their detail fields.
                        outrec_.IsPrint = (recno_ >= dr_.Length || (int)dr_[recno_]["C1"] >= 0) ? true : false;   //0以上の行だけ
                        break;
                    case "小計":				//小計
                        // Subtotal fields print only on rows whose C1 is -1, -2 or -3. Slots past
                        // the end of the table do not print them.
                        outrec_.IsPrint = (recno_ < dr_.Length && (dr_[recno_]["C1"].Equals(-1) || dr_[recno_]["C1"].Equals(-2) || dr_[recno_]["C1"].Equals(-3))) ? true : false;
                        break;
                    case "計":					//計
                        // Total fields print only on rows with C1 of -10 or -20, and never on
                        // slots past the end of the table.
                        outrec_.IsPrint = (recno_ < dr_.Length && (dr_[recno_]["C1"].Equals(-20) || dr_[recno_]["C1"].Equals(-10))) ? true : false;
                        break;
                }
            }

            /// <summary>
            /// ページ数に応じて印刷範囲を変化させたい場合
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                //元責のみ６個づつ印刷
                if (this.TableName.Equals("UGENSE"))
                {
                    // Same six-rows-per-page offset as OnDataManager, so the C1 codes read below
                    // belong to the row whose data is printed.
                    recno_ = recno_ + ((base.CurPageNo - 1) * 6);
                }

                int tableno = GetTableNo(this.TableName);
                // A field with an empty name is handled as a detail field, so it still goes
                // through the C1 rules below.
                DataKind datatype = string.IsNullOrEmpty(outrec_.FieldName.ToString()) ? DataKind.Detail : outrec_.FieldName._データ種類;
                switch (datatype)
                {
                    case DataKind.Detail:                     //明細項目
                        // JyokenPrintKyotsu runs first and sets IsPrint. The per-tag methods then
                        // change only layout, except the UYUUKA C17 case, which overrides IsPrint.
                        JyokenPrintKyotsu(ref outrec_, DataRows[tableno], recno_);         //明細、小計、計の条件(明細のみ)
                        // Past the last row there is no C1 to read, so the per-tag layout changes
                        // are skipped and only the visibility from JyokenPrintKyotsu applies.
                        if (recno_ < DataRows[tableno].Length)
                        {
                            int TypeKei_ = (int)DataRows[tableno][recno_]["C1"];

                            // Dispatch uses the field's own tag name, not TableName. A tag not
                            // listed here keeps the default layout after the common visibility
                            // rules.
                            switch (outrec_.FieldName.タグ名)
                            {
                                case "UYOKIN":
                                    JyokenPrint_UYOKIN(ref outrec_, TypeKei_);
                                    break;
                                case "UUKETE":
                                    JyokenPrint_UUKETE(ref outrec_, TypeKei_);
                                    break;
                                case "UURIKA":
                                    JyokenPrint_UURIKA(ref outrec_, TypeKei_);
                                    break;
                                case "UKARIB":
                                    JyokenPrint_UKARIB(ref outrec_, TypeKei_);
                                    break;
                                case "UKASIT":
                                    JyokenPrint_UKASIT(ref outrec_, TypeKei_, recno_);
                                    break;
                                case "UTANAO":
                                    JyokenPrint_UTANAO(ref outrec_, TypeKei_, recno_);
                                    break;
                                case "UYUUKA":
                                    JyokenPrint_UYUUKA(ref outrec_, TypeKei_, recno_);
                                    break;
                                case "UKOTEI":
                                    JyokenPrint_UKOTEI(ref outrec_, TypeKei_);
                                    break;
                                case "USITEG":
                                    JyokenPrint_USITEG(ref outrec_, TypeKei_);
                                    break;
                                case "UKAIKA":
                                    JyokenPrint_UKAIKA(ref outrec_, TypeKei_);
                                    break;
                                case "UKARIU":
                                    JyokenPrint_UKARIU(ref outrec_, TypeKei_);
                                    break;
                                case "UGENSE":
                                    JyokenPrint_UGENSE(ref outrec_, TypeKei_);
                                    break;
                                case "UKARII":
                                    JyokenPrint_UKARII(ref outrec_, TypeKei_, recno_);
                                    break;
                                case "UTOTIU":
                                    JyokenPrint_UTOTIU(ref outrec_, TypeKei_);
                                    break;
                                case "UURIAG":
                                    JyokenPrint_UURIAG(ref outrec_, TypeKei_);
                                    break;
                                case "UHOUSY":
                                    JyokenPrint_UHOUSY(ref outrec_, TypeKei_);
                                    break;
                                case "UYATIN":
                                    JyokenPrint_UYATIN(ref outrec_, TypeKei_);
                                    break;
                                case "UKENRI":
                                    JyokenPrint_UKENRI(ref outrec_, TypeKei_);
                                    break;
                                case "USIYOU":
                                    JyokenPrint_USIYOU(ref outrec_, TypeKei_);
                                    break;
                                case "UZAEKI":
                                    JyokenPrint_UZAEKI(ref outrec_, TypeKei_);
                                    break;
                                case "UZASON":
                                    JyokenPrint_UZASON(ref outrec_, TypeKei_);
                                    break;
                                case "UHOKA1":
                                case "UHOKA2":
                                case "UHOKA3":
                                case "UHOKA4":
                                case "UHOKA5":
                                    // All five UHOKA tags share one layout method.
                                    JyokenPrint_UHOKA1(ref outrec_, TypeKei_);
                                    break;
                                
                            }


                        }

                        break;



                    case DataKind.StringData:                 //文字データ設定
                        {
                            switch (outrec_.FieldName.要素１)
                            {
                                case "PrintName":       //印刷タイトル名＋氏名
                                    // The text comes from the data manager key built from the tag
                                    // name, for example "UYOKIN" gives "UYOKIN_T_0_PrintName". Its
                                    // S value replaces Text[0]. Other 要素１ values are left
                                    // untouched.
                                    outrec_.Text[0] = DataManager[outrec_.FieldName.タグ名 + "_T_0_PrintName"].S;
                                    break;
                            }

                        }
                        break;

                    case DataKind.ClientData:                 //共通情報設定
                        // Client fields with an empty name are left as they are; only named ones
                        // are limited by page.
                        if (!string.IsNullOrEmpty(outrec_.FieldName.ToString()))
                        {
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "計":				//最終ページのみ
                                    // Uses the page count of the current table's own slot. In a
                                    // UKARIB/UKASIT job with 3 and 5 pages, a UKARIB "計" field
                                    // prints only on page 3 even though the job runs to page 5.
                                    outrec_.IsPrint = (base.CurPageNo == _MaxPageNo[tableno]) ? true : false;
                                    break;
                                case "1":				//先頭ページのみ
                                    // Fields marked "1" appear only on the first page of the job.
                                    outrec_.IsPrint = (base.CurPageNo == 1) ? true : false;
                                    break;
                            }
                        }
                        break;
                }
            }

            /// <summary>
            /// Maps a table name to the slot the constructor loaded it into: the second member of
            /// each group is slot 1, USIYOU is slot 2, and everything else, including unknown
            /// names, is slot 0. Keep this in step with the constructor's switch.
            /// </summary>
            private int GetTableNo(string TableName_)
            {
                switch (TableName_)
                {
                    case "UKASIT":
                    case "UGENSE":
                    case "UKENRI":
                    case "UZASON":
                        return 1;
                    case "USIYOU":
                        return 2;
                    default:
                        return 0;
                }
            }

            
            /// <summary>
            /// 預金　のみのに判定
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="TypeKei_"></param>
            private void JyokenPrint_UYOKIN(ref OutRecClass outrec_, int TypeKei_)
            {
                // On rows with C1 of -1, -2 or -3, the C4 box keeps its origin and height, is
                // widened to 100 and its text is centred. Other rows and columns are unchanged.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y, 100.0F, outrec_.Range.Height);
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UUKETE(ref OutRecClass outrec_, int TypeKei_)
            {
                // For C5, rows with C1 of -10, -20 or -99 get a 24.2-wide centred box and rows
                // with -1 to -3 get a 99.8-wide one. Both keep the original location and height.
                switch (outrec_.FieldName.Column)
                {
                    case "C5":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Range = new RectangleF(outrec_.Range.Location, new SizeF(24.2F, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(outrec_.Range.Location, new SizeF(99.8F, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
           }
            private void JyokenPrint_UURIKA(ref OutRecClass outrec_, int TypeKei_)
            {
                // Rows with -10, -20 or -99 are only centred in place. Rows with -1 to -3 are also
                // widened to 106 from the same origin.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(outrec_.Range.Location, new SizeF(106.0F, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UKARIB(ref OutRecClass outrec_, int TypeKei_)
            {
                // Same pattern as UURIKA, but the subtotal rows (-1 to -3) widen C4 to 109.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y, 109, outrec_.Range.Height);
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UKASIT(ref OutRecClass outrec_, int TypeKei_,int recno_)
            {
                // The C4 cell is reworked for three kinds of row. Rows with -10, -20 or -99 are
                // centred, rows with -1 to -3 get a fixed box at x = 20 that is 79.2 wide and 12.8
                // high, and rows with C1 of 10 keep their box but use a 2.9 mm regular font
                // stretched by 1.1.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;

                            case -3:
                            case -2:
                            case -1:
                                //貸借対照表の必要項目　の特殊条件
                                outrec_.Range = new RectangleF(20,outrec_.Range.Y,79.2F,12.8F);
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case 10:    //貸借対照表の必要項目　の特殊条件
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.9f, FontStyle.Regular, GraphicsUnit.Millimeter);
                                outrec_.Stretch = 1.1f;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UTANAO(ref OutRecClass outrec_, int TypeKei_, int recno_)
            {
                // Rows with -10, -20 or -99 are centred in place. Rows with -1 to -3 are widened
                // to 105.2, keeping location and height.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(outrec_.Range.Location, new SizeF(105.2F, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UYUUKA(ref OutRecClass outrec_, int TypeKei_, int recno_)
            {
                // For C4, both the total rows (-10, -20, -99) and the subtotal rows (-1 to -3)
                // move to x = 20 with a fixed height of 14.0; they differ only in width, 20 for
                // totals and 34.5 for subtotals.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(20f, 14.0f));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(34.5f, 14.0f));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                    case "C17":         //元本(0に設定時)
                        // The row is always read from slot 0, which is where this tag's table is
                        // loaded. The value is unboxed as decimal, so the column must hold a
                        // decimal. When the amount is zero, the field is shown only on rows with
                        // C1 of -10 or -20 and hidden on the rest, replacing the common rule's
                        // result.
                        if ((decimal)DataRows[0][recno_][outrec_.FieldName.Column] == 0.0M){
                            outrec_.IsPrint = TypeKei_.Equals(-10) || TypeKei_.Equals(-20);
                        }
                        break;
                }
            }
            private void JyokenPrint_UKOTEI(ref OutRecClass outrec_, int TypeKei_)
            {
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        // TypeKei_ < 1 matches zero and every negative code, not just a listed
                        // set, so every row that is not positive gets the fixed 51.5 by 22.5 box
                        // at x = 20.
                        if (TypeKei_ < 1)
                        {
                            outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(51.5f, 22.5f));
                            outrec_.Position.Alignment = StringAlignment.Center;
                        }
                        break;
                }
            }
            private void JyokenPrint_USITEG(ref OutRecClass outrec_, int TypeKei_)
            {
                // Only subtotal rows (-1 to -3) change: C4 moves to x = 20 and is widened to 112.8
                // with its height kept. Total rows keep their default layout here.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(112.80f, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UKAIKA(ref OutRecClass outrec_, int TypeKei_)
            {
                // Total rows are centred in place. Subtotal rows move to x = 20 with width 107 and
                // their original height.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(107f, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UKARIU(ref OutRecClass outrec_, int TypeKei_)
            {
                // Same pattern as UKAIKA, with the subtotal box 109 wide.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(109f, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UGENSE(ref OutRecClass outrec_, int TypeKei_)
            {
                // Only C7 is adjusted. Rows with -10 or -20 get a fixed box at x = 108 and width
                // 26.5. Rows with -1 to -3 start 26.5 further left and are 50.5 wide. Every other
                // code, including detail rows and -99, only has its text checked.
                switch (outrec_.FieldName.Column)
                {
                    case "C7":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                                outrec_.Range = new RectangleF(108f, outrec_.Range.Y, 26.5f, outrec_.Range.Height);
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                // Moving X left by 26.5 and setting the width to 50.5 makes the
                                // box end 24 units past its original X. For example, X = 100 gives
                                // a box from 73.5 to 124.
                                outrec_.Range = new RectangleF(outrec_.Range.X - 26.5F, outrec_.Range.Y, 50.5F, outrec_.Range.Height);
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            default:
                                if (outrec_.Text[0].Trim().Equals("〃"))//"〃"を消すとなぜか描画されないので";"または" "で回避
                                {
                                    outrec_.Text[0] = " 〃";
                                }
                                break;
                        }
                        break;
                }
            }

            private void JyokenPrint_UKARII(ref OutRecClass outrec_, int TypeKei_, int recno_)
            {
                // For C5, every row with C1 below 1 gets a fixed box at x = 20 that is 81 wide and
                // 15.5 high. Rows with exactly 10 keep their box and get a 2.8 mm font stretched
                // by 1.1. Other positive codes are left alone.
                switch (outrec_.FieldName.Column)
                {
                    case "C5":
                        if (TypeKei_ < 1)
                        {
                            outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(81f, 15.5f));
                            outrec_.Position.Alignment = StringAlignment.Center;
                        }
                        //項目のとき
                        else if (TypeKei_ == 10)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f, FontStyle.Regular, GraphicsUnit.Millimeter);
                            outrec_.Stretch = 1.1f;
                        }
                        break;
                }
            }
            private void JyokenPrint_UTOTIU(ref OutRecClass outrec_, int TypeKei_)
            {
                // Total rows are centred in place. Subtotal rows move to x = 20 and are widened to
                // 131.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(131f, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UURIAG(ref OutRecClass outrec_, int TypeKei_)
            {
                // Only subtotal rows change: C4 gets a fixed box at x = 20 that is 79 wide and
                // 15.6 high.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(79, 15.6f));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UHOUSY(ref OutRecClass outrec_, int TypeKei_)
            {
                // Subtotal rows get a fixed 61.5 by 12.7 box at x = 20, with centred text, a
                // regular font and no stretch (1.0), so any stretch set for the field is reset.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(61.5f, 12.7f));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                // Font size here is in millimetres, like the fonts set elsewhere.
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f, FontStyle.Regular, GraphicsUnit.Millimeter);
                                outrec_.Stretch = 1.0f;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UYATIN(ref OutRecClass outrec_, int TypeKei_)
            {
                // Total rows are centred in place. Subtotal rows move to x = 20 and are widened to
                // 100.5.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(100.5f, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UKENRI(ref OutRecClass outrec_, int TypeKei_)
            {
                // Here only -10 and -20 rows are treated as totals; -99 keeps the default layout.
                // Total rows keep X, Y and width but have their height set to 11.6, the same
                // height the subtotal box uses, so both kinds of row line up.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y, outrec_.Range.Width, 11.6f);
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(73, 11.6F));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_USIYOU(ref OutRecClass outrec_, int TypeKei_)
            {
                // Same layout as UKENRI, but the subtotal box is 83.5 wide. -99 rows are again
                // left with the default layout.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y, outrec_.Range.Width, 11.6F);
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(83.5F, 11.6f));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UZAEKI(ref OutRecClass outrec_, int TypeKei_)
            {
                // Subtotal rows start at x = 30.5 rather than 20 and are 133.5 wide. Total rows
                // are centred in place.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(30.5F, outrec_.Range.Y), new SizeF(133.5f, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }
            private void JyokenPrint_UZASON(ref OutRecClass outrec_, int TypeKei_)
            {
                // Identical to UZAEKI, since the two tables are printed as one group.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(30.5F, outrec_.Range.Y), new SizeF(133.5f, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }

            private void JyokenPrint_UHOKA1(ref OutRecClass outrec_, int TypeKei_)
            {
                // Shared by UHOKA1 to UHOKA5. Total rows are centred in place; subtotal rows move
                // to x = 20 and are widened to 82.
                switch (outrec_.FieldName.Column)
                {
                    case "C4":
                        switch (TypeKei_)
                        {
                            case -10:
                            case -20:
                            case -99:
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                            case -3:
                            case -2:
                            case -1:
                                outrec_.Range = new RectangleF(new PointF(20, outrec_.Range.Y), new SizeF(82f, outrec_.Range.Height));
                                outrec_.Position.Alignment = StringAlignment.Center;
                                break;
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// The base job gets the id and data manager. The single drawer loads its tables right
        /// here, and it is given the print data DLL name from PrintUchiwake.
        /// </summary>
        public PrintUMEISAI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawUMEISAI(id_, PrintUchiwake.PRINTDATADLL, dm_));
        }
    }
}
