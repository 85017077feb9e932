/*
 * Exercises the sort, list-order and subtotal dialogs of the UKARII, UKARIB and UHOKA1 statements.
 * Each test builds data with Ukarii or Program.NewData. Sort or a dialog helper then opens a form,
 * sets its controls by name and presses OK. The test then reads the rows back in VIEWIDX order
 * with Column and checks the stored settings under the <ID>_T_0_* keys. Type follows the input
 * screens' path into ListData, which the list-order dialog and list-based sorts then read. Tests
 * that change the static MessageManager.AutoAnswer hook restore it in a finally block so later
 * tests see the usual answer.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// The sort dialog, the list order dialog, the list adjustment and the subtotal dialog, driven through their
    /// controls on a shown (not modal) form.
    /// </summary>
    public class SortTests
    {
        private const string USER = "     ユーザー指定";

        /// <summary>
        /// Searches the whole control tree, not just direct children. Single throws when no control
        /// or more than one control has the name, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>UKARII rows (区分 C4, 借入先 C5, 期末現在高 C8, 利率 C10) in VIEWIDX order, a blank row second.</summary>
        private static DataManager Ukarii()
        {
            DataManager d = TestData.NewData();
            DataTable t = d.T.Tables["UKARII1"];
            // Index 1 is null, so that row stays blank. Sorts must keep it last, as the blank last
            // element in the expected arrays shows.
            object[][] rows =
            {
                new object[] { "ぎんこう", "B銀行", 300m, "10" },
                null,
                new object[] { "こじん", "A商事", 100m, "9" },
                new object[] { "ぎんこう", "C信金", 500m, "1.5" },
                new object[] { "こじん", "D物産", 200m, "" },
            };
            // The loop writes t.Rows[i] by position, and Column reads the rows back by VIEWIDX.
            // The starting order therefore depends on these new rows being in VIEWIDX order.
            d.CreateInitDBRows("UKARII1", rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i] != null)
                {
                    t.Rows[i]["C4"] = rows[i][0];
                    t.Rows[i]["C5"] = rows[i][1];
                    t.Rows[i]["C8"] = rows[i][2];
                    t.Rows[i]["C10"] = rows[i][3];
                }
            }
            // Cleared so that a test can tell whether a later sort set the flag again.
            d.Modified = false;
            return d;
        }

        private static string[] Column(DataManager d, string column)
        {
            // An empty filter with "VIEWIDX" as the sort returns every row, in display order.
            // ToString turns a DBNull or blank cell into "", which is how the blank row appears in
            // the expected arrays.
            return d.T.Tables["UKARII1"].Select("", "VIEWIDX").Select(r => r[column].ToString()).ToArray();
        }

        /// <summary>Opens the sort dialog of the statement, picks a list row, lets setUp set the user keys, presses OK.</summary>
        private static DialogResult Sort(DataManager d, int listRow, Action<FormSort> setUp, string id = "UKARII")
        {
            // Show makes the form non-modal, so the test can click buttons and read DialogResult
            // without a message loop. The using block disposes the form before the caller makes
            // its assertions.
            using (FormSort form = SortUtility.FormSortLoad(id, d))
            {
                form.Show();
                // A listRow below zero picks the list's last entry. The tests use that entry
                // together with user-set keys.
                ListView list = Find<ListView>(form, "listView1");
                (listRow < 0 ? list.Items[list.Items.Count - 1] : list.Items[listRow]).Selected = true;
                setUp?.Invoke(form);
                // The sort runs inside the OK click, so the rows are already reordered when the
                // helper returns.
                Find<Button>(form, "buttonOK").PerformClick();
                return form.DialogResult;
            }
        }

        /// <summary>
        /// The control names are formed from the key number, so n = 2 and kind "Desc" address
        /// cmbItem2 and rdoDesc2.
        /// </summary>
        private static void UserKey(FormSort form, int n, string item, string kind)
        {
            Find<ComboBox>(form, "cmbItem" + n).Text = item;
            Find<RadioButton>(form, "rdo" + kind + n).Checked = true;
        }

        [Fact]
        public void SortByOneKeyThenByTwoKeysReordersRowsAndStoresTheSettings()
        {
            DataManager d = Ukarii();

            // List entry 0 sorts by 借入先 alone. The four filled rows come out in ascending 借入先
            // order, and the blank row stays last.
            Assert.Equal(DialogResult.OK, Sort(d, 0, null));
            Assert.Equal(new[] { "A商事", "B銀行", "C信金", "D物産", "" }, Column(d, "C5"));
            // VIEWIDX is renumbered from 1 without gaps after the rows move.
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Column(d, "VIEWIDX"));
            Assert.Equal("借入先", d["UKARII_T_0_ItemName1"].S);
            Assert.Equal("UKARII_D_1_C5", d["UKARII_T_0_FieldName1"].S);
            Assert.True(d.Modified);

            // 区分 ascending puts the ぎんこう rows before the こじん rows. 期末現在高 descending orders each
            // group: 500 before 300, then 200 before 100.
            Sort(d, -1, form => { UserKey(form, 1, "区分", "Asc"); UserKey(form, 2, "期末現在高", "Desc"); });
            Assert.Equal(new[] { "C信金", "B銀行", "D物産", "A商事", "" }, Column(d, "C5"));
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Column(d, "VIEWIDX"));
            Assert.Equal("4", d["UKARII_T_0_SortMethod"].S);
            // Kinds are stored as "0" for Asc and "1" for Desc. A key the user leaves unset clears
            // ItemName3 to "".
            Assert.Equal(new[] { "区分", "0", "期末現在高", "1", "" }, new[]
            {
                d["UKARII_T_0_ItemName1"].S, d["UKARII_T_0_SortKind1"].S, d["UKARII_T_0_ItemName2"].S,
                d["UKARII_T_0_SortKind2"].S, d["UKARII_T_0_ItemName3"].S,
            });
        }

        [Fact]
        public void SortCommandWorksOnTheActiveScreenWhichIsRedrawnAfterwards()
        {
            FormMain main = TestData.NewMain();
            main.Show();
            FormMDIBase screen = main.OpenChild("UKARIB", "仮払金");
            DataTable t = main.D.T.Tables["UKARIB1"];
            // Rows 0 and 2 get values that are out of order, with a row in between, so the sort
            // must move them.
            t.Rows[0]["C5"] = "Cc";
            t.Rows[2]["C5"] = "Aa";
            Assert.Equal("UKARIB", main.GetActiveUchiwakeId());

            Sort(main.D, 0, null, "UKARIB");
            main.RedrawMDIChildren();
            DataRow[] shown = ((Hand.Fendevio.Lambda.Controls.RowList)screen.RowList[0]).meisai.DataRows;
            Assert.Equal(new[] { "Aa", "Cc", "" }, shown.Take(3).Select(r => r["C5"].ToString()).ToArray());
            // Every row the screen lists must still belong to the table after the sort and the
            // redraw.
            Assert.All(shown, r => Assert.NotEqual(DataRowState.Detached, r.RowState));
            main.Close();
        }

        [Fact]
        public void PresetTakesItsDefaultKindsWhileUserSortTakesTheRadios()
        {
            DataManager d = Ukarii();
            // The user picks Asc for key 2 and ticks the subtotal box, but the preset stores kinds
            // "2" and "1". The preset's own kinds win over the radio buttons, and the subtotal
            // label is taken from the preset.
            Sort(d, 2, form => { UserKey(form, 2, "期末現在高", "Asc"); Find<CheckBox>(form, "checkBoxPrintSubTotal").Checked = true; });
            Assert.Equal(new[] { "2", "1", "1", "(区分)計" }, new[]
            {
                d["UKARII_T_0_SortKind1"].S, d["UKARII_T_0_SortKind2"].S, d["UKARII_T_0_IsSubTotal1"].S,
                d["UKARII_T_0_SubTotalName1"].S,
            });

            Sort(d, -1, form => { UserKey(form, 1, "区分", "Asc"); UserKey(form, 2, "期末現在高", "Asc"); });
            Assert.Equal(new[] { "0", "0" }, new[] { d["UKARII_T_0_SortKind1"].S, d["UKARII_T_0_SortKind2"].S });
            // With both keys ascending, 300 comes before 500 in the ぎんこう group and 100 before 200
            // in the こじん group.
            Assert.Equal(new[] { "B銀行", "C信金", "A商事", "D物産", "" }, Column(d, "C5"));
        }

        [Fact]
        public void NumericColumnSortsAsNumberAndBlankCountsAsZero()
        {
            DataManager d = Ukarii();
            // Sorted as text, "1.5" < "10" < "9". Sorted as numbers, with "" taken as 0, the order
            // is "", 1.5, 9, 10, and that is what the test expects. The blank padding row still
            // stays last.
            Sort(d, -1, form => { UserKey(form, 1, "利率", "Asc"); UserKey(form, 2, "借入先", "Asc"); });
            Assert.Equal(new[] { "", "1.5", "9", "10", "" }, Column(d, "C10"));
            Assert.Equal("D物産", Column(d, "C5")[0]);
        }

        [Fact]
        public void CancelAndReadOnlyLeaveTheRowsAsTheyWere()
        {
            DataManager d = Ukarii();
            string[] before = Column(d, "C5");
            // Cancel is pressed on a fresh form without selecting a list entry.
            using (FormSort form = SortUtility.FormSortLoad("UKARII", d))
            {
                form.Show();
                Find<Button>(form, "buttonCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
            // In read-only mode OK must neither reorder the rows nor mark the data modified.
            d.IsReadOnly = true;
            Sort(d, 0, null);
            Assert.Equal(before, Column(d, "C5"));
            Assert.False(d.Modified);
        }

        [Fact]
        public void IsDelRowIsTrueOnlyForAPaddingRow()
        {
            DataManager d = Ukarii();
            DataTable t = d.T.Tables["UKARII1"];
            Assert.False(SortUtility.IsDelRow(t.Rows[0], d));
            Assert.True(SortUtility.IsDelRow(t.Rows[1], d));
            // A zero amount still counts as empty, so the row remains padding.
            t.Rows[1]["C8"] = 0m;
            Assert.True(SortUtility.IsDelRow(t.Rows[1], d));
            // Text in any other column makes the row real data.
            t.Rows[1]["C12"] = "担保";
            Assert.False(SortUtility.IsDelRow(t.Rows[1], d));
        }

        private static string[] ListOrder(DataManager d, string fieldNo)
        {
            // The FieldNo is concatenated straight into the filter expression. Ordering by SortKey
            // gives the list order that sorts follow.
            return d.T.Tables["ListData"].Select("FieldNo = '" + fieldNo + "'", "SortKey").Select(r => r["DispData"].ToString()).ToArray();
        }

        /// <summary>Types a value into a list field the way the input screens do: into the list, then the adjustment.</summary>
        private static void Type(DataManager d, string fieldNo, DataRow row, string value)
        {
            // The cell, the field's list and the adjustment are updated in that order.
            // AddListAdjustment reads the list just written back through L[row].
            row[Utility.GetColumnName(fieldNo)] = value;
            string[,] list = d[fieldNo].L[row];
            list[0, 0] = value;
            d[fieldNo].L[row] = list;
            SortUtility.AddListAdjustment(d, fieldNo);
        }

        [Fact]
        public void NewMasterEntryIsAddedToListDataOnceIgnoringSpaces()
        {
            DataManager d = Ukarii();
            DataTable t = d.T.Tables["UKARII1"];
            Type(d, "UKARII_D_1_C4", t.Rows[0], "ぎんこう");
            // This value contains a full-width space.
            Type(d, "UKARII_D_1_C4", t.Rows[2], "こ　じん");
            // Typing an existing value again must not add a second entry.
            Type(d, "UKARII_D_1_C4", t.Rows[0], "ぎんこう");
            Assert.Equal(new[] { "ぎんこう", "こ　じん" }, ListOrder(d, "UKARII_D_1_C4"));
            // New entries get consecutive SortKeys from 0 in the order they were typed.
            Assert.Equal(new[] { 0, 1 }, d.T.Tables["ListData"].Select("", "SortKey").Select(r => (int)r["SortKey"]).ToArray());

            // Changing the stored entry to a half-width space still matches the full-width typed
            // value, so no third row appears.
            d.T.Tables["ListData"].Rows[1]["DispData"] = "こ じん";
            SortUtility.AddListAdjustment(d, "UKARII_D_1_C4");
            Assert.Equal(2, d.T.Tables["ListData"].Rows.Count);
        }

        [Fact]
        public void MovingAnEntryInTheListOrderDialogChangesTheListSort()
        {
            DataManager d = Ukarii();
            DataTable t = d.T.Tables["UKARII1"];
            Type(d, "UKARII_D_1_C4", t.Rows[0], "ぎんこう");
            Type(d, "UKARII_D_1_C4", t.Rows[2], "こじん");
            // List entry 1 sorts by 区分 in ListData order, not text order. Rows keep their earlier
            // order within a group, for example 300 before 500.
            Sort(d, 1, null);
            Assert.Equal(new[] { "B銀行", "C信金", "A商事", "D物産", "" }, Column(d, "C5"));

            using (FormSortList form = new FormSortList(d, "UKARII_D_1_C4"))
            {
                form.Show();
                Find<ListBox>(form, "listBox1").SelectedIndex = 1;
                // The top button moves the selected entry, こじん, to the head of the list.
                Find<Button>(form, "ultraButtonTop").PerformClick();
                Find<Button>(form, "buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { "こじん", "ぎんこう" }, ListOrder(d, "UKARII_D_1_C4"));
            Sort(d, 1, null);
            // The same list entry now puts the こじん rows first.
            Assert.Equal(new[] { "A商事", "D物産", "B銀行", "C信金", "" }, Column(d, "C5"));
        }

        [Fact]
        public void NewDataGetsTheDefaultSortSettingsAndTheListOrderOfTheMasters()
        {
            DataManager d = Program.NewData();
            Assert.Equal(new[] { "科目", "UKARIB_D_1_C4", "1", "科目計", "1", "0" }, new[]
            {
                d["UKARIB_T_0_ItemName1"].S, d["UKARIB_T_0_FieldName1"].S, d["UKARIB_T_0_IsSubTotal1"].S,
                d["UKARIB_T_0_SubTotalName1"].S, d["UKARIB_T_0_IsSubTotalPrint"].S, d["UKARIB_T_0_TotalPrint"].S,
            });
            Assert.Equal("0", d["UGENSE_T_0_IsSubTotalPrint"].S);
            // Building new data with default settings must not count as a user change.
            Assert.False(d.Modified);

            // A list set with a null row key is what SetDefaultData copies into ListData.
            d["UHOKA1_D_1_C4"].L[null] = new[,] { { "雑収入", "" } };
            SortUtility.SetDefaultData(d);
            Assert.Equal(new[] { "雑収入" }, ListOrder(d, "UHOKA1_D_1_C4"));
        }

        private static FormSubTotalSettei SubTotal(DataManager d)
        {
            // The caller owns the form and must dispose it.
            FormSubTotalSettei form = new FormSubTotalSettei("UKARIB", d, d.MessageMan);
            form.Show();
            return form;
        }

        private static void Level(Form form, int n, string item, string name)
        {
            Find<ComboBox>(form, "SubTotalItem" + n).Text = item;
            Find<ComboBox>(form, "SubTotalName" + n).Text = name;
        }

        [Fact]
        public void SubtotalDialogStoresItsThreeLevelsAndTheGrandTotal()
        {
            DataManager d = Program.NewData();
            using (FormSubTotalSettei form = SubTotal(d))
            {
                Level(form, 1, "科目", "(科目)計");
                Level(form, 2, "相手先・名称", "小計");
                // A level with an empty name is stored with IsSubTotal "0" but keeps its item
                // name.
                Level(form, 3, "相手先・所在地", "");
                Find<CheckBox>(form, "chk_TotalPrint").Checked = true;
                // FieldName2 is filled in from the chosen item, giving UKARIB_D_1_C5. The test
                // only sets the item and name texts.
                Find<Button>(form, "buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { "科目", "(科目)計", "1", "相手先・名称", "UKARIB_D_1_C5", "小計", "1", "相手先・所在地", "", "0", "1" }, new[]
            {
                d["UKARIB_T_0_ItemName1"].S, d["UKARIB_T_0_SubTotalName1"].S, d["UKARIB_T_0_IsSubTotal1"].S,
                d["UKARIB_T_0_ItemName2"].S, d["UKARIB_T_0_FieldName2"].S, d["UKARIB_T_0_SubTotalName2"].S,
                d["UKARIB_T_0_IsSubTotal2"].S, d["UKARIB_T_0_ItemName3"].S, d["UKARIB_T_0_SubTotalName3"].S,
                d["UKARIB_T_0_IsSubTotal3"].S, d["UKARIB_T_0_TotalPrint"].S,
            });
            Assert.True(d.Modified);
        }

        [Fact]
        public void ChangingALevelUnderBatchPrintAsksAndTheAnswerDecides()
        {
            DataManager d = Program.NewData();
            // SS is used to switch batch printing and the print limit on for UKARIB before the
            // dialog opens.
            d["UKARIB_T_0_IsALLPrint"].SS = "1";
            d["UKARIB_T_0_IsPrintLimit"].SS = "1";
            Func<string, string> previous = MessageManager.AutoAnswer;
            try
            {
                foreach (string answer in new[] { "UCHIWAKE009Cancel", "UCHIWAKE009OK" })
                {
                    // Only UCHIWAKE009 gets the answer under test. Every other code falls through
                    // to the hook that was active before the test.
                    MessageManager.AutoAnswer = code => code == "UCHIWAKE009" ? answer : previous(code);
                    using (FormSubTotalSettei form = SubTotal(d))
                    {
                        ComboBox item2 = Find<ComboBox>(form, "SubTotalItem2");
                        // Focus is set before the text change, the same way a user would edit the
                        // field.
                        item2.Focus();
                        item2.Text = "相手先・名称";
                        Find<Button>(form, "buttonOK").PerformClick();
                    }
                    // The prompt must appear on both passes, including after the Cancel pass.
                    Assert.Equal("UCHIWAKE009", MessageManager.LastCode);
                }
            }
            finally
            {
                MessageManager.AutoAnswer = previous;
            }
            // After the OK pass, the new level 2 is stored and both batch-print flags are cleared
            // to "0".
            Assert.Equal(new[] { "相手先・名称", "0", "0" }, new[]
            {
                d["UKARIB_T_0_ItemName2"].S, d["UKARIB_T_0_IsALLPrint"].S, d["UKARIB_T_0_IsPrintLimit"].S,
            });
        }
    }
}
