/*
 * Handles the rules of this basic-information input screen, reading and writing its fields through
 * the DataManager D. FormMDIBase calls the overridden hooks. BeforeCalculate checks an edit and
 * can cancel it. CalculatedCell reacts after a value is stored. MovingCell redirects cursor moves,
 * and EnterCell returns focus after a failed number check. KKIHON_T_1_1_20 holds "0" for the new
 * form and "1" for the old form. It is kept consistent with the year-end era, year and month in
 * KKIHON_T_1_1_19 and X_JIGYONENDOTOyy/mm. Before the value flips, existing input is looked for,
 * the user confirms, and it is reformatted to the target form's cell limits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
    public partial class Table_KKIHON : FormMDIBase
    {
        /// <summary>
        /// 法人番号のチェックでエラーとなった場合に true
        /// </summary>
        private bool HojinNumberErrFlg;

        public Table_KKIHON()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when the screen is opened on existing data; the parameterless constructor leaves
        /// base.D unset.
        /// </summary>
        public Table_KKIHON(DataManager dataManager_)
        {
            InitializeComponent();
            // D must be set before any hook runs, since every handler reads fields through it.
            base.D = dataManager_;
        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // The base handler runs first; the checks below only add to or cancel its result.
            base.FormMDIBase_BeforeCalculate(e);
            try
            {
                if (e.FNo == "KKIHON_T_1_1_13")
                {
                    if (e.Value == "1")
                    {
                        if (IsOldYoshikiPeriod())
                        {
                            // Only acts when the stored form is "0" (new) but the year end falls
                            // in the old period; if the form already matches, nothing changes.
                            if (D["KKIHON_T_1_1_20"].I == 0)
                            {
                                // The user is asked only when there is input to convert; otherwise
                                // the flag is switched silently.
                                if (HasOldYoshikiData())
                                {
                                    if (MessageMan.MessageShow("UCHIWAKE032", new string[] { "", "新", "旧" }) != "OK")
                                    {
                                        // Returning here skips enabling the radio buttons and
                                        // refreshing the schema pane, so the screen stays as it
                                        // was before the edit.
                                        CancelInput(e, "KKIHON_T_1_1_13");
                                        return;
                                    }
                                    ConvertToOldYoshiki();
                                }
                                // Set after the conversion so the stored text and the flag change
                                // together.
                                D["KKIHON_T_1_1_20"].SS = "1";
                                ReDraw();
                            }
                        }
                        else if (IsNewYoshikiPeriod())
                        {
                            if (D["KKIHON_T_1_1_20"].I == 1)
                            {
                                if (HasNewYoshikiData())
                                {
                                    if (MessageMan.MessageShow("UCHIWAKE032", new string[] { "", "旧", "新" }) != "OK")
                                    {
                                        CancelInput(e, "KKIHON_T_1_1_13");
                                        return;
                                    }
                                    ConvertToNewYoshiki();
                                }
                                D["KKIHON_T_1_1_20"].SS = "0";
                                ReDraw();
                            }
                        }
                        SetEnabledKaishaJigyoGaikyosho(true);
                    }
                    else
                    {
                        SetEnabledKaishaJigyoGaikyosho(false);
                    }
                    if (MdiParent != null)
                    {
                        (MdiParent as FormMain).SchemaCheckPaneForceOpenClose();
                    }
                }
                else if (e.FNo == "KKIHON_T_1_1_14")
                {
                    if (e.Value == "0" && MdiParent != null)
                    {
                        (MdiParent as FormMain).SchemaCheckPaneForceOpenClose();
                    }
                }
                else if (e.FNo == "KKIHON_T_1_1_17")
                {
                    if (D.IsReadOnly)
                    {
                        return;
                    }
                    // An empty value is not checked; while the flag is still set, the message is
                    // not shown again before EnterCell has returned focus.
                    if (!string.IsNullOrEmpty(e.Value) && !HojinNumberErrFlg)
                    {
                        int digit = 0;
                        // The digit argument is passed by ref and ignored here; only the OK result
                        // matters.
                        if (Lambda.MyNumberInput.CheckDigit.CheckNumber(e.Value, true, ref digit) != Lambda.MyNumberInput.CheckDigit.CheckNumResult.OK)
                        {
                            MessageMan.MessageShow("UCHIWAKE024");
                            // The flag is read by FormMDIBase_EnterCell, which moves the cursor
                            // back to this field.
                            HojinNumberErrFlg = true;
                        }
                    }
                }
                else if (e.FNo == "KKIHON_T_1_1_20")
                {
                    if (D.IsReadOnly)
                    {
                        return;
                    }
                    // "0" requests the new form, which is accepted only for a new-period year end;
                    // any other value requests the old form, which is accepted only for an
                    // old-period year end.
                    if (e.Value == "0")
                    {
                        if (IsNewYoshikiPeriod())
                        {
                            if (HasNewYoshikiData())
                            {
                                if (MessageMan.MessageShow("UCHIWAKE028") == "OK")
                                {
                                    ConvertToNewYoshiki();
                                }
                                else
                                {
                                    // Declining keeps the old value; CancelInput redraws and puts
                                    // the cursor back on this field.
                                    CancelInput(e, "KKIHON_T_1_1_20");
                                }
                            }
                        }
                        else if (IsOldYoshikiPeriod())
                        {
                            // A new form with an old-period year end is always refused.
                            MessageMan.MessageShow("UCHIWAKE029");
                            CancelInput(e, "KKIHON_T_1_1_20");
                        }
                    }
                    else if (IsNewYoshikiPeriod())
                    {
                        MessageMan.MessageShow("UCHIWAKE030");
                        CancelInput(e, "KKIHON_T_1_1_20");
                    }
                    else if (IsOldYoshikiPeriod())
                    {
                        if (HasOldYoshikiData())
                        {
                            if (MessageMan.MessageShow("UCHIWAKE031") == "OK")
                            {
                                ConvertToOldYoshiki();
                            }
                            else
                            {
                                CancelInput(e, "KKIHON_T_1_1_20");
                            }
                        }
                    }
                    // Skipped after a cancel, because CancelInput has already set Handled.
                    if (!e.Handled && MdiParent != null)
                    {
                        (MdiParent as FormMain).SchemaCheckPaneForceOpenClose();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Consumes the flag set in BeforeCalculate, so the cursor returns to the failed field
        /// once, however it was left.
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            if (HojinNumberErrFlg)
            {
                HojinNumberErrFlg = false;
                MoveFieldNo("KKIHON_T_1_1_17");
            }
            base.FormMDIBase_EnterCell(sender);
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);
            switch (fno_)
            {
                case "KKIHON_T_1_1_19":
                case "X_JIGYONENDOTOyy":
                case "X_JIGYONENDOTOmm":
                    try
                    {
                        // Exceptions here are swallowed so that CloseUnusedGaikyoForms still runs
                        // after a year-end change.
                        ChangeYoshikiByJigyoNendo();
                    }
                    catch
                    {
                    }
                    CloseUnusedGaikyoForms();
                    break;
                // These fields change which forms apply, so open child forms that no longer fit
                // are closed.
                case "KKIHON_T_1_1_13":
                case "KKIHON_T_1_1_14":
                case "KKIHON_T_1_1_16":
                case "KKIHON_T_1_1_20":
                    CloseUnusedGaikyoForms();
                    break;
            }
        }

        private void Table_KKIHON_Load(object sender, EventArgs e)
        {
            if (D["KKIHON_T_1_1_13"].I != 1)
            {
                SetEnabledKaishaJigyoGaikyosho(false);
            }
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                KeyEventArgs key = e_.KeyEventArgs;
                // && binds tighter than ||, so this reads as Shift+Tab, Shift+Enter or Up, meaning
                // a backward move.
                if (key.Shift && key.KeyCode == Keys.Tab || key.Shift && key.KeyCode == Keys.Return || key.KeyCode == Keys.Up)
                {
                    // When KKIHON_T_1_1_13 is 0, a backward move from KKIHON_T_1_1_12 lands on
                    // KKIHON_T_1_1_13.
                    if (e_.FNo == "KKIHON_T_1_1_12" && D["KKIHON_T_1_1_13"].I == 0)
                    {
                        MoveFieldNo("KKIHON_T_1_1_13");
                        e_.Handled = true;
                    }
                }
                else if (!key.Shift && key.KeyCode == Keys.Tab || !key.Shift && key.KeyCode == Keys.Return || key.KeyCode == Keys.Down)
                {
                    if (e_.FNo == "KKIHON_T_1_1_13" && D["KKIHON_T_1_1_13"].I == 0)
                    {
                        MoveFieldNo("KKIHON_T_1_1_12");
                        e_.Handled = true;
                    }
                }
            }
            catch
            {
            }
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Enables or disables exactly the six radio buttons of three groups; the other groups are
        /// untouched.
        /// </summary>
        private void SetEnabledKaishaJigyoGaikyosho(bool enabled_)
        {
            lrdoYoshikiNew.Enabled = enabled_;
            lrdoYoshikiOld.Enabled = enabled_;
            lrdoHojinNaikoku.Enabled = enabled_;
            lrdoHojinGaikoku.Enabled = enabled_;
            lrdoHigaito.Enabled = enabled_;
            lrdoGaito.Enabled = enabled_;
        }

        /// <summary>
        /// 事業年度の変更に合わせて様式を切り替えます。
        /// </summary>
        private void ChangeYoshikiByJigyoNendo()
        {
            // Runs only when KKIHON_T_1_1_13 is 1. For example, a year end of Reiwa 3 while the
            // old form ("1") is stored switches to "0".
            if (IsNewYoshikiPeriod() && D["KKIHON_T_1_1_13"].I == 1 && D["KKIHON_T_1_1_20"].I == 1)
            {
                if (HasNewYoshikiData())
                {
                    // If the user declines, KKIHON_T_1_1_20 stays "1" and nothing is undone;
                    // unlike BeforeCalculate, the year-end change itself is kept.
                    if (MessageMan.MessageShow("UCHIWAKE032", new string[] { "変更された", "旧", "新" }) == "OK")
                    {
                        ConvertToNewYoshiki();
                        D["KKIHON_T_1_1_20"].SS = "0";
                    }
                }
                else
                {
                    D["KKIHON_T_1_1_20"].SS = "0";
                }
                // A date cannot be in both periods, so the return only skips the second test.
                return;
            }
            if (IsOldYoshikiPeriod() && D["KKIHON_T_1_1_13"].I == 1 && D["KKIHON_T_1_1_20"].I == 0)
            {
                if (HasOldYoshikiData())
                {
                    if (MessageMan.MessageShow("UCHIWAKE032", new string[] { "変更された", "新", "旧" }) == "OK")
                    {
                        ConvertToOldYoshiki();
                        D["KKIHON_T_1_1_20"].SS = "1";
                    }
                }
                else
                {
                    D["KKIHON_T_1_1_20"].SS = "1";
                }
            }
        }

        /// <summary>
        /// 概況書の区分に合わない子画面を閉じます。
        /// </summary>
        private void CloseUnusedGaikyoForms()
        {
            try
            {
                // The main window is reached through Parent.Parent here, not MdiParent; any
                // exception, including a null main, is swallowed below.
                FormMain main = Parent.Parent as FormMain;
                // Each kind closes the child form IDs that do not belong to it; a kind not listed
                // here closes none in this switch.
                switch (Gaikyosho.GetGaikyoshoKbn(D))
                {
                    case GaikyoShoKbn.法人事業概況説明書:
                        main.ChildFormClose("GSOKA2_GAIKY");
                        main.ChildFormClose("GKOGA2_GAIKY");
                        main.ChildFormClose("GKOGA3_GAIKY");
                        main.ChildFormClose("GCOMP2_GAIKY");
                        main.ChildFormClose("GKAIG3_GAIKY");
                        main.ChildFormClose("GKAIG4_GAIKY");
                        main.ChildFormClose("GGAIK2_GAIKY");
                        main.ChildFormClose("GRENKE_GAIKY");
                        break;
                    case GaikyoShoKbn.会社事業概況書_外国:
                        main.ChildFormClose("GGAIKY_GAIKY");
                        main.ChildFormClose("GAIKY1_GAIKY");
                        break;
                    case GaikyoShoKbn.会社事業概況書_内国:
                        main.ChildFormClose("GGAIKY_GAIKY");
                        main.ChildFormClose("GAIKY1_GAIKY");
                        main.ChildFormClose("GGAIK2_GAIKY");
                        break;
                }
                // Independent of the kind, a value of 0 in KKIHON_T_1_1_16 closes GRENKE_GAIKY.
                if (D["KKIHON_T_1_1_16"].I == 0)
                {
                    main.ChildFormClose("GRENKE_GAIKY");
                }
                // Closes one pair or the other according to the form flag: GKOGA2/GKAIG3 when it
                // is "0", GKOGA3/GKAIG4 otherwise.
                if (D["KKIHON_T_1_1_20"].I == 0)
                {
                    main.ChildFormClose("GKOGA2_GAIKY");
                    main.ChildFormClose("GKAIG3_GAIKY");
                }
                else
                {
                    main.ChildFormClose("GKOGA3_GAIKY");
                    main.ChildFormClose("GKAIG4_GAIKY");
                }
                // Runs after the closes so the main window reflects the final state.
                main.ChangeGaikyoshoRdo();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 入力を取り消して指定の項目に戻ります。
        /// </summary>
        private void CancelInput(CalcEventArgs e, string fno)
        {
            e.Handled = true;
            ReDraw();
            MoveFieldNo(fno);
        }

        /// <summary>
        /// 令和2年4月以後終了の事業年度であれば true
        /// </summary>
        private bool IsNewYoshikiPeriod()
        {
            // The boundary is year 2, month 4 in 令和 or year 32, month 4 in 平成. For example, 令和2,
            // month 4 gives true, and 令和2, month 3 gives false. Any other era text makes both this
            // test and IsOldYoshikiPeriod false, so neither conversion is triggered.
            return D["KKIHON_T_1_1_19"].S == "令和" && D["X_JIGYONENDOTOyy"].I == 2 && D["X_JIGYONENDOTOmm"].I >= 4
                || D["KKIHON_T_1_1_19"].S == "令和" && D["X_JIGYONENDOTOyy"].I >= 3
                || D["KKIHON_T_1_1_19"].S == "平成" && D["X_JIGYONENDOTOyy"].I == 32 && D["X_JIGYONENDOTOmm"].I >= 4
                || D["KKIHON_T_1_1_19"].S == "平成" && D["X_JIGYONENDOTOyy"].I >= 33;
        }

        /// <summary>
        /// 令和2年3月以前終了の事業年度であれば true
        /// </summary>
        private bool IsOldYoshikiPeriod()
        {
            // The mirror image of IsNewYoshikiPeriod; for example, 平成31 or 令和1 with any month
            // gives true.
            return D["KKIHON_T_1_1_19"].S == "令和" && D["X_JIGYONENDOTOyy"].I == 2 && D["X_JIGYONENDOTOmm"].I <= 3
                || D["KKIHON_T_1_1_19"].S == "令和" && D["X_JIGYONENDOTOyy"].I < 2
                || D["KKIHON_T_1_1_19"].S == "平成" && D["X_JIGYONENDOTOyy"].I == 32 && D["X_JIGYONENDOTOmm"].I <= 3
                || D["KKIHON_T_1_1_19"].S == "平成" && D["X_JIGYONENDOTOyy"].I < 32;
        }

        /// <summary>
        /// 旧様式へ切り替える際に変換の対象となる入力があれば true
        /// </summary>
        private bool HasOldYoshikiData()
        {
            foreach (DataRow dataRow in D.T.Tables["GKOGAI1"].Rows)
            {
                // A null (DBNull) or empty cell counts as no input; C12 and the *_4_* fields are
                // checked only in this direction.
                if (dataRow["C4"] != DBNull.Value && (string)dataRow["C4"] != ""
                    || dataRow["C12"] != DBNull.Value && (string)dataRow["C12"] != "")
                {
                    return true;
                }
            }
            // Fields 3_3 and 3_4 run from 1 to 4, and fields 4_3 and 4_4 from 1 to 14.
            for (int i = 1; i <= 4; i++)
            {
                if (D[string.Format("GKAIGA_T_3_3_{0}", i)].S != "" || D[string.Format("GKAIGA_T_3_4_{0}", i)].S != "")
                {
                    return true;
                }
            }
            for (int i = 1; i <= 14; i++)
            {
                if (D[string.Format("GKAIGA_T_4_3_{0}", i)].S != "" || D[string.Format("GKAIGA_T_4_4_{0}", i)].S != "")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 新様式へ切り替える際に変換の対象となる入力があれば true
        /// </summary>
        private bool HasNewYoshikiData()
        {
            // Returns true on the first non-empty C4, GKAIGA_T_3_3_1..4 or GKAIGA_T_4_3_1..14.
            foreach (DataRow dataRow in D.T.Tables["GKOGAI1"].Rows)
            {
                if (dataRow["C4"] != DBNull.Value && (string)dataRow["C4"] != "")
                {
                    return true;
                }
            }
            for (int i = 1; i <= 4; i++)
            {
                if (D[string.Format("GKAIGA_T_3_3_{0}", i)].S != "")
                {
                    return true;
                }
            }
            for (int i = 1; i <= 14; i++)
            {
                if (D[string.Format("GKAIGA_T_4_3_{0}", i)].S != "")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 入力済みの内容を旧様式の形に変換します。
        /// </summary>
        private void ConvertToOldYoshiki()
        {
            foreach (DataRow dataRow in D.T.Tables["GKOGAI1"].Rows)
            {
                dataRow.BeginEdit();
                // Joins the lines of each row's C4 by removing CR and LF; for example, "ab\r\ncd"
                // becomes "abcd". The joined text is not re-wrapped.
                dataRow["C4"] = dataRow["C4"].ToString().Replace("\r", "").Replace("\n", "");
                dataRow.EndEdit();
            }
            // A throwaway Table_GKAIG3 over the same D is created only to read the limits of its
            // cells; ControlScroll is called before GetCell, as in ConvertToNewYoshiki.
            FormMDIBase form = new Table_GKAIG3(D);
            form.ControlScroll();
            for (int i = 1; i <= 4; i++)
            {
                string fno = string.Format("GKAIGA_T_3_3_{0}", i);
                Cell cell = form.GetCell(fno);
                // The text is joined into one line, then passed with that cell's MaxLine and
                // MaxInt to ConvertMultiLineData, and the result overwrites the field.
                D[fno].SS = Lambda.Utility.ConvertMultiLineData(D[fno].S.Replace("\r", "").Replace("\n", ""), cell.MaxLine, cell.MaxInt);
            }
        }

        /// <summary>
        /// 入力済みの内容を新様式の形に変換します。
        /// </summary>
        private void ConvertToNewYoshiki()
        {
            FormMDIBase form = new Table_GKOGA3(D);
            form.ControlScroll();
            // C4 limits come from Table_GKOGA3's GKOGAI_D_1_C4 cell and are applied to every row
            // of GKOGAI1.
            Cell cell = form.GetCell("GKOGAI_D_1_C4");
            foreach (DataRow dataRow in D.T.Tables["GKOGAI1"].Rows)
            {
                dataRow.BeginEdit();
                dataRow["C4"] = Lambda.Utility.ConvertMultiLineData(dataRow["C4"].ToString().Replace("\r", "").Replace("\n", ""), cell.MaxLine, cell.MaxInt);
                dataRow.EndEdit();
            }
            // Fields 3_3 are reformatted against Table_GKAIG4's cells; D is shared, so these
            // writes go to the same data.
            form = new Table_GKAIG4(D);
            form.ControlScroll();
            for (int i = 1; i <= 4; i++)
            {
                string fno = string.Format("GKAIGA_T_3_3_{0}", i);
                cell = form.GetCell(fno);
                D[fno].SS = Lambda.Utility.ConvertMultiLineData(D[fno].S.Replace("\r", "").Replace("\n", ""), cell.MaxLine, cell.MaxInt);
            }
            // A fresh Row is used only to call LimitInputCheckStr, which trims each joined 4_3
            // value to its cell on Table_GKAIG4.
            Row checkRow = new Row();
            for (int i = 1; i <= 14; i++)
            {
                string fno = string.Format("GKAIGA_T_4_3_{0}", i);
                cell = form.GetCell(fno);
                D[fno].SS = checkRow.LimitInputCheckStr(cell, D[fno].S.Replace("\r", "").Replace("\n", ""));
            }
        }
    }
}
