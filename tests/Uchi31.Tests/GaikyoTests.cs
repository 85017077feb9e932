using System;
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
    /// The business-overview sheet (Table_GGAIKY) opened from the main window's tree: its sections (GAIK00…GAIK19),
    /// Page Up/Down, the cursor routes across section borders, and values typed into it reaching the data and totals.
    /// </summary>
    public class GaikyoTests
    {
        private static readonly MethodInfo ProcessCmdKey = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);

        private static readonly MethodInfo ProcessKeyMessage = typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic);

        private static Table_GGAIKY Open(string id_)
        {
            FormMain main = TestData.NewMain();
            main.Show();
            return (Table_GGAIKY)main.OpenChild(id_, id_);
        }

        private static laTextBox Editor(Form form_)
        {
            return form_.Controls.OfType<laTextBox>().SingleOrDefault(c => c.Visible);
        }

        /// <summary>A key on the text editor as the cursor keys reach it (Tab, Enter, arrows).</summary>
        private static void Press(Control editor_, Keys keys_)
        {
            Message msg = Message.Create(editor_.Handle, 0x100, (IntPtr)(int)(keys_ & Keys.KeyCode), IntPtr.Zero);
            Assert.True((bool)ProcessCmdKey.Invoke(editor_, new object[] { msg, keys_ }));
        }

        /// <summary>A key that the editor does not take (Page Up/Down): it goes to the form's KeyDown (KeyPreview).</summary>
        private static void PressOnForm(Control editor_, Keys key_)
        {
            Message msg = Message.Create(editor_.Handle, 0x100, (IntPtr)(int)key_, IntPtr.Zero);
            ProcessKeyMessage.Invoke(editor_, new object[] { msg });
        }

        private static void Type(FormMDIBase form_, string fieldNo_, string text_)
        {
            form_.MoveFieldNo(fieldNo_);
            laTextBox editor = Editor(form_);
            editor.Text = text_;
            Press(editor, Keys.Tab);
        }

        private static string Selected(Form form_)
        {
            TreeView tree = form_.MdiParent.Controls.OfType<TreeView>().Single();
            return tree.SelectedNode == null ? null : tree.SelectedNode.Name;
        }

        /// <summary>The section the cursor is in: the sheet's NameSub, the tree's node, and the row at the top of the view.</summary>
        private static void AssertSection(Table_GGAIKY form_, string id_, string row_)
        {
            Assert.Equal(id_ + "_GAIKY", form_.NameSub);
            Assert.Equal(id_ + "_GAIKY", Selected(form_));
            Assert.Equal(row_, form_.Row.Name);
        }

        [Fact]
        public void Sections_TreeNodePageKeysAndBorderMoves()
        {
            Table_GGAIKY form = Open("GAIK05");
            try
            {
                AssertSection(form, "GAIK05", "row5");
                Assert.InRange(form.Row.Top, -2, 2);

                // MoveIndex from the tree on the open sheet; the second half begins after GAIK11.
                ((FormMain)form.MdiParent).OpenChild("GAIK11", "");
                AssertSection(form, "GAIK11", "row9");
                // 裏面 and 表面 move to the first section of their half; 電子申告 has no screen and no node.
                ((FormMain)form.MdiParent).OpenChild("GAIKY1", "");
                AssertSection(form, "GAIK12", "row10");
                ((FormMain)form.MdiParent).OpenChild("GAIKY0", "");
                AssertSection(form, "GAIK00", "row1");
                Assert.Empty(form.MdiParent.Controls.OfType<TreeView>().Single().Nodes.Find("DKIHON_DENSHI", true));
                ((FormMain)form.MdiParent).OpenChild("GAIK11", "");
                Assert.InRange(form.Row.Top, -2, 2);
                PressOnForm(Editor(form), Keys.PageDown);
                AssertSection(form, "GAIK12", "row10");
                PressOnForm(Editor(form), Keys.PageUp);
                PressOnForm(Editor(form), Keys.PageUp);
                AssertSection(form, "GAIK10", "row8");

                // Up from the first amount of the main accounts goes to the 有 box of the section above it.
                Press(Editor(form), Keys.Up);
                AssertSection(form, "GAIK09", "row19");
                Assert.Null(Editor(form));

                // Shift+Tab from the first field of a section goes to the last field of the one before.
                form.MoveIndex("GAIK02");
                Assert.Equal("GGAIKY_T_3_1_8", Editor(form).Cell.FieldName);
                Press(Editor(form), Keys.Shift | Keys.Tab);
                AssertSection(form, "GAIK01", "row2");
                Assert.Equal("GGAIKY_T_2_1_1", Editor(form).Cell.FieldName);

                // Down from a monthly column's last line leaves the table; Shift+Tab comes back to its last cell.
                form.MoveFieldNo("GGAIKY_T_39_9_15");
                Press(Editor(form), Keys.Down);
                AssertSection(form, "GAIK19", "row18");
                Press(Editor(form), Keys.Shift | Keys.Tab);
                Assert.Equal("GGAIKY_T_39_10_15", Editor(form).Cell.FieldName);
                Assert.Equal("GAIK18_GAIKY", form.NameSub);
            }
            finally
            {
                form.D.Modified = false;
                form.MdiParent.Close();
            }
        }

        [Fact]
        public void TypedValues_ReachTheDataWithTotalsMonthsAndExclusiveBoxes()
        {
            Table_GGAIKY form = Open("GAIK04");
            try
            {
                Type(form, "GGAIKY_T_7_2_1", "3");
                Type(form, "GGAIKY_T_7_2_2", "4");
                Type(form, "GGAIKY_T_7_4_2", "2");
                Assert.Equal(9m, form.D["GGAIKY_T_7_4_4"].C);

                Type(form, "GGAIKY_T_24_1_1", "1,000");
                Type(form, "GGAIKY_T_24_1_3", "300");
                Assert.Equal(700m, form.D["GGAIKY_T_24_1_11"].C);

                Type(form, "GGAIKY_T_39_1_2", "4");
                Type(form, "GGAIKY_T_39_2_2", "100");
                Type(form, "GGAIKY_T_39_2_13", "50");
                Assert.Equal("5", form.D["GGAIKY_T_39_1_3"].S);
                Assert.Equal("3", form.D["GGAIKY_T_39_1_13"].S);
                Assert.Equal(150m, form.D["GGAIKY_T_39_2_14"].C);

                // 有 then 無 of one group: the data and the boxes keep only the last.
                CheckBox yes = (CheckBox)form.Controls.Find("laCheckBox39", true).Single();
                CheckBox no = (CheckBox)form.Controls.Find("laCheckBox40", true).Single();
                yes.Checked = true;
                Assert.Equal("1", form.D["GGAIKY_T_1_2_1"].S);
                no.Checked = true;
                Assert.Equal("0", form.D["GGAIKY_T_1_2_1"].S);
                Assert.Equal("1", form.D["GGAIKY_T_1_2_2"].S);
                Assert.False(yes.Checked);
            }
            finally
            {
                form.D.Modified = false;
                form.MdiParent.Close();
            }
        }
    }
}
