/*
 * Drives the basic-data screen and the company-overview windows of a shown main window with
 * simulated typing, checkbox and radio clicks, then checks the values read back after a
 * save-and-load round trip. Every test that opens windows creates its own main window with
 * TestData.NewMain. In finally it clears the modified flag before closing, so the close has no
 * unsaved changes to ask about. Type moves to a field, sets the visible editor's text and sends
 * Tab through the protected ProcessCmdKey, so the screen's leave-field handling runs as for a real
 * key press. Answering swaps MessageManager.AutoAnswer for the length of one step to record the
 * UCHIWAKE codes raised. OpenIds and GaikyoNodes read back which child windows and overview tree
 * entries remain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.MyNumberInput;
using Hand.Fendevio.Uchi31;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// The basic-data screen (KKIHON) opened from the main window: the corporate-number check, the switch between the
    /// old and new overview layouts, and the closing of the overview windows that no longer apply.
    /// </summary>
    public class KihonTests
    {
        /// <summary>
        /// ProcessCmdKey is protected on Control, so it is fetched with NonPublic; invoking it on
        /// the editor runs the command-key path of a real Tab press without needing a message loop.
        /// </summary>
        private static readonly MethodInfo ProcessCmdKey = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);

        private static Control Editor(Form form_)
        {
            // Only the form's direct child controls are searched, and Single throws if no
            // laTextBox or laComboBox is visible or more than one is, so the tests rely on exactly
            // one editor being shown at a time.
            return form_.Controls.Cast<Control>().Single(c => (c is laTextBox || c is laComboBox) && c.Visible);
        }

        /// <summary>Puts the cursor on the field, types the text and leaves with Tab.</summary>
        private static void Type(FormMDIBase form_, string fieldNo_, string text_)
        {
            // The move must come first so that Editor returns the editor placed on this field.
            form_.MoveFieldNo(fieldNo_);
            Control editor = Editor(form_);
            editor.Text = text_;
            // 0x100 is the Windows key-down message; wParam carries the Tab key code and lParam is
            // zero.
            Message msg = Message.Create(editor.Handle, 0x100, (IntPtr)(int)Keys.Tab, IntPtr.Zero);
            // ProcessCmdKey must report the key as handled; if the screen ignored Tab, the test
            // fails here rather than at a later assertion.
            Assert.True((bool)ProcessCmdKey.Invoke(editor, new object[] { msg, Keys.Tab }));
        }

        private static T Find<T>(Form form_, string name_) where T : Control
        {
            // Passing true searches nested containers as well, and Single fails the test when the
            // name is missing or appears twice.
            return (T)form_.Controls.Find(name_, true).Single();
        }

        /// <summary>Runs the body with the messages answered by answer_, returning the UCHIWAKE codes asked (a main window
        /// of another test that closes late may ask about saving meanwhile).</summary>
        private static List<string> Answering(string answer_, Action body_)
        {
            List<string> asked = new List<string>();
            // The previous answerer is kept for two reasons: to pass on every code that is not
            // ours, and to be put back afterwards.
            Func<string, string> old = MessageManager.AutoAnswer;
            MessageManager.AutoAnswer = code =>
            {
                // Only codes starting with UCHIWAKE are recorded and answered with answer_; any
                // other code goes to the previous answerer, so unrelated prompts behave as before.
                if (code.StartsWith("UCHIWAKE"))
                {
                    asked.Add(code);
                    return answer_;
                }
                return old(code);
            };
            try
            {
                body_();
            }
            finally
            {
                // AutoAnswer is reached through the type name, so the swap is shared by all tests;
                // restoring it in finally keeps a failing body from leaving the override behind.
                MessageManager.AutoAnswer = old;
            }
            return asked;
        }

        private static string[] OpenIds(FormMain main_)
        {
            // Disposed children are skipped, and "Table_" is removed so a Table_GKOGA2 window
            // reads as GKOGA2; sorting makes the comparison independent of the order the windows
            // were opened in.
            return main_.MdiChildren.Where(f => !f.IsDisposed).Select(f => f.GetType().Name.Replace("Table_", "")).OrderBy(s => s).ToArray();
        }

        private static string[] GaikyoNodes(FormMain main_)
        {
            TreeView tree = main_.Controls.OfType<TreeView>().Single();
            // Unlike OpenIds, the Tags under the GAIKY node are returned in tree order, so
            // assertions on them also check the order of the entries.
            return tree.Nodes["GAIKY"].Nodes.Cast<TreeNode>().Select(n => (string)n.Tag).ToArray();
        }

        /// <summary>Saves the data to a file and loads it back, as the File menu's save and open do.</summary>
        private static DataManager SaveAndLoad(DataManager d_)
        {
            // The GUID gives each call its own temporary file, so concurrent tests never write the
            // same path.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "i7-" + Guid.NewGuid().ToString("N") + DataManager.EXTENSION);
            try
            {
                d_.Save(file);
                // Asserting on the loaded copy checks that the values reach the saved file, not
                // only the data in memory.
                return DataManager.Load(file);
            }
            finally
            {
                // The file is removed even when Save or Load throws; a loaded result no longer
                // needs it.
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void Kihon_TypedNameAndFiscalYearAreStored_AndTheEraNumberFollows()
        {
            FormMain main = TestData.NewMain();
            main.Show();
            try
            {
                FormMDIBase form = main.OpenChild("KKIHON", "基本情報");
                Type(form, "X_NOZEISHANM", "株式会社テスト商事");
                Type(form, "KKIHON_T_1_1_19", "令和");
                // The year is typed as a full-width digit, and the assertion below expects it
                // stored as the half-width "2".
                Type(form, "X_JIGYONENDOTOyy", "２");
                Type(form, "X_JIGYONENDOTOmm", "3");

                DataManager loaded = SaveAndLoad(form.D);
                Assert.Equal("株式会社テスト商事", loaded["X_NOZEISHANM"].S);
                Assert.Equal("2", loaded["X_JIGYONENDOTOyy"].S);
                // The era number is never typed; it must come from the era name entered in
                // KKIHON_T_1_1_19.
                Assert.Equal(Utility.GengoNo("令和"), loaded["X_JIGYONENDOTOera"].I);
                // Without this check, a zero era number on both sides would let the equality above
                // pass even if nothing were set.
                Assert.NotEqual(0, loaded["X_JIGYONENDOTOera"].I);
            }
            finally
            {
                main.D.Modified = false;
                main.Close();
            }
        }

        [Fact]
        public void Gsoka2_OfficerListIsTypedAndSaved_AndTheSignatureFieldLeadsIntoTheList()
        {
            FormMain main = TestData.NewMain();
            main.Show();
            try
            {
                // Selects the company-overview kind before opening, the kind under which the last
                // test keeps GSOKA2 open.
                main.D["KKIHON_T_1_1_13"].S = "1";
                FormMDIBase form = main.OpenChild("GSOKA2", "総括表");
                Type(form, "GSOKA1_T_10_1_1", "税理士　太郎");
                // Leaving the signature field with Tab must put the cursor on the first officer
                // cell rather than the next field in the layout.
                Assert.Equal("GSOKA1_D_1_C1", ((laTextBox)Editor(form)).Cell.FieldName);
                Type(form, "GSOKA1_D_1_C1", "代表取締役");
                Type(form, "GSOKA1_D_1_C2", "山田太郎");
                Type(form, "GSOKA1_D_1_C4", "60");

                // The officer list is table GSOKA11; ordering by VIEWIDX makes [0] the row with
                // the lowest view index.
                DataRow officer = SaveAndLoad(form.D).T.Tables["GSOKA11"].Select("", "VIEWIDX")[0];
                // C4 is compared with the boxed int 60, so the typed "60" must be stored as an
                // int, while C1 and C2 stay strings.
                Assert.Equal(new object[] { "代表取締役", "山田太郎", 60 }, new[] { officer["C1"], officer["C2"], officer["C4"] });
            }
            finally
            {
                main.D.Modified = false;
                main.Close();
            }
        }

        [Fact]
        public void Gcomp2_CopiesEraNumbersAndCheckedNumbersFollowTheInput_AndAreSaved()
        {
            FormMain main = TestData.NewMain();
            main.Show();
            try
            {
                // These values are written before GCOMP2 opens, and opening it must copy the name
                // and "03" into GCOMPU_T_2_1_1 and GCOMPU_T_2_1_4.
                main.D["KKIHON_T_1_1_13"].S = "1";
                main.D["KKIHON_T_1_1_12"].S = "株式会社テスト商事";
                main.D["GSOKA1_T_2_1_4"].S = "03";
                FormMDIBase form = main.OpenChild("GCOMP2", "共通");
                Assert.Equal(new[] { "株式会社テスト商事", "03" }, new[] { form.D["GCOMPU_T_2_1_1"].S, form.D["GCOMPU_T_2_1_4"].S });
                Type(form, "GCOMPU_T_4_4_1", "令和");
                Type(form, "GCOMPU_T_4_5_1", "5");
                // (11) の 1 と 3 (laCheckBox10・12)
                Find<laCheckBox>(form, "laCheckBox10").Checked = true;
                Find<laCheckBox>(form, "laCheckBox12").Checked = true;

                DataManager loaded = SaveAndLoad(form.D);
                // GCOMPU_T_4_8_1 is not typed; it must hold the era number of the name typed into
                // GCOMPU_T_4_4_1.
                Assert.Equal(Utility.GengoNo("令和"), loaded["GCOMPU_T_4_8_1"].I);
                Assert.Equal("5", loaded["GCOMPU_T_4_5_1"].S);
                // The two ticked boxes are stored together as one comma-joined string.
                Assert.Equal("1,3", loaded["GCOMPU_T_11_4_1"].S);
            }
            finally
            {
                main.D.Modified = false;
                main.Close();
            }
        }

        [Fact]
        public void Ggaik2_RatioIsCutToThreePlaces_AndTheScreenClosesForADomesticCompany()
        {
            FormMain main = TestData.NewMain();
            main.Show();
            try
            {
                main.D["KKIHON_T_1_1_13"].S = "1";
                main.D["KKIHON_T_1_1_14"].S = "1";
                // The flags were written directly into the data, not through the screen's radio
                // buttons, so ChangeGaikyoshoRdo is called to bring the tree up to date before
                // GGAIK2 is expected in it.
                main.ChangeGaikyoshoRdo();
                Assert.Contains("GGAIK2", GaikyoNodes(main));
                FormMDIBase form = main.OpenChild("GGAIK2", "附記");
                Type(form, "GGAIKO_T_3_2_1", "12.3456");
                Find<laCheckBox>(form, "laCheckBox2").Checked = true;
                DataManager loaded = SaveAndLoad(form.D);
                // 12.3456 is stored as 12.345: the ratio is cut to three decimal places, not
                // rounded, since rounding would give 12.346.
                Assert.Equal("12.345", loaded["GGAIKO_T_3_2_1"].S);
                Assert.Equal("1", loaded["GGAIKO_T_7_4_2"].S);

                // Choosing the domestic radio on the basic-data screen must dispose the GGAIK2
                // window that is already open and drop its tree entry.
                Find<laRadioButton>(main.OpenChild("KKIHON", "基本情報"), "lrdoHojinNaikoku").Checked = true;
                Assert.True(form.IsDisposed);
                Assert.DoesNotContain("GGAIK2", GaikyoNodes(main));
            }
            finally
            {
                main.D.Modified = false;
                main.Close();
            }
        }

        [Fact]
        public void Grenke_RowTotalsFollowTheInput_AndAreSaved()
        {
            FormMain main = TestData.NewMain();
            main.Show();
            try
            {
                main.D["KKIHON_T_1_1_13"].S = "1";
                // KKIHON_T_1_1_16 = "1" is the value the lrdoGaito radio writes in the last test.
                main.D["KKIHON_T_1_1_16"].S = "1";
                FormMDIBase form = main.OpenChild("GRENKE", "連結");
                // The comma in "1,000" is accepted; the row total checked below is 1,000 + 250 =
                // 1250.
                Type(form, "GRENKE_T_6_2_1", "1,000");
                Type(form, "GRENKE_T_6_2_6", "250");
                Type(form, "GRENKE_T_6_5_3", "40");
                // After Tab from GRENKE_T_6_5_3, the cursor must move to the next cell of the same
                // row.
                Assert.Equal("GRENKE_T_6_5_4", ((laTextBox)Editor(form)).Cell.FieldName);

                DataManager loaded = SaveAndLoad(form.D);
                Assert.Equal(1250m, loaded["GRENKE_T_6_2_7"].C);
                // Only 40 is entered in that row, so its total equals 40.
                Assert.Equal(40m, loaded["GRENKE_T_6_5_7"].C);
            }
            finally
            {
                main.D.Modified = false;
                main.Close();
            }
        }

        /// <summary>
        /// The typed address has 23 characters. GKOGA2 keeps only the first 21, dropping 商店. GKOGA3
        /// keeps all 23, wrapped after 15 characters into two lines (its C4 is 2 × 15, as the
        /// layout test checks). "|" marks that line break.
        /// </summary>
        [Theory]
        [InlineData("GKOGA2", "大阪府大阪市北区梅田一丁目有限会社サンプル")]
        [InlineData("GKOGA3", "大阪府大阪市北区梅田一丁目有限|会社サンプル商店")]
        public void Gkoga_ShareholderRowsAreTypedAndSaved_CellLimitsOfTheLayout(string id_, string stored_)
        {
            FormMain main = TestData.NewMain();
            main.Show();
            try
            {
                FormMDIBase form = main.OpenChild(id_, id_);
                Type(form, "GKOGAI_D_1_C4", "大阪府大阪市北区梅田一丁目有限会社サンプル商店");
                Type(form, "GKOGAI_D_1_C9", "1,200");

                DataRow row = SaveAndLoad(form.D).T.Tables["GKOGAI1"].Select("", "VIEWIDX")[0];
                Assert.Equal(stored_.Replace("|", Environment.NewLine), row["C4"]);
                // "1,200" is stored as the decimal 1200.
                Assert.Equal(1200m, row["C9"]);
            }
            finally
            {
                main.D.Modified = false;
                main.Close();
            }
        }

        /// <summary>
        /// For corporate numbers (hojin_ true), 13 characters are needed: 12 give LengthError and a
        /// letter gives NotNumber. A number differing from the valid one only in its first
        /// character gives DigitError with the same digit 7, so the first character holds the check
        /// digit. The 12-character individual cases report the digit for the last character instead
        /// (8 matches; 3 does not match the final 0).
        /// </summary>
        [Theory]
        [InlineData("7000012050002", true, CheckDigit.CheckNumResult.OK, 7)]
        [InlineData("1000012050002", true, CheckDigit.CheckNumResult.DigitError, 7)]
        [InlineData("700001205000", true, CheckDigit.CheckNumResult.LengthError, 0)]
        [InlineData("70000120500A2", true, CheckDigit.CheckNumResult.NotNumber, 0)]
        [InlineData("123456789018", false, CheckDigit.CheckNumResult.OK, 8)]
        [InlineData("987654321090", false, CheckDigit.CheckNumResult.DigitError, 3)]
        public void CheckDigit_CorporateAndIndividualNumbers(string number_, bool hojin_, CheckDigit.CheckNumResult expected_, int digit_)
        {
            // The length and non-digit cases expect digit to come back as 0, the value it starts
            // with.
            int digit = 0;
            Assert.Equal(expected_, CheckDigit.CheckNumber(number_, hojin_, ref digit));
            Assert.Equal(digit_, digit);
        }

        [Fact]
        public void CorporateNumber_WrongCheckDigitWarnsAndReturnsTheCursor_RightOneIsKeptSilently()
        {
            FormMain main = TestData.NewMain();
            main.Show();
            try
            {
                FormMDIBase form = main.OpenChild("KKIHON", "基本情報");
                // A wrong check digit must raise UCHIWAKE024 exactly once; after the OK answer the
                // cursor stays on the number field.
                List<string> asked = Answering("UCHIWAKE024OK", () => Type(form, "KKIHON_T_1_1_17", "1123456789012"));
                Assert.Equal(new[] { "UCHIWAKE024" }, asked);
                Assert.Equal("KKIHON_T_1_1_17", ((laTextBox)Editor(form)).Cell.FieldName);

                // A valid number raises no message, is stored as typed, and lets the cursor move
                // on.
                asked = Answering("UCHIWAKE024OK", () => Type(form, "KKIHON_T_1_1_17", "7000012050002"));
                Assert.Empty(asked);
                Assert.Equal("7000012050002", form.D["KKIHON_T_1_1_17"].S);
                Assert.NotEqual("KKIHON_T_1_1_17", ((laTextBox)Editor(form)).Cell.FieldName);
            }
            finally
            {
                main.D.Modified = false;
                main.Close();
            }
        }

        [Fact]
        public void FiscalYearAcrossTheLayoutChange_AsksAndRewrapsTheTextToTheOtherLayoutsCells()
        {
            FormMain main = TestData.NewMain();
            main.Show();
            try
            {
                DataManager D = main.D;
                D["KKIHON_T_1_1_13"].S = "1";
                D["KKIHON_T_1_1_19"].S = "令和";
                D["X_JIGYONENDOTOyy"].S = "2";
                D["X_JIGYONENDOTOmm"].S = "3";
                D["KKIHON_T_1_1_20"].S = "1";
                // Creates the single GKOGAI1 row, so that Rows[0] exists.
                D.CreateInitDBRows("GKOGAI1", 1);
                string name = "東京都千代田区霞が関三丁目一番一号株式会社サンプル";
                D.T.Tables["GKOGAI1"].Rows[0]["C4"] = name;
                string text = "当社は令和二年四月に新工場を稼働させ生産能力を大幅に拡大しましたので記載します";
                D["GKAIGA_T_3_3_1"].S = text;
                D["GKAIGA_T_4_3_1"].S = text;
                FormMDIBase form = main.OpenChild("KKIHON", "基本情報");

                // Declined: the layout flag and the text stay as they were.
                Assert.Equal(new[] { "UCHIWAKE032" }, Answering("Cancel", () => Type(form, "X_JIGYONENDOTOmm", "4")));
                Assert.Equal("1", D["KKIHON_T_1_1_20"].S);
                Assert.Equal(name, D.T.Tables["GKOGAI1"].Rows[0]["C4"]);

                // Accepted: to the new layout, the text wrapped to GKOGA3's and GKAIG4's cells.
                Assert.Equal(new[] { "UCHIWAKE032" }, Answering("OK", () => Type(form, "X_JIGYONENDOTOmm", "5")));
                Assert.Equal("0", D["KKIHON_T_1_1_20"].S);
                // The cell limits are read from a fresh Table_GKOGA3 rather than hard-coded, and
                // pinned here at 2 lines of 15 characters.
                Cell c4 = new Table_GKOGA3(D).GetCell("GKOGAI_D_1_C4");
                Assert.Equal(new[] { 2, 15 }, new[] { c4.MaxLine, c4.MaxInt });
                // The 25-character name becomes 15 characters, a line break and the last 10.
                // GKAIGA_T_3_3_1's 39 characters become 20, a break and 19, while GKAIGA_T_4_3_1
                // keeps only its first 20.
                Assert.Equal(name.Substring(0, 15) + Environment.NewLine + name.Substring(15), D.T.Tables["GKOGAI1"].Rows[0]["C4"]);
                Assert.Equal(text.Substring(0, 20) + Environment.NewLine + text.Substring(20), D["GKAIGA_T_3_3_1"].S);
                Assert.Equal(text.Substring(0, 20), D["GKAIGA_T_4_3_1"].S);

                // Back to the old layout: C4 on one line, 3_3 wrapped to GKAIG3's 30 characters.
                Assert.Equal(new[] { "UCHIWAKE032" }, Answering("OK", () => Type(form, "X_JIGYONENDOTOmm", "3")));
                Assert.Equal("1", D["KKIHON_T_1_1_20"].S);
                // Returning to the old layout removes the earlier break, so C4 again equals the
                // 25-character name on one line, and the 39-character text is split 30 + 9.
                Assert.Equal(name, D.T.Tables["GKOGAI1"].Rows[0]["C4"]);
                Assert.Equal(text.Substring(0, 30) + Environment.NewLine + text.Substring(30), D["GKAIGA_T_3_3_1"].S);
            }
            finally
            {
                main.D.Modified = false;
                main.Close();
            }
        }

        [Fact]
        public void OverviewKindAndLayout_CloseTheWindowsThatNoLongerApply_AndTheTreeFollows()
        {
            FormMain main = TestData.NewMain();
            main.Show();
            try
            {
                DataManager D = main.D;
                D["KKIHON_T_1_1_13"].S = "1";
                D["KKIHON_T_1_1_20"].S = "1";
                // Windows of both layouts are opened while the flag still says old layout; GKOGA3
                // and GKAIG4 are the ones the next step must close.
                foreach (string id in new[] { "GSOKA2", "GKOGA2", "GKOGA3", "GKAIG3", "GKAIG4" })
                {
                    main.OpenChild(id, id);
                }
                FormMDIBase form = main.OpenChild("KKIHON", "基本情報");
                Assert.True(Find<laRadioButton>(form, "lrdoYoshikiNew").Enabled);

                // 連結 該当: the old layout's windows stay, the new layout's close.
                Find<laRadioButton>(form, "lrdoGaito").Checked = true;
                Assert.Equal("1", D["KKIHON_T_1_1_16"].S);
                Assert.Equal(new[] { "GKAIG3", "GKOGA2", "GSOKA2", "KKIHON" }, OpenIds(main));
                // GCOMP2 is listed though never opened, so the tree follows the windows that
                // apply, not those that are open; GRENKE joins it once 連結 is 該当.
                Assert.Equal(new[] { "GSOKA2", "GKOGA2", "GCOMP2", "GKAIG3", "GRENKE" }, GaikyoNodes(main));

                // 法人事業概況説明書: every company-overview window closes and the radio groups are disabled.
                Find<laRadioButton>(form, "lrdoGaikyoHojin").Checked = true;
                Assert.Equal("0", D["KKIHON_T_1_1_13"].S);
                // Only the basic-data window survives the switch, while all five overview windows
                // are closed.
                Assert.Equal(new[] { "KKIHON" }, OpenIds(main));
                Assert.Equal(new[] { "GGAIKY" }, GaikyoNodes(main));
                Assert.False(Find<laRadioButton>(form, "lrdoYoshikiNew").Enabled);
                Assert.False(Find<laRadioButton>(form, "lrdoGaito").Enabled);
            }
            finally
            {
                main.D.Modified = false;
                main.Close();
            }
        }
    }
}
