/*
 * Renders statement forms in preview mode and checks what lands on each page. Each test fills
 * tables and print-setting fields of a DataManager (or a plain DataSet for the data list), has
 * PrintUchiwake.Load turn a form id into draw classes, adds them to a fresh HandDocument and
 * renders every page onto a throwaway bitmap, collecting the output records page by page. Records
 * are then picked by field name and their first text compared; records with an empty field name
 * carry the page number. Settings are written before Document is called, and each variation builds
 * a new document. The individual-print test drives PrintKobetsuDialog through its private controls
 * and counts the pages a PreviewPrintController catches.
 */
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
using Xunit;

namespace Uchi31.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Three group names that Deposits hands out in contiguous runs, so rows of one bank are
        /// never interleaved with another's.
        /// </summary>
        private static readonly string[] Banks = { "A銀行", "B銀行", "C銀行" };

        /// <summary>預金の行 (金融機関は 3 つに分かれて並ぶ、金額は 1000, 2000, …)。</summary>
        private static DataManager Deposits(int count_)
        {
            DataManager d = TestData.NewData();
            d.CreateInitDBRows("UYOKIN1", count_);
            DataTable t = d.T.Tables["UYOKIN1"];
            for (int i = 0; i < count_; i++)
            {
                // i * 3 / count_ is integer division that rises from 0 to 2 as i grows: for 35
                // rows, rows 0–11 get A銀行, 12–23 get B銀行 and 24–34 get C銀行; for 6 rows each bank
                // gets two. Since i < count_, i * 3 stays below count_ * 3 and the index never
                // reaches 3.
                t.Rows[i]["C4"] = Banks[i * 3 / count_];
                t.Rows[i]["C5"] = "本店";
                // Row i carries 1000 × (i + 1), so 35 rows sum to 1000 × 630 = 630,000 and the
                // first twelve to 78,000.
                t.Rows[i]["C8"] = 1000m * (i + 1);
            }
            return d;
        }

        private static void SubTotalByBank(DataManager d_)
        {
            // Turns on the first subtotal level, grouped on the bank column; the tests expect the
            // label to come out as the bank name followed by 計, such as A銀行計.
            d_["UYOKIN_T_0_IsSubTotal1"].SS = "1";
            d_["UYOKIN_T_0_FieldName1"].SS = "UYOKIN_D_1_C4";
            d_["UYOKIN_T_0_SubTotalName1"].SS = "(金融機関名)計";
        }

        /// <summary>帳票の全頁を描き、頁ごとに描いた出力レコードを返す。</summary>
        private static List<List<OutRecClass>> Pages(HandDocument doc_)
        {
            // The bitmap only supplies a Graphics to draw on; RenderPage returns the records it
            // drew, and page indices run from 0 to MaxPageNo − 1.
            using (Bitmap bmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                return Enumerable.Range(0, doc_.MaxPageNo).Select(i => doc_.RenderPage(g, i)).ToList();
            }
        }

        private static HandDocument Document(string id_, DataManager d_)
        {
            HandDocument doc = new HandDocument { PrintMode = PrintMode.Preview };
            doc.DrawClassList.AddRange(PrintUchiwake.Load(id_, d_).DrawClasses);
            return doc;
        }

        private static string[] Texts(List<OutRecClass> page_, string field_)
        {
            // Keeps the records whose FieldName text equals field_ and takes the first string of
            // each, in drawing order; string.Empty selects the page-number records.
            return page_.Where(r => r.FieldName.ToString() == field_).Select(r => r.Text[0]).ToArray();
        }

        [Fact]
        public void StatementRunsOverPagesWithSubtotalsTotalAndPageNumbers()
        {
            DataManager d = Deposits(35);
            SubTotalByBank(d);
            d["UYOKIN_T_0_TotalPrint"].SS = "1";

            List<List<OutRecClass>> pages = Pages(Document("UYOKIN", d));

            // 35 rows + 3 subtotals + 総計 = 39 lines at 28 a page
            Assert.Equal(2, pages.Count);
            // Page 1 holds A銀行's 12 rows and subtotal, B銀行's 12 rows and subtotal and the first 2
            // C銀行 rows; page 2 holds the other 9, C銀行計 and 総計.
            Assert.Equal(28, Texts(pages[0], "UYOKIN_D_1_C8").Length);
            Assert.Equal(11, Texts(pages[1], "UYOKIN_D_1_C8").Length);
            string[] labels = pages.SelectMany(p => Texts(p, "UYOKIN_D_1_C4")).ToArray();
            Assert.Equal(new[] { "A銀行計", "B銀行計", "C銀行計", "総計" }, labels.Where(s => s.EndsWith("計")).ToArray());
            // A銀行 = rows 1..12: 1000 × (1 + … + 12)
            int a = labels.ToList().IndexOf("A銀行計");
            // The subtotal's amount is found by its position among the C4 labels, which lines up
            // with the C8 list only if every printed line carries both fields.
            Assert.Equal("78,000", pages.SelectMany(p => Texts(p, "UYOKIN_D_1_C8")).ElementAt(a));
            // The last amount on page 2 is 総計, the sum of all 35 rows.
            Assert.Equal("630,000", Texts(pages[1], "UYOKIN_D_1_C8").Last());
            Assert.Equal(new[] { "1/2" }, Texts(pages[0], string.Empty));
            Assert.Equal(new[] { "2/2" }, Texts(pages[1], string.Empty));
            // the form's total (CalculateUYOKIN) only on the last page
            Assert.Empty(Texts(pages[0], "UYOKIN_T_1_1_1"));
            Assert.Equal(new[] { "630,000" }, Texts(pages[1], "UYOKIN_T_1_1_1"));
        }

        [Fact]
        public void PairedStatementsShareTheirPages()
        {
            // Loading UKASIT also brings in the UKARIB lines, and both statements with their own
            // totals fit on one page; 12,000 is 5,000 + 7,000.
            DataManager d = TestData.NewData();
            d.CreateInitDBRows("UKARIB1", 2);
            d.CreateInitDBRows("UKASIT1", 1);
            d.T.Tables["UKARIB1"].Rows[0]["C4"] = "仮払金";
            d.T.Tables["UKARIB1"].Rows[0]["C8"] = 5000m;
            d.T.Tables["UKARIB1"].Rows[1]["C4"] = "前渡金";
            d.T.Tables["UKARIB1"].Rows[1]["C8"] = 7000m;
            d.T.Tables["UKASIT1"].Rows[0]["C4"] = "株式会社甲";
            d.T.Tables["UKASIT1"].Rows[0]["C7"] = 300000m;

            List<List<OutRecClass>> pages = Pages(Document("UKASIT", d));

            Assert.Single(pages);
            Assert.Equal(new[] { "仮払金", "前渡金" }, Texts(pages[0], "UKARIB_D_1_C4"));
            Assert.Equal(new[] { "株式会社甲" }, Texts(pages[0], "UKASIT_D_1_C4"));
            Assert.Equal(new[] { "12,000" }, Texts(pages[0], "UKARIB_T_1_1_1"));
            Assert.Equal(new[] { "300,000" }, Texts(pages[0], "UKASIT_T_1_1_1"));
        }

        [Fact]
        public void PrintSettingsShapeTheStatementRows()
        {
            DataManager d = Deposits(6);
            // Row 5, the second C銀行 row, gets a zero amount.
            d.T.Tables["UYOKIN1"].Rows[5]["C8"] = 0m;

            // a zero amount is left out unless the setting asks for it
            Assert.Equal(5, Texts(Pages(Document("UYOKIN", d))[0], "UYOKIN_D_1_C4").Length);
            // IsZero stays on for the checks below, so the 〃 check sees all six rows.
            d["UYOKIN_T_0_IsZero"].SS = "1";
            Assert.Equal(6, Texts(Pages(Document("UYOKIN", d))[0], "UYOKIN_D_1_C4").Length);

            // the same bank again on the next line is marked 〃, the first line of the page shows it
            d["PRINT_T_0_SameData"].SS = "1";
            // With six rows the banks run A, A, B, B, C, C, so every second line repeats the one
            // above it and prints 〃.
            Assert.Equal(new[] { "A銀行", "〃", "B銀行", "〃", "C銀行", "〃" }, Texts(Pages(Document("UYOKIN", d))[0], "UYOKIN_D_1_C4"));

            // a page change per account starts each account on its own page
            d = TestData.NewData();
            d.CreateInitDBRows("UURIKA1", 4);
            for (int i = 0; i < 4; i++)
            {
                d.T.Tables["UURIKA1"].Rows[i]["C4"] = i < 2 ? "売掛金" : "未収入金";
                d.T.Tables["UURIKA1"].Rows[i]["C7"] = 1000m;
            }
            d["UURIKA_T_0_FieldName1"].SS = "UURIKA_D_1_C4";
            // The page change follows the key column named in FieldName1, with no subtotal
            // setting; the two 未収入金 rows move to page 2.
            d["UURIKA_T_0_IsPageChange"].SS = "1";
            List<List<OutRecClass>> pages = Pages(Document("UURIKA", d));
            Assert.Equal(2, pages.Count);
            Assert.Equal(new[] { "未収入金", "未収入金" }, Texts(pages[1], "UURIKA_D_1_C4"));

            // 役員給与等's subtotal label spans the name columns in 3.5 mm type
            d = TestData.NewData();
            d.CreateInitDBRows("UHOUSY1", 2);
            for (int i = 0; i < 2; i++)
            {
                d.T.Tables["UHOUSY1"].Rows[i]["C4"] = "取締役";
                d.T.Tables["UHOUSY1"].Rows[i]["C12"] = 1000m;
            }
            d["UHOUSY_T_0_IsSubTotal1"].SS = "1";
            d["UHOUSY_T_0_FieldName1"].SS = "UHOUSY_D_1_C4";
            d["UHOUSY_T_0_SubTotalName1"].SS = "(役職名)計";
            OutRecClass label = Pages(Document("UHOUSY", d))[0].Single(r => r.FieldName.ToString() == "UHOUSY_D_1_C4" && r.Text[0] == "取締役計");
            // SizeInPoints × 25.4 / 72 converts points to millimetres (72 points and 25.4 mm to
            // the inch), compared to two decimals.
            Assert.Equal(3.5, label.Font.SizeInPoints * 25.4 / 72, 2);
        }

        [Fact]
        public void SmallPartiesPrintAsOthersAndTheLimitKeepsTheLargest()
        {
            DataManager d = TestData.NewData();
            d.CreateInitDBRows("UKARIB1", 4);
            decimal[] amounts = { 600000m, 100000m, 200000m, 900000m };
            for (int i = 0; i < 4; i++)
            {
                d.T.Tables["UKARIB1"].Rows[i]["C4"] = "仮払金";
                d.T.Tables["UKARIB1"].Rows[i]["C5"] = "相手" + i;
                d.T.Tables["UKARIB1"].Rows[i]["C8"] = amounts[i];
            }
            // With IsALLPrint set, the 600,000 and 900,000 rows print by name in input order,
            // while the 100,000 and 200,000 rows merge into one その他 line of 300,000 that has no C5
            // entry.
            d["UKARIB_T_0_IsALLPrint"].SS = "1";

            List<OutRecClass> page = Pages(Document("UKARIB", d))[0];

            Assert.Equal(new[] { "相手0", "相手3" }, Texts(page, "UKARIB_D_1_C5"));
            Assert.Equal(new[] { "仮払金", "仮払金", "その他" }, Texts(page, "UKARIB_D_1_C4"));
            Assert.Equal(new[] { "600,000", "900,000", "300,000" }, Texts(page, "UKARIB_D_1_C8"));

            // UTOTIU prints its 20 largest sales when limited
            d = TestData.NewData();
            d.CreateInitDBRows("UTOTIU1", 21);
            for (int i = 0; i < 21; i++)
            {
                d.T.Tables["UTOTIU1"].Rows[i]["C5"] = "地" + i;
                // Amounts fall from 21,000 to 1,000, so 地20 is the smallest and is the one
                // IsPrintLimit drops.
                d.T.Tables["UTOTIU1"].Rows[i]["C17"] = 1000m * (21 - i);
            }
            d["UTOTIU_T_0_IsPrintLimit"].SS = "1";
            string[] places = Pages(Document("UTOTIU", d)).SelectMany(p => Texts(p, "UTOTIU_D_1_C5")).ToArray();
            Assert.Equal(20, places.Length);
            Assert.DoesNotContain("地20", places);
        }

        /// <summary>プレビューの印刷ボタンから開く個別印刷で、選んだ範囲と控えの頁を印刷する (頁は画像にする)。</summary>
        private static int PrintedPages(HandDocument doc_, int currentPage_, string range_, bool teishutsu_, bool hikae_, int from_ = 1, int to_ = 1)
        {
            // Sets up the dialog as the preview's print button would, then sets the chosen range
            // radio button, the checkBoxTeishutsu and checkBoxHikae boxes and the page bounds
            // through private fields.
            using (PrintKobetsuDialog dlg = new PrintKobetsuDialog(null))
            {
                dlg.ID = "UYOKIN";
                dlg.Document = doc_;
                dlg.CurrentPageNo = currentPage_;
                // PreviewPrintController keeps the printed pages as preview images instead of
                // sending them to a printer, so counting its pages counts what was printed.
                PreviewPrintController controller = new PreviewPrintController();
                dlg.Document.PrintController = controller;
                dlg.Show();
                Control(dlg, range_).Checked = true;
                ((CheckBox)Field(dlg, "checkBoxTeishutsu")).Checked = teishutsu_;
                ((CheckBox)Field(dlg, "checkBoxHikae")).Checked = hikae_;
                ((HandNumericEditor)Field(dlg, "editorMinNo")).Value = from_;
                ((HandNumericEditor)Field(dlg, "editorMaxNo")).Value = to_;
                int result = dlg.PrintOut();
                dlg.Close();
                // A negative PrintOut result is passed back unchanged (the test expects -2 when
                // neither box is ticked); otherwise the result is the number of pages the
                // controller caught.
                return result < 0 ? result : controller.GetPreviewPageInfo().Length;
            }
        }

        private static object Field(Form form_, string name_)
        {
            // GetField returns null for an unknown name, so a misspelt control name ends in a
            // NullReferenceException here.
            return typeof(PrintKobetsuDialog).GetField(name_, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form_);
        }

        private static RadioButton Control(Form form_, string name_)
        {
            return (RadioButton)Field(form_, name_);
        }

        [Fact]
        public void KobetsuPrintsTheChosenRangeAndCopies()
        {
            HandDocument doc = Document("UYOKIN", Deposits(70));
            // 70 rows at 28 a page give 28, 28 and 14.
            Assert.Equal(3, doc.MaxPageNo);

            Assert.Equal(3, PrintedPages(doc, 1, "radioButtonAll", true, false));
            Assert.Equal(1, PrintedPages(doc, 2, "radioButtonPage", true, false));
            Assert.Equal(2, PrintedPages(doc, 1, "radioButtonRange", true, false, 2, 3));
            // With both boxes ticked the three pages print twice, 6 in all; with only
            // checkBoxHikae ticked they print once.
            Assert.Equal(6, PrintedPages(doc, 1, "radioButtonAll", true, true));
            Assert.Equal(3, PrintedPages(doc, 1, "radioButtonAll", false, true));
            Assert.Equal(-2, PrintedPages(doc, 1, "radioButtonAll", false, false));
        }

        [Fact]
        public void DataListPrintsThirtyFilesAPage()
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("DATLST");
            foreach (string c in new[] { "NAME", "NENDO", "SEIRIBANGO", "LASTWRITETIME", "FILENAME" })
            {
                t.Columns.Add(c, typeof(string));
            }
            for (int i = 1; i <= 61; i++)
            {
                t.Rows.Add("法人" + i, "令和5年4月1日～令和6年3月31日", string.Empty, "2024/05/01", "data" + i + ".uchi31");
            }
            // The folder comes from the ConfigManager setting, not from the DataSet, and page 1
            // shows it in DATLST_Folder.
            ConfigManager.GetInstance().Setting.SelectDirectory = "/data/uchi31";

            HandDocument doc = Document("DATLST", ds);
            List<List<OutRecClass>> pages = Pages(doc);

            // 61 rows at 30 a page give 30, 30 and 1.
            Assert.Equal(3, pages.Count);
            Assert.Equal(30, Texts(pages[0], "DATLST_D_1_NAME").Length);
            Assert.Equal(new[] { "法人61" }, Texts(pages[2], "DATLST_D_1_NAME"));
            Assert.Equal(new[] { "3/3" }, Texts(pages[2], string.Empty));
            Assert.Equal(new[] { "/data/uchi31" }, Texts(pages[0], "DATLST_Folder"));
            Assert.Equal(1, doc.DrawClassList[0].TargetFlags);
        }

        /// <summary>
        /// Same as the DataManager overload but for a bare DataSet, used by the data list.
        /// </summary>
        private static HandDocument Document(string id_, DataSet ds_)
        {
            HandDocument doc = new HandDocument { PrintMode = PrintMode.Preview };
            doc.DrawClassList.AddRange(PrintUchiwake.Load(id_, ds_).DrawClasses);
            return doc;
        }
    }
}
