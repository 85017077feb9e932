/*
 * Builds print previews, print-setting dialogs, the blank-paper dialog and the OCR dialog without
 * displaying a preview. Pages are rendered onto a small bitmap and the text records of each field
 * are inspected. Dialog choices are made by setting private controls found with Field and running
 * private handlers through Call. Refresh then makes the preview rebuild its pages, so the changed
 * settings appear. Receivables supplies the four UURIKA1 rows shared by the subtotal and
 * print-setting tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Uchi31;
using Hand.Fendevio.Uchi31.PrintSetting;
using Xunit;
using PrintPreviewDialog = Hand.Fendevio.Uchi31.PrintPreviewDialog;

namespace Uchi31.Tests
{
    /// <summary>
    /// プレビューの小計の設定・印字設定、概況書の頁、白紙印刷と OCR 印刷の帳票。
    /// </summary>
    public class PrintSettingTests
    {
        /// <summary>売掛金 3 件 (2 件目は 0 円)、未収入金 1 件 (この順)。</summary>
        private static DataManager Receivables()
        {
            DataManager d = TestData.NewData();
            d.CreateInitDBRows("UURIKA1", 4);
            // Each row fills C4, C5 and C7 in that order; the zero amount in the second row lets
            // the tests see zero rows left out or printed.
            object[][] rows = { new object[] { "売掛金", "甲", 1200000m }, new object[] { "売掛金", "丁", 0m }, new object[] { "売掛金", "乙", 800000m }, new object[] { "未収入金", "丙", 300000m } };
            for (int i = 0; i < rows.Length; i++)
            {
                d.T.Tables["UURIKA1"].Rows[i]["C4"] = rows[i][0];
                d.T.Tables["UURIKA1"].Rows[i]["C5"] = rows[i][1];
                d.T.Tables["UURIKA1"].Rows[i]["C7"] = rows[i][2];
            }
            return d;
        }

        /// <summary>プレビュー (表示はしない) を作り、プレビューの再読み込みで頁を作る。</summary>
        private static PrintPreviewDialog Preview(string id_, DataManager d_)
        {
            // The preview is only constructed, never shown; its pages exist only after the refresh
            // below.
            PrintPreviewDialog preview = new PrintPreviewDialog { ID = id_, DataManager = d_, Document = new HandDocument { PrintMode = PrintMode.Preview } };
            Refresh(preview);
            return preview;
        }

        private static void Refresh(PrintPreviewDialog preview_)
        {
            Call(preview_, "PrintDocumentRefresh");
        }

        private static object Call(object target_, string method_, params object[] args_)
        {
            MethodInfo m = target_.GetType().GetMethod(method_, BindingFlags.NonPublic | BindingFlags.Instance);
            // Parameterless methods are invoked with null. Otherwise the given arguments are
            // passed, or, when none are given, a null sender and EventArgs.Empty to fit an
            // event-handler signature; for example, buttonOK_Click gets (null, EventArgs.Empty)
            // and GetUchiPrintOutDrawClassList gets the grid.
            return m.Invoke(target_, m.GetParameters().Length == 0 ? null : args_.Length > 0 ? args_ : new object[] { null, EventArgs.Empty });
        }

        private static T Field<T>(object target_, string name_)
        {
            // Base types are walked because GetField with NonPublic does not return private fields
            // declared in a base class; if no type declares the name, MissingFieldException is
            // thrown.
            for (Type t = target_.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name_, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null)
                {
                    return (T)f.GetValue(target_);
                }
            }
            throw new MissingFieldException(name_);
        }

        private static List<List<OutRecClass>> Pages(HandDocument doc_)
        {
            using (Bitmap bmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // ToList renders every page, from 0 to MaxPageNo - 1, while the Graphics is alive;
                // a lazy Select would render after the bitmap was disposed.
                return Enumerable.Range(0, doc_.MaxPageNo).Select(i => doc_.RenderPage(g, i)).ToList();
            }
        }

        private static string[] Texts(IEnumerable<OutRecClass> page_, string field_)
        {
            // Only the first text of each record is taken, in render order.
            return page_.Where(r => r.FieldName.ToString() == field_).Select(r => r.Text[0]).ToArray();
        }

        private static HandDocument Document(string id_, DataManager d_)
        {
            HandDocument doc = new HandDocument { PrintMode = PrintMode.Preview };
            // Builds a document straight from the loaded print classes, with no preview dialog or
            // refresh.
            doc.DrawClassList.AddRange(PrintUchiwake.Load(id_, d_).DrawClasses);
            return doc;
        }

        [Fact]
        public void SubtotalLevelsChosenFromThePreviewShowAsSubtotalRows()
        {
            DataManager d = Receivables();
            PrintPreviewDialog preview = Preview("UURIKA", d);
            // Before any subtotal setting, no 科目計 row is printed.
            Assert.DoesNotContain("科目計", Texts(Pages(preview.Document)[0], "UURIKA_D_1_C4"));

            using (FormSubTotalSettei form = new FormSubTotalSettei("UURIKA", d, d.MessageMan))
            {
                // The form is shown so that PerformClick on its OK button takes effect, since
                // PerformClick ignores a control that cannot be selected.
                form.Show();
                ComboBox item = (ComboBox)form.Controls.Find("SubTotalItem1", true).Single();
                item.Focus();
                item.Text = "科目";
                ((Button)form.Controls.Find("buttonOK", true).Single()).PerformClick();
            }
            Refresh(preview);

            // 売掛金 2 件 | 小計 | 未収入金 | 小計 (0 円の行は印刷しない)
            List<OutRecClass> page = Pages(preview.Document)[0];
            Assert.Equal(new[] { "売掛金", "売掛金", "科目計", "未収入金", "科目計" }, Texts(page, "UURIKA_D_1_C4"));
            // The first subtotal is 1,200,000 + 800,000 = 2,000,000; 丁's zero row is left out, and
            // 未収入金's subtotal is its single 300,000.
            Assert.Equal(new[] { "1,200,000", "800,000", "2,000,000", "300,000", "300,000" }, Texts(page, "UURIKA_D_1_C7"));
        }

        [Fact]
        public void PrintSettingPanelsFromThePreviewReshapeTheStatement()
        {
            DataManager d = Receivables();
            // Names C4 as the first setting field, the column on which the page change and the
            // repeat marks below act.
            d["UURIKA_T_0_FieldName1"].SS = "UURIKA_D_1_C4";
            PrintPreviewDialog preview = Preview("UURIKA", d);
            using (FormPrintSettingKobetu form = new FormPrintSettingKobetu("UURIKA", d))
            {
                form.Show();
                // The dialog keeps its setting panels in a private list, and each panel is picked
                // out by type.
                List<UserControlPrintSettingBase> panels = Field<List<UserControlPrintSettingBase>>(form, "_printSettings");
                Field<CheckBox>(panels.OfType<UserControlIsZero>().Single(), "checkBoxPrintZero").Checked = true;
                Field<CheckBox>(panels.OfType<UserControlIsPageChange>().Single(), "checkBoxPageChange").Checked = true;
                Field<RadioButton>(panels.OfType<UserControlIsSame>().Single(), "radioButtonRepeat").Checked = true;
                // The limit option must be available before it is ticked.
                Assert.True(Field<CheckBox>(panels.OfType<UserControlIsPrintLimit>().Single(), "checkBoxPrintLimit").Enabled);
                Call(form, "buttonOK_Click");
            }
            Refresh(preview);

            // 頁替え: 売掛金の頁 (0 円の行も、同じ科目は 〃) と未収入金の頁
            List<List<OutRecClass>> pages = Pages(preview.Document);
            Assert.Equal(2, pages.Count);
            Assert.Equal(new[] { "売掛金", "〃", "〃" }, Texts(pages[0], "UURIKA_D_1_C4"));
            // With zero rows printed, 丁 now appears between 甲 and 乙, and the page change puts 未収入金
            // on a second page.
            Assert.Equal(new[] { "甲", "丁", "乙" }, Texts(pages[0], "UURIKA_D_1_C5"));
            Assert.Equal(new[] { "未収入金" }, Texts(pages[1], "UURIKA_D_1_C4"));

            // 上位だけを印刷: 50 万円未満は「その他」にまとめる
            using (FormPrintSettingKobetu form = new FormPrintSettingKobetu("UURIKA", d))
            {
                form.Show();
                List<UserControlPrintSettingBase> panels = Field<List<UserControlPrintSettingBase>>(form, "_printSettings");
                // The second dialog starts from the stored settings, so page change is turned off
                // explicitly while printing of zero rows and repeat marks stays as set before.
                Field<CheckBox>(panels.OfType<UserControlIsPageChange>().Single(), "checkBoxPageChange").Checked = false;
                Field<CheckBox>(panels.OfType<UserControlIsPrintLimit>().Single(), "checkBoxPrintLimit").Checked = true;
                Call(form, "buttonOK_Click");
            }
            Refresh(preview);
            // Only 甲 (1,200,000) and 乙 (800,000) print by name; 丁 (0) and 丙 (300,000) are not
            // listed, and その他 is the last C4 entry.
            Assert.Equal(new[] { "甲", "乙" }, Texts(Pages(preview.Document)[0], "UURIKA_D_1_C5"));
            Assert.Equal("その他", Texts(Pages(preview.Document)[0], "UURIKA_D_1_C4").Last());
        }

        [Fact]
        public void BasicDataSettingHidesTheCorporateNumberOnBasicDataAndOverview()
        {
            DataManager d = TestData.NewData();
            d["KKIHON_T_1_1_17"].S = "7000012050002";
            d["KKIHON_T_1_1_2"].S = "1";
            PrintPreviewDialog kihon = Preview("KKIHON", d);
            PrintPreviewDialog gaikyo = Preview("GGAIKY", d);
            Assert.Equal(new[] { "7000012050002" }, Texts(Pages(kihon.Document)[0], "KKIHON_T_1_1_17"));
            // The value "1" in KKIHON_T_1_1_2 prints as 中間.
            Assert.Equal(new[] { "中間" }, Texts(Pages(kihon.Document)[0], "KKIHON_T_1_1_2"));
            // The overview preview holds a front class and a back class, GGAIKY and GGKYUR.
            Assert.Equal(new[] { "GGAIKY", "GGKYUR" }, gaikyo.Document.DrawClassList.Select(dc => dc.ID).ToArray());
            Assert.Equal(new[] { "7000012050002" }, Texts(Pages(gaikyo.Document)[0], "KKIHON_T_1_1_17"));

            using (Dialog_KKIHON form = new Dialog_KKIHON(d))
            {
                form.Show();
                // Unticking checkBoxMynumber and pressing OK must hide the number on both previews
                // once they are refreshed.
                Field<CheckBox>(form, "checkBoxMynumber").Checked = false;
                Call(form, "buttonOK_Click");
            }
            Refresh(kihon);
            Refresh(gaikyo);

            Assert.Empty(Texts(Pages(kihon.Document)[0], "KKIHON_T_1_1_17"));
            Assert.Empty(Texts(Pages(gaikyo.Document)[0], "KKIHON_T_1_1_17"));
            // Hiding the number removes only its text; the overview still has two pages.
            Assert.Equal(2, gaikyo.Document.MaxPageNo);
        }

        [Fact]
        public void OverviewPagesFollowTheKindAndTheData()
        {
            DataManager d = TestData.NewData();
            d["X_NOZEISHANM"].S = "株式会社見本";
            d["GGAIKY_T_1_2_1"].S = "1";
            d["GGAIKY_T_1_1_1"].S = "3";
            d["GGAIKY_T_36_2_1"].S = "1234-5678";
            List<List<OutRecClass>> front = Pages(Document("GGAIKY", d));
            // A "1" in a check field prints as ✓, while the other choice of the same item prints
            // nothing.
            Assert.Equal(new[] { "✓" }, Texts(front[0], "GGAIKY_T_1_2_1"));
            Assert.Empty(Texts(front[0], "GGAIKY_T_1_2_2"));
            Assert.Equal(new[] { "3" }, Texts(front[0], "GGAIKY_T_1_1_1"));
            Assert.Equal(new[] { "株式会社見本" }, Texts(front[0], "X_NOZEISHANM"));
            // 電話の区切りは番号があるときだけ、郵便番号の区切りは番号がないので印刷しない
            Assert.Equal(1, front[0].Count(r => r.Jyoken.個別判定要素 == "TEL"));
            Assert.Equal(0, front[0].Count(r => r.Jyoken.個別判定要素 == "ZIP"));

            // 会社事業概況書: 総括表、役員 8 人で別紙、新様式の大株主と界外記載欄、共通、連結
            d["KKIHON_T_1_1_13"].S = "1";
            d["KKIHON_T_1_1_16"].S = "1";
            // KKIHON_T_1_1_20 = "0" selects the new layout, and KKIHON_T_1_1_16 = "1" adds the 連結
            // form.
            d["KKIHON_T_1_1_20"].S = "0";
            d.CreateInitDBRows("GSOKA11", 8);
            for (int i = 0; i < 8; i++)
            {
                d.T.Tables["GSOKA11"].Rows[i]["C1"] = "取締役";
                d.T.Tables["GSOKA11"].Rows[i]["C2"] = "役員" + i;
            }
            d.CreateInitDBRows("GKOGAI1", 8);
            for (int i = 0; i < 8; i++)
            {
                d.T.Tables["GKOGAI1"].Rows[i]["C4"] = "株主" + i;
            }
            d["GCOMPU_T_4_5_1"].S = "5";
            d["GRENKE_T_6_2_1"].S = "100";
            d["GRENKE_T_6_2_6"].S = "20";
            HandDocument doc = Document("GSOKA3", d);
            Assert.Equal(new[] { "GSOKA3", "GSOKA3_1", "GKOGA4", "GCOMP3", "GKAIG4", "GRENK2" }, doc.DrawClassList.Select(dc => dc.ID).ToArray());
            List<List<OutRecClass>> pages = Pages(doc);
            // Seven pages: GSOKA3, the GSOKA3_1 annex, GKOGA4 twice (8 shareholders at 7 per
            // page), GCOMP3, GKAIG4 and GRENK2, so pages[4] is GCOMP3 and pages[6] is GRENK2.
            Assert.Equal(7, pages.Count);
            // 総括表の役員欄は別紙に回し、別紙に 2 人目から 8 人目まで
            Assert.Empty(Texts(pages[0], "GSOKA1_D_1_C2"));
            Assert.Equal(1, pages[0].Count(r => r.Jyoken.個別判定要素 == "別紙"));
            // Range(1, 7) yields 役員1 to 役員7, the 2nd to 8th officers, since 役員0 is the first.
            Assert.Equal(Enumerable.Range(1, 7).Select(i => "役員" + i).ToArray(), Texts(pages[1], "GSOKA1_D_1_C2"));
            // 大株主は 1 頁 7 人
            Assert.Equal(7, Texts(pages[2], "GKOGAI_D_1_C4").Length);
            Assert.Equal(new[] { "株主7" }, Texts(pages[3], "GKOGAI_D_1_C4"));
            // 共通の年、連結の計 (1～6 の合計) がそれぞれの頁に
            Assert.Equal(new[] { "5" }, Texts(pages[4], "GCOMPU_T_4_5_1"));
            // The row total is 100 + 20 = 120.
            Assert.Equal(new[] { "120" }, Texts(pages[6], "GRENKE_T_6_2_7"));

            d["KKIHON_T_1_1_20"].S = "1";
            d["KKIHON_T_1_1_16"].S = "0";
            // With the old layout and no 連結, GKOGA3 and GKAIG3 replace the new-layout forms and
            // GRENK2 drops out; loading from GKOGA3 still yields the whole set, starting with
            // GSOKA3.
            Assert.Equal(new[] { "GSOKA3", "GSOKA3_1", "GKOGA3", "GCOMP3", "GKAIG3" }, Document("GKOGA3", d).DrawClassList.Select(dc => dc.ID).ToArray());
        }

        /// <summary>白紙印刷の画面を開き、タブの表ごとに印刷する描画クラスを返す (印刷はしない)。</summary>
        private static List<DrawClass[]> Hakushi(DataManager d_, Action<PrintHakushiDialog> tick_, out string[][] names_)
        {
            using (PrintHakushiDialog dlg = new PrintHakushiDialog { DataManager = d_, MessageMan = d_.MessageMan })
            {
                dlg.Show();
                tick_(dlg);
                List<DrawClass[]> docs = new List<DrawClass[]>();
                List<string[]> names = new List<string[]>();
                // The first grid lists the statement forms and the second the overview forms; each
                // grid becomes its own document.
                foreach (HandDataGridView grid in new[] { Field<HandDataGridView>(dlg, "handDataGridView1"), Field<HandDataGridView>(dlg, "handDataGridView2") })
                {
                    // Cells[8] of each row holds the form ID shown in the list.
                    names.Add(grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[8].Value).ToArray());
                    docs.Add((DrawClass[])Call(dlg, "GetUchiPrintOutDrawClassList", grid));
                }
                names_ = names.ToArray();
                dlg.Close();
                return docs;
            }
        }

        [Fact]
        public void BlankPaperPrintsTheTickedFormsOfEachTabAsItsOwnDocument()
        {
            DataManager d = TestData.NewData();
            string[][] names;
            List<DrawClass[]> docs = Hakushi(d, dlg =>
            {
                HandDataGridView uchi = Field<HandDataGridView>(dlg, "handDataGridView1");
                HandDataGridView gaikyo = Field<HandDataGridView>(dlg, "handDataGridView2");
                dlg.SetChecked(uchi.Rows[0], 3, true);
                dlg.SetChecked(uchi.Rows[2], 3, true);
                // UURIKA is ticked in both columns 3 and 5, which later yields TargetFlags 5,
                // against 1 for UYOKIN, ticked in column 3 only.
                dlg.SetChecked(uchi.Rows[2], 5, true);
                dlg.SetChecked(gaikyo.Rows[0], 3, true);
                dlg.SetChecked(gaikyo.Rows[1], 3, true);
                dlg.SetChecked(gaikyo.Rows[2], 3, true);
            }, out names);

            // 内訳書は一覧のすべて (組の帳票は 1 行)、法人事業概況説明書は表・裏の提出用と控用
            Assert.Equal(21, names[0].Length);
            Assert.DoesNotContain("UKASIT", names[0]);
            // Rows 0 and 1 are the submission front and back, and rows 2 and 3 the copies; so the
            // ticked row 2 gives a GGAIKY class with TargetFlags 4.
            Assert.Equal(new[] { "GGAIKY", "GGKYUR", "GGAIKY", "GGKYUR" }, names[1]);

            Assert.Equal(new[] { "UYOKIN", "UURIKA" }, docs[0].Select(dc => dc.ID).ToArray());
            Assert.Equal(new[] { 1, 5 }, docs[0].Select(dc => dc.TargetFlags).ToArray());
            Assert.Equal(new[] { "GGAIKY", "GGKYUR", "GGAIKY" }, docs[1].Select(dc => dc.ID).ToArray());
            Assert.Equal(new[] { 1, 1, 4 }, docs[1].Select(dc => dc.TargetFlags).ToArray());

            // 会社事業概況書では、その区分と様式の帳票だけ
            d["KKIHON_T_1_1_13"].S = "1";
            d["KKIHON_T_1_1_20"].S = "0";
            Hakushi(d, dlg => { }, out names);
            // With no ticks, the list alone shows the new-layout company forms, and no 連結 form
            // since KKIHON_T_1_1_16 is unset.
            Assert.Equal(new[] { "GSOKA3", "GKOGA4", "GCOMP3", "GKAIG4" }, names[1]);
        }

        [Fact]
        public void BlankPaperSelectAll_TicksAnOverviewPageOnlyWhenItsOwnFieldsOrRowsHoldInput()
        {
            Action<PrintHakushiDialog> all = dlg => Field<Button>(dlg, "buttonAllSelect").PerformClick();
            string[][] names;

            // 会社事業概況書: 計算が基本情報と総括表から写す項目 (法人名・納税地) は、写した先の帳票の入力でない
            DataManager d = TestData.NewData();
            d["KKIHON_T_1_1_13"].S = "1";
            d["KKIHON_T_1_1_20"].S = "0";
            d["KKIHON_T_1_1_12"].S = "株式会社見本";
            // A name set only in KKIHON_T_1_1_12 ticks no overview page.
            Assert.Empty(Hakushi(d, all, out names)[1]);
            d["GSOKA1_T_2_1_2"].S = "東京都";
            d.CreateInitDBRows("GKOGAI1", 1);
            d.T.Tables["GKOGAI1"].Rows[0]["C4"] = "甲";
            // An address in GSOKA1_T_2_1_2 ticks GSOKA3, and one GKOGAI1 row ticks GKOGA4.
            Assert.Equal(new[] { "GSOKA3", "GKOGA4" }, Hakushi(d, all, out names)[1].Select(dc => dc.ID).ToArray());

            // 法人事業概況説明書: 表面と裏面は一つの帳票の項目を分けて印刷する (裏面だけの入力は裏面の提出用・控用だけ)
            d["KKIHON_T_1_1_13"].S = "0";
            d["GGAIKY_T_33_1_1"].S = "5";
            // A value typed only on the back face selects GGKYUR twice, once for submission and
            // once for the copy, and no front page.
            Assert.Equal(new[] { "GGKYUR", "GGKYUR" }, Hakushi(d, all, out names)[1].Select(dc => dc.ID).ToArray());
        }

        [Fact]
        public void OcrPrintsTheDataOnlyWithTheEraOfTheChosenFormVersion()
        {
            DataManager d = TestData.NewData();
            d["X_NOZEISHANM"].S = "株式会社見本";
            d["KKIHON_T_1_1_19"].S = "令和";
            d["X_JIGYONENDOTOyy"].S = "6";
            d["X_JIGYONENDOTOera"].S = "5";
            HandDocument doc = new HandDocument { PrintMode = PrintMode.PAGE | PrintMode.OCR };
            doc.DrawClassList.AddRange(PrintUchiwake.Load("GGAIKY", d).DrawClasses);
            // The first class's target flags are set directly to 8 before rendering.
            doc.DrawClassList[0].TargetFlags = 8;

            // 旧様式の用紙には元号の番号を印字する
            d["PRINT_T_YOSHIKIKBN"].I = 1;
            // The data's era number "5" prints only while PRINT_T_YOSHIKIKBN is 1; with 0 the
            // field prints nothing.
            Assert.Equal(new[] { "5" }, Texts(Pages(doc)[0], "X_JIGYONENDOTOera"));
            d["PRINT_T_YOSHIKIKBN"].I = 0;
            Assert.Empty(Texts(Pages(doc)[0], "X_JIGYONENDOTOera"));

            // 印字位置のテスト印刷は表面の 1 頁
            using (PrintOCRDialog dlg = new PrintOCRDialog { DataManager = d })
            {
                // The private test-document builder must return the single GGAIKY front page, with
                // the taxpayer name on it.
                HandDocument test = (HandDocument)Call(dlg, "OnGetTestDocument");
                Assert.Equal("GGAIKY", test.DrawClassList.Single().ID);
                Assert.Equal(1, test.MaxPageNo);
                Assert.Equal(new[] { "株式会社見本" }, Texts(Pages(test)[0], "X_NOZEISHANM"));
                PreviewPrintController printed = new PreviewPrintController();
                test.PrintController = printed;
                test.Print();
                // PreviewPrintController keeps the printed pages in memory, so Print runs without
                // a printer and must produce exactly one page.
                Assert.Single(printed.GetPreviewPageInfo());
            }
        }
    }
}
