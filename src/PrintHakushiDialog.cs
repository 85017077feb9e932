/*
 * Drives a blank-paper print dialog with two form lists: the first tab lists 内訳書 rows and the
 * second lists 概況書 rows, whose layout depends on the 概況書 kind read into gKbn during Load. IsID
 * decides which 概況書 form IDs count, reading gKbn and two DataManager items; when asked about
 * GSOKA3 it also sets IsBesshiSokatsu3, which later enables that row's 別紙 checkbox. On print, the
 * print-setting control is saved first. Then each visible tab becomes one HandDocument, built from
 * the checked rows of its grid. Printing stops at the first aborted document, and checks are
 * optionally cleared after each successful one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing.Drawing2D;

namespace Hand.Fendevio.Uchi31
{
    public partial class PrintHakushiDialog : HandPrintHakushiDialog
    {
        /// <summary>
        /// Assigned once in Load and read by IsID, SetHandGridViewSubBesshi and Load's grid setup;
        /// until Load runs it holds the enum's default value.
        /// </summary>
        private GaikyoShoKbn gKbn;
        /// <summary>
        /// Only IsBesshiSokatsu3 is assigned here, in IsID for GSOKA3; it stays false unless that
        /// ID is tested, and it sets whether the GSOKA3 row's 別紙 checkbox can be ticked.
        /// </summary>
        private bool IsBesshiSokatsu1, IsBesshiSokatsu2, IsBesshiSokatsu3;

        /// <summary>
        /// InitializeComponent must run first, because the tooltip calls and SetTooltipEnable act
        /// on controls it creates; the user's config flag then switches every tooltip on or off.
        /// </summary>
        public PrintHakushiDialog()
        {
            InitializeComponent();

            PRINTDATADLL = PrintUchiwake.PRINTDATADLL;

            SetTooltip(comboBoxPrinters, "使用するプリンタを選択してください", "使用するプリンタ");
            SetTooltip(buttonAllSelect, "入力のある全ての帳票を選択します", "全選択");
            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// The base settings are applied first, then the minimum size (700x610) and then the size
        /// (780x650), which is larger than that minimum in both dimensions.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new Size(700, 610));
            Utility.FormSizeChange(this, new Size(780, 650));
        }

        /// <summary>
        /// Builds both grids in order: load print settings, fix gKbn, set up the 内訳書 grid, set up
        /// the 概況書 grid by kind, then apply 別紙 and UHOKA adjustments.
        /// </summary>
        private void PrintHakushiDialog_Load(object sender, EventArgs e)
        {
            // 印字設定
            ucPrintSettingUchi.LoadSettings(DataManager);

            // Must come before the switch below and before SetHandGridViewSubBesshi, which both
            // branch on gKbn.
            gKbn = Gaikyosho.GetGaikyoshoKbn(DataManager);

            // 内訳書
            tabPage1.Tab.Text = "内訳書";
            SetHandGridView(handDataGridView1, "内訳書");
            // Clears only the header caption of column 3; the checkboxes in that column stay
            // usable and are read as the 提出用 selection when printing.
            handDataGridView1.Columns[3].HeaderText = string.Empty;
            SetHandGridViewSub(handDataGridView1);

            // 概況書
            switch (gKbn)
            {
                // Only this kind duplicates rows into color and black-and-white pairs, through
                // SetHandGridViewSubHojin.
                case GaikyoShoKbn.法人事業概況説明書:
                    tabPage2.Tab.Text = "概況書";
                    SetHandGridView(handDataGridView2, "概況書");
                    handDataGridView2.Columns[3].HeaderText = string.Empty;
                    SetHandGridViewSubHojin(handDataGridView2);
                    break;

                // Both company kinds share one setup that blanks the captions of columns 3 and 5;
                // any other gKbn value leaves tab 2's text and headers as they were, yet the lines
                // below still change handDataGridView2.
                case GaikyoShoKbn.会社事業概況書_内国:
                case GaikyoShoKbn.会社事業概況書_外国:
                    tabPage2.Tab.Text = "概況書";
                    SetHandGridView(handDataGridView2, "概況書");
                    handDataGridView2.Columns[3].HeaderText = string.Empty;
                    handDataGridView2.Columns[5].HeaderText = string.Empty;
                    break;
            }

            this.panel4.Visible = false;

            // Column 0 is hidden on the 概況書 grid, but GetUchiPrintOutDrawClassList still reads its
            // check state as the IsColor value.
            handDataGridView2.Columns[0].Visible = false;

            SetHandGridViewSub(handDataGridView2);

            // 別紙
            SetHandGridViewSubBesshi();

            // 自由設定のボタンを利用不可に
            HeaderFooter.buttonName1.Enabled = false;
            HeaderFooter.buttonName2.Enabled = false;
        }

        /// <summary>
        /// 概況説明書用の設定です
        /// </summary>
        /// <param name="grid_"></param>
        private void SetHandGridViewSubHojin(HandDataGridView grid_)
        {
            // 「白黒プルダウンを非表示」
            // ※cell使って非表示にする
            grid_.Columns[5].Visible = false;
            ((DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).EnabledCell = false;
            ((DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).VisibleCell = false;
            ((DataGridViewDisableCheckBoxCell)grid_.Rows[1].Cells[5]).EnabledCell = false;
            ((DataGridViewDisableCheckBoxCell)grid_.Rows[1].Cells[5]).VisibleCell = false;

            // 行を追加(カラー印刷用を上に挿入/白黒印刷用をカラー印刷の下に挿入)
            grid_.Rows.InsertCopies(0, 2, 1);
            // Assumes the grid starts with two rows A and B: InsertCopies(0,2,1) gives [A, B, A']
            // and InsertCopies(1,3,1) gives [A, B, A', B'], so row n is paired with row n+2.
            grid_.Rows.InsertCopies(1, 3, 1);

            // 前半はカラー/後半は白黒
            for (int n = 0; n < 2; n++)
            {
                // Only rows 0 and 1 are walked, and each of their cells is mirrored onto the copy
                // two rows below.
                for (int c = 0; c < grid_.Rows[n].Cells.Count; c++)
                {
                    // Text cell values are copied by hand into the inserted copies; other cell
                    // kinds are handled only for the カラー column.
                    if (grid_.Rows[n].Cells[c].GetType() == typeof(DataGridViewTextBoxCell))
                    {
                        grid_.Rows[n + 2].Cells[c].Value = grid_.Rows[n].Cells[c].Value;
                        if (grid_.Columns[c].HeaderText.Trim().Equals("帳票名"))
                        {
                            // Example: a name "X" becomes "X  【提出用（カラー）】" on row n and "X
                            // 【控用（白黒）】" on row n+2; when printing, the "白黒" text in column 2 picks
                            // the 控え target.
                            grid_.Rows[n].Cells[c].Value = string.Concat(grid_.Rows[n].Cells[c].Value, "  【提出用（カラー）】");
                            grid_.Rows[n + 2].Cells[c].Value = string.Concat(grid_.Rows[n + 2].Cells[c].Value, "  【控用（白黒）】");
                        }
                    }
                    else if (grid_.Columns[c].HeaderText.Trim().Equals("カラー"))
                    {
                        // The copy is marked not-color and the whole カラー column is hidden, so the
                        // user cannot change either value.
                        grid_.Rows[n + 2].Cells[c].Value = false;
                        grid_.Columns[c].Visible = false;
                    }
                }
            }
            
        }

        /// <summary>
        /// 別紙に関して
        /// </summary>
        private void SetHandGridViewSubBesshi()
        {
            // 概況書が表示されている(発行ありの時)のみ判定しています。
            if (gKbn != GaikyoShoKbn.法人事業概況説明書 && tabPage2.Tab.Visible)
            {
                //別紙列を表示
                handDataGridView2.Columns[7].Visible = true;

                // Runs only for company-style 概況書 on a visible tab, and every row must hold a
                // non-null ID in column 8, because ToString is called on it.
                foreach (DataGridViewRow row in handDataGridView2.Rows)
                {
                    string id = row.Cells[8].Value.ToString();
                    switch (id)
                    {
                        // GSOKA3 is the only row whose 別紙 checkbox is shown; it is enabled only
                        // when IsID has set IsBesshiSokatsu3 to true.
                        case "GSOKA3":
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).EnabledCell = IsBesshiSokatsu3;
                            ((DataGridViewDisableCheckBoxCell)row.Cells[7]).VisibleCell = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// グリッドの追加設定
        /// </summary>
        private void SetHandGridViewSub(HandDataGridView grid_)
        {
            foreach (DataGridViewRow row in grid_.Rows)
            {
                // "as string" turns a non-string ID into null, which matches no case, so that row
                // is left as it is.
                switch (row.Cells[8].Value as string)
                {
                    case "UHOKA1":
                    case "UHOKA2":
                    case "UHOKA3":
                    case "UHOKA4":
                    case "UHOKA5":
                        // UHOKA1–UHOKA5 rows get their display name in column 2 from FormNameEdit,
                        // based on the current data.
                        row.Cells[2].Value = FormNameEdit.GetUHOKAMenuName((string)row.Cells[8].Value, DataManager);
                        break;
                }
            }
        }
        /// <summary>
        /// Decides whether a form ID belongs in the list; forms other than 概況書, and 概況書 IDs not
        /// listed below, are always included.
        /// </summary>
        protected override bool IsID(string ID_, string form_)
        {
            if (form_.Equals("概況書"))
            {
                // n1 is true when item KKIHON_T_1_1_16 is 有り, and n2 is true when item
                // KKIHON_T_1_1_20 is 無し.
                bool n1 = DataManager["KKIHON_T_1_1_16"].I == (int)IntKbn.有り;
                bool n2 = DataManager["KKIHON_T_1_1_20"].I == (int)IntKbn.無し;

                switch (ID_)
                {
                    case "GGAIKY":
                    case "GGKYUR":
                        return (gKbn == GaikyoShoKbn.法人事業概況説明書);

                    // Has a side effect: it records whether the 別紙 for GSOKA3 applies, checking it
                    // against the "GSOKA11" item.
                    case "GSOKA3":
                        IsBesshiSokatsu3 = Besshi.IsJiyo_GSOKA(DataManager, "GSOKA11");
                        return !(gKbn == GaikyoShoKbn.法人事業概況説明書);

                    case "GCOMP3":
                        return !(gKbn == GaikyoShoKbn.法人事業概況説明書);

                    // For company kinds the 3 and 4 variants exclude each other: with n2 true,
                    // GKOGA4/GKAIG4 are listed and GKOGA3/GKAIG3 are not, and with n2 false the
                    // reverse; 法人事業概況説明書 lists none of them.
                    case "GKOGA3":
                    case "GKAIG3":
                        if (gKbn != GaikyoShoKbn.法人事業概況説明書)
                        {
                            return !n2;
                        }
                        else
                        {
                            return false;
                        }

                    case "GKOGA4":
                    case "GKAIG4":
                        if (gKbn == GaikyoShoKbn.法人事業概況説明書)
                        {
                            return false;
                        }
                        else
                        {
                            return n2;
                        }

                    case "GGAIK3":
                        return (gKbn == GaikyoShoKbn.会社事業概況書_外国);

                    case "GRENK2":
                        return (gKbn == GaikyoShoKbn.法人事業概況説明書) ?
                            false : n1;

                        //21年度仕様には対応してないので、別紙エリアCは非表示にします。（平成22年10月20日）
                    case "GSOKA3_1":
                        // GSOKA3_1 never gets its own row; it is printed only through the 別紙 check
                        // on the GSOKA3 row.
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Clears IsZeirishi, opens on the 内訳書 tab and puts the focus on the print button.
        /// </summary>
        private void PrintHakushiDialog_Shown(object sender, EventArgs e)
        {
            IsZeirishi = false;
            tabPrintList.SelectedTab = tabPage1.Tab;
            this.buttonPrintOut.Select();
        }

        /// <summary>
        /// チェックリストを読み込みます
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <returns>チェックリスト</returns>
        protected override PrintClass LoadPrintClass(string ID_)
        {
            return PrintUchiwake.Load(ID_, DataManager);
        }

        /// <summary>
        /// チェックリストを読み込みます
        /// </summary>
        /// <param name="ID_">帳票ID</param>
        /// <returns>チェックリスト</returns>
        protected PrintClass LoadUchiPrintClass(string ID_, Targets targetflg_)
        {
            return PrintUchiwake.Load(ID_, DataManager);
        }

        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            UchiHelp.HelpMain(this.Name, 0);
        }

        /// <summary>
        /// F1 opens the same help page as the help button.
        /// </summary>
        private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                UchiHelp.HelpMain(this.Name, 0);
            }
        }

        protected override int OnPrintOut()
        {
            // -2 remains when no visible tab has a checked row; otherwise the value reflects the
            // last document printed: 0 when it completed, -1 when it was aborted.
            int ret = -2; //戻り値

            //印字設定内容
            ucPrintSettingUchi.SaveSettings(DataManager);

            // 選択した内容を修正
            for (int i = 0; i < tabPrintList.Tabs.Count; i++)
            {
                // Hidden tabs are skipped, and each visible tab's grid must be Controls[0] of its
                // page.
                if (tabPrintList.Tabs[i].Visible)
                {
                    using (HandDocument doc = new HandDocument())
                    {
                        doc.DocumentName = tabPrintList.Tabs[i].Text + "（白紙印刷）";
                        doc.PrinterSettings.PrinterName = this.Printer.PrinterName;
                        doc.PrinterSettings = this.Printer.PrinterSettings;
                        doc.PrintableRect = this.Printer.PrintableRect;
                        //印刷時にはチェック内容を解釈して印刷する
                        doc.DrawClassList.AddRange(GetUchiPrintOutDrawClassList(tabPrintList.Tabs[i].TabPage.Controls[0] as HandDataGridView));
                        // A tab with no selected rows prints nothing and leaves ret unchanged.
                        if (doc.DrawClassList.Count > 0)
                        {
                            doc.Print();

                            ret = doc.IsAbort ? -1 : 0;
                            if (ret == -1)
                            {
                                // An abort stops the remaining tabs and keeps the current checks,
                                // so the user can retry.
                                break;
                            }
                            else
                            {
                                // チェックを外す
                                if (this.IsCheckOff)
                                {
                                    // Clears the 提出用 (3), 控用 (5) and 別紙 (7) checks and the grid's
                                    // Tag, but only after a completed print.
                                    foreach (DataGridViewRow row in (tabPrintList.Tabs[i].TabPage.Controls[0] as HandDataGridView).Rows)
                                    {
                                        SetChecked(row, 3, false);
                                        SetChecked(row, 5, false);
                                        SetChecked(row, 7, false);
                                    }
                                    (tabPrintList.Tabs[i].TabPage.Controls[0] as HandDataGridView).Tag = null;
                                }
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 印刷時の選択を解釈してどの帳票をどのように印刷するのかとチェック内容を解釈したDrawClass配列を作成して
        /// 返します。
        /// </summary>
        /// <param name="gridView_"></param>
        /// <returns></returns>
        private DrawClass[] GetUchiPrintOutDrawClassList(HandDataGridView gridView_)
        {
            List<DrawClass> drawClassList = new List<DrawClass>();

            //カラー印刷:1/白黒印刷:4
            foreach (DataGridViewRow row in gridView_.Rows)
            {
                // Example: with columns 3 and 5 both checked, tarflg = 提出用 | 控え; with neither
                // checked, only the 別紙 step below can add anything.
                int tarflg = 0;
                if (IsChecked(row, 3))
                {
                    tarflg |= (int)Targets.提出用;
                }
                if (IsChecked(row, 5))
                {
                    tarflg |= (int)Targets.控え;
                }

                // Loaded for every row, even an unchecked one, because the 別紙 step also looks up
                // its DrawClass here.
                PrintClass curPrintClass = PrintUchiwake.Load(row.Cells[8].Value.ToString(), DataManager);

                if (tarflg > 0)
                {
                    switch (row.Cells[8].Value.ToString())
                    {
                        // GSOKA3 is added only when column 3 is checked; column 5 alone adds
                        // nothing, and IsColor is not set.
                        case "GSOKA3":
                            if (IsChecked(row, 3))
                            {
                                foreach (DrawClass drawClass in curPrintClass.DrawClasses)
                                {
                                    if (drawClass.ID.Equals(row.Cells[8].Value.ToString()))
                                    {
                                        drawClass.TargetFlags = tarflg;
                                        drawClassList.Add(drawClass);
                                        break;
                                    }
                                }
                            }
                            break;
                        // Takes its target from the row name rather than from tarflg: a row whose
                        // column 2 contains "白黒" prints as 控え, and any other row prints as 提出用.
                        case "GGAIKY":
                        case "GGKYUR":
                            if (IsChecked(row, 3))
                            {
                                foreach (DrawClass drawClass in curPrintClass.DrawClasses)
                                {
                                    if (drawClass.ID.Equals(row.Cells[8].Value.ToString()))
                                    {
                                        if (row.Cells[2].Value.ToString().IndexOf("白黒") == -1)
                                        {
                                            drawClass.TargetFlags = (int)Targets.提出用;
                                        }
                                        else
                                        {
                                            drawClass.TargetFlags = (int)Targets.控え;
                                        }
                                        drawClass.IsColor = IsChecked(row, 0);
                                        drawClassList.Add(drawClass);
                                        break;
                                    }
                                }
                            }
                            break;
                        // Only the first DrawClass whose ID matches the row ID is used, and it
                        // takes the combined flags and the column-0 color state.
                        default:
                            foreach (DrawClass drawClass in curPrintClass.DrawClasses)
                            {
                                if (drawClass.ID.Equals(row.Cells[8].Value.ToString()))
                                {
                                    drawClass.TargetFlags = tarflg;
                                    drawClass.IsColor = IsChecked(row, 0);
                                    drawClassList.Add(drawClass);
                                    break;
                                }
                            }
                            break;
                    }
                }

                // 別紙
                if (IsChecked(row, 7))
                {
                    // 別紙 for GSOKA3 is drawn by the separate GSOKA3_1 class found in the same
                    // PrintClass; other rows look for their own ID.
                    string id = row.Cells[8].Value.ToString();
                    switch (id)
                    {
                        case "GSOKA3":
                            id = "GSOKA3_1";
                            break;
                    }
                    foreach (DrawClass drawClass in curPrintClass.DrawClasses)
                    {
                        if (drawClass.ID.Equals(id))
                        {
                            //印刷対象を「提出」に切り替える
                            drawClass.TargetFlags = (int)Targets.提出用;
                            // The 別紙 class is added on its own as 提出用, whatever was chosen in
                            // columns 3 and 5.
                            drawClassList.Add(drawClass);
                            break;
                        }
                    }
                }
            }

            return drawClassList.ToArray();
        }

        private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }

        /// <summary>
        /// Saves the print-setting control into DataManager, as OnPrintOut also does before
        /// printing.
        /// </summary>
        protected override void SavePrintSettings()
        {
            ucPrintSettingUchi.SaveSettings(DataManager);
        }
    }
}
