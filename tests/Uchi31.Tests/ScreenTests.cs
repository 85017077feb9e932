/*
 * Drives statement screens the way a user would and checks the data behind them. Each test creates
 * and shows a new FormMain, opens one screen as an MDI child, moves the cursor with MoveFieldNo,
 * writes into the single visible editor and sends a key through the editor's protected
 * ProcessCmdKey. Results are read from the screen's DataManager: detail rows in VIEWIDX order, T
 * fields for totals and the ListData table, along with the enabled state of the Edit menu. Every
 * test closes the main window in finally, so a failing assertion does not leave forms open.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Uchi31;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// The statement screens opened from the main window's tree: a value typed into the cell editor reaches the data,
    /// the calculators run and the footer total follows; the screens' own cursor routes.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// ProcessCmdKey is protected, so it is reached by reflection; Invoke still dispatches to
        /// the editor's own override.
        /// </summary>
        private static readonly MethodInfo ProcessCmdKey = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);

        private static FormMDIBase Open(string id_)
        {
            FormMain main = TestData.NewMain();
            main.Show();
            return main.OpenChild(id_, id_);
        }

        private static Control Editor(Form form_)
        {
            // Single throws unless exactly one laTextBox or laComboBox is visible, so every lookup
            // also checks that the form shows one editor at a time.
            return form_.Controls.Cast<Control>().Single(c => (c is laTextBox || c is laComboBox) && c.Visible);
        }

        private static void Press(Control editor_, Keys keys_)
        {
            // 0x100 is WM_KEYDOWN; wParam gets the bare key code, while keyData keeps modifiers
            // such as Shift. The assertion requires the editor to report the key as handled.
            Message msg = Message.Create(editor_.Handle, 0x100, (IntPtr)(int)(keys_ & Keys.KeyCode), IntPtr.Zero);
            Assert.True((bool)ProcessCmdKey.Invoke(editor_, new object[] { msg, keys_ }));
        }

        /// <summary>Puts the cursor on the cell, types the text into the editor and leaves with the key.</summary>
        private static void Type(FormMDIBase form_, string fieldNo_, int row_, string text_, Keys key_ = Keys.Tab)
        {
            // The key press after setting Text is what leaves the cell; the tests read the data
            // only after it.
            form_.MoveFieldNo(fieldNo_, row_);
            Control editor = Editor(form_);
            editor.Text = text_;
            Press(editor, key_);
        }

        private static DataRow Row(FormMDIBase form_, string table_, int index_)
        {
            // Ordering by VIEWIDX gives the display order, so index_ counts displayed rows, not
            // storage order.
            return form_.D.T.Tables[table_].Select("", "VIEWIDX")[index_];
        }

        private static void Close(FormMDIBase form_)
        {
            // Closing the MDI parent closes the main window together with every child opened in
            // it.
            form_.MdiParent.Close();
        }

        /// <summary>編集メニューの行の挿入・削除・上の行と入れ替えのうち使えるもの ("IDU" の文字で)。</summary>
        private static string Offered(FormMDIBase form_)
        {
            // Letters come in fixed order I, D, U; an empty string means none of the three is
            // enabled.
            return (Item(form_, "menuEditInsertRow").Enabled ? "I" : "") + (Item(form_, "menuEditDeleteRow").Enabled ? "D" : "") + (Item(form_, "menuEditMoveRowUp").Enabled ? "U" : "");
        }

        private static ToolStripMenuItem Item(FormMDIBase form_, string name_)
        {
            // Items are looked up by name under menuEdit on the main window's menu strip.
            return (ToolStripMenuItem)((ToolStripMenuItem)form_.MdiParent.MainMenuStrip.Items["menuEdit"]).DropDownItems[name_];
        }

        [Fact]
        public void Uyokin_TypedRowsReachTheDataAndTheTotal_AndANewBankReachesListData()
        {
            FormMDIBase form = Open("UYOKIN");
            try
            {
                Type(form, "UYOKIN_D_1_C4", 0, "みずほ銀行");
                // Leaving C4 lands on the C5 combo.
                Assert.Equal("UYOKIN_D_1_C5", ((laComboBox)Editor(form)).Cell.FieldName);
                // The comma-grouped text is read as 1,500,000; the next row is committed with
                // Return instead of Tab.
                Type(form, "UYOKIN_D_1_C8", 0, "1,500,000");
                Type(form, "UYOKIN_D_1_C8", 1, "250000", Keys.Return);
                // Row 2 gets only a C9 value; its C8 is expected to hold 0.
                Type(form, "UYOKIN_D_1_C9", 2, "金額なし");

                Assert.Equal("みずほ銀行", Row(form, "UYOKIN1", 0)["C4"]);
                Assert.Equal(1500000m, Row(form, "UYOKIN1", 0)["C8"]);
                Assert.Equal(0m, Row(form, "UYOKIN1", 2)["C8"]);
                // 1,500,000 + 250,000 = 1,750,000.
                Assert.Equal(1750000m, form.D["UYOKIN_T_1_1_1"].C);
                // A bank name typed for the first time gets exactly one ListData entry for the C4
                // field.
                Assert.Single(form.D.T.Tables["ListData"].Select("FieldNo = 'UYOKIN_D_1_C4' AND DispData = 'みずほ銀行'"));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void Tree_BringsAnOpenScreenForwardAgain_WithTheCursorInItsCell()
        {
            FormMDIBase yokin = Open("UYOKIN");
            FormMain main = (FormMain)yokin.MdiParent;
            try
            {
                TreeView tree = main.Controls.OfType<TreeView>().Single();
                main.OpenChild("UUKETE", "UUKETE");
                // Alternates UYOKIN, UUKETE, UYOKIN and so on six times, focusing the tree first,
                // so each reopen of an already open screen has to put focus back into its editor.
                for (int i = 0; i < 6; i++)
                {
                    string id = i % 2 == 0 ? "UYOKIN" : "UUKETE";
                    tree.Focus();
                    Assert.True(Editor(main.OpenChild(id, id)).Focused, id + " " + i);
                }
            }
            finally
            {
                Close(yokin);
            }
        }

        [Fact]
        public void Uyokin_RowCommandsOfTheEditMenu_DeleteInsertAndMoveUpKeepTheOrderAndTheTotal()
        {
            FormMDIBase form = Open("UYOKIN");
            try
            {
                Type(form, "UYOKIN_D_1_C4", 0, "A銀行");
                Type(form, "UYOKIN_D_1_C8", 0, "100");
                Type(form, "UYOKIN_D_1_C4", 1, "B銀行");
                Type(form, "UYOKIN_D_1_C8", 1, "20");
                Type(form, "UYOKIN_D_1_C4", 2, "C銀行");
                Type(form, "UYOKIN_D_1_C8", 2, "3");
                // Rows hold 100, 20 and 3; deleting row 1 leaves 103.
                form.MoveFieldNo("UYOKIN_D_1_C8", 1);
                Item(form, "menuEditDeleteRow").PerformClick();
                Assert.Equal(103m, form.D["UYOKIN_T_1_1_1"].C);

                form.MoveFieldNo("UYOKIN_D_1_C4", 0);
                // On the first row move-up is not offered.
                Assert.Equal("ID", Offered(form));
                Item(form, "menuEditInsertRow").PerformClick();
                // The inserted row becomes row 0, pushing A銀行 to row 1 and C銀行 to row 2; moving
                // row 2 up then gives D, C, A.
                Type(form, "UYOKIN_D_1_C4", 0, "D銀行");
                Type(form, "UYOKIN_D_1_C8", 0, "4000");
                form.MoveFieldNo("UYOKIN_D_1_C4", 2);
                Item(form, "menuEditMoveRowUp").PerformClick();

                DataRow[] rows = form.D.T.Tables["UYOKIN1"].Select("", "VIEWIDX");
                // The fourth row is empty, hence the trailing slash.
                Assert.Equal("D銀行/C銀行/A銀行/", string.Join("/", rows.Take(4).Select(r => r["C4"])));
                // VIEWIDX is renumbered 1 to n with no gaps after the delete, insert and move.
                Assert.Equal(Enumerable.Range(1, rows.Length), rows.Select(r => (int)r["VIEWIDX"]));
                // 4000 + 100 + 3 = 4103.
                Assert.Equal(4103m, form.D["UYOKIN_T_1_1_1"].C);
                // The cursor follows the moved row up to index 1.
                Assert.Equal(1, form.GetActiveRowIndex());
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void Gsoka2_TheOfficerListOffersTheRowCommandsItsStateSays_AndTheSingleFieldsNone()
        {
            FormMDIBase form = Open("GSOKA2");
            try
            {
                // The GSOKA2 screen edits the GSOKA1 table: no row command at C1 row 0, insert and
                // delete at C3 row 1, all three at C3 row 2 and none on a T field.
                form.MoveFieldNo("GSOKA1_D_1_C1", 0);
                Assert.Equal("", Offered(form));
                form.MoveFieldNo("GSOKA1_D_1_C3", 1);
                Assert.Equal("ID", Offered(form));
                form.MoveFieldNo("GSOKA1_D_1_C3", 2);
                Assert.Equal("IDU", Offered(form));
                form.MoveFieldNo("GSOKA1_T_10_1_1");
                Assert.Equal("", Offered(form));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void Uukete_EraDateAndAmount_GiveWesternYearAndTotal()
        {
            FormMDIBase form = Open("UUKETE");
            try
            {
                // Leaving the era combo C20 moves to the year C7; 令和 6 becomes the Western year
                // 2024 in C22.
                Type(form, "UUKETE_D_1_C20", 0, "令和");
                Assert.Equal("UUKETE_D_1_C7", ((laTextBox)Editor(form)).Cell.FieldName);
                Type(form, "UUKETE_D_1_C7", 0, "6");
                Type(form, "UUKETE_D_1_C16", 0, "800000");
                Type(form, "UUKETE_D_1_C16", 1, "200000");

                Assert.Equal(2024, Row(form, "UUKETE1", 0)["C22"]);
                // 800,000 + 200,000 across rows 0 and 1.
                Assert.Equal(1000000m, form.D["UUKETE_T_1_1_1"].C);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void Uurika_TypedAmountsGiveTheTotal()
        {
            FormMDIBase form = Open("UURIKA");
            try
            {
                Type(form, "UURIKA_D_1_C7", 0, "880000");
                Type(form, "UURIKA_D_1_C7", 1, "120000");

                Assert.Equal(880000m, Row(form, "UURIKA1", 0)["C7"]);
                Assert.Equal(1000000m, form.D["UURIKA_T_1_1_1"].C);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void Ukarib_TypedAmountsGiveTheTotal()
        {
            FormMDIBase form = Open("UKARIB");
            try
            {
                Type(form, "UKARIB_D_1_C8", 0, "300000");
                // Row 1 stays empty; the total still adds 300,000 + 45,000.
                Type(form, "UKARIB_D_1_C8", 2, "45000");

                Assert.Equal(45000m, Row(form, "UKARIB1", 2)["C8"]);
                Assert.Equal(345000m, form.D["UKARIB_T_1_1_1"].C);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void Ukasit_TabFromTheLastRowGoesToTheInterestTotalAndShiftTabBack()
        {
            FormMDIBase form = Open("UKASIT");
            try
            {
                Type(form, "UKASIT_D_1_C8", 0, "45000");
                int last = form.D.T.Tables["UKASIT1"].Rows.Count - 1;
                // Tab from C11 on the last row leaves the detail for UKASIT_T_1_1_2, whose editor
                // shows 45000, the only C8 amount typed.
                Type(form, "UKASIT_D_1_C11", last, "担保なし");

                Assert.Equal("UKASIT_T_1_1_2", ((laTextBox)Editor(form)).Cell.FieldName);
                Assert.Equal("45000", Editor(form).Text);
                // Shift+Tab returns to C11 on the same last row, and the value typed there is
                // kept.
                Press(Editor(form), Keys.Tab | Keys.Shift);
                Assert.Equal("UKASIT_D_1_C11", ((laTextBox)Editor(form)).Cell.FieldName);
                Assert.Equal(last, form.GetActiveRowIndex());
                Assert.Equal("担保なし", Row(form, "UKASIT1", last)["C11"]);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void Utanao_AmountIsQuantityTimesPriceUnlessTypedOver()
        {
            FormMDIBase form = Open("UTANAO");
            try
            {
                Type(form, "UTANAO_D_1_C6", 0, "10");
                Type(form, "UTANAO_D_1_C8", 0, "1500");
                // 10 × 1500 fills C9 with 15,000.
                Assert.Equal(15000m, Row(form, "UTANAO1", 0)["C9"]);

                Type(form, "UTANAO_D_1_C9", 0, "1000");
                // Once C9 is typed over, changing the quantity to 20 leaves it at 1,000.
                Type(form, "UTANAO_D_1_C6", 0, "20");
                Assert.Equal(1000m, Row(form, "UTANAO1", 0)["C9"]);
                Assert.Equal(1000m, form.D["UTANAO_T_1_1_1"].C);

                Type(form, "UTANAO_D_1_C9", 0, "");
                // Clearing C9 brings the product back: 20 × 1500 = 30,000.
                Assert.Equal(30000m, Row(form, "UTANAO1", 0)["C9"]);
                Assert.Equal(30000m, form.D["UTANAO_T_1_1_1"].C);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void Uyuuka_AmountGivesTheTotal_AndDownFromTheAmountGoesToTheNextRowsQuantity()
        {
            FormMDIBase form = Open("UYUUKA");
            try
            {
                // Down from the amount C9 of row 0 goes to the quantity C6 of row 1, not to C9 of
                // row 1.
                Type(form, "UYUUKA_D_1_C9", 0, "1200000", Keys.Down);

                Assert.Equal("UYUUKA_D_1_C6", ((laTextBox)Editor(form)).Cell.FieldName);
                Assert.Equal(1, form.GetActiveRowIndex());
                Assert.Equal(1200000m, form.D["UYUUKA_T_1_1_1"].C);
            }
            finally
            {
                Close(form);
            }
        }
    }
}
