/*
 * Table-driven checks of more statement screens: one theory types field values and compares the
 * data and totals they produce, and another presses a key in a chosen cell and checks where the
 * cursor lands. Each case opens its own shown FormMain and screen and closes the main window in
 * finally. The helpers repeat those of ScreenTests, except that Type always leaves the cell with
 * Tab.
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
    /// Statement screens, part 2: each screen opened from the main window, a value typed through its editor, the data and
    /// the total (or computed column) it feeds; the cursor jumps the screens set up.
    /// </summary>
    public class ScreenTests2
    {
        /// <summary>
        /// typed: "field=text;…" (row 0 for detail fields); expected: "name=value;…", a T field or a column of row 0.
        /// </summary>
        [Theory]
        [InlineData("UGENSE", "UGENSE_D_1_C10=令和;UGENSE_D_1_C5=5;UGENSE_D_1_C6=4;UGENSE_D_1_C7=給;UGENSE_D_1_C8=12000", "C4=5;C11=2023;C9=1;C8=12000")]
        [InlineData("UHOKA1", "UHOKA1_D_1_C4=雑収入;UHOKA1_D_1_C6=1500", "C4=雑収入;UHOKA1_T_1_1_1=1500")]
        [InlineData("UHOKA2", "UHOKA2_D_1_C6=2500", "UHOKA2_T_1_1_1=2500")]
        [InlineData("UHOKA3", "UHOKA3_D_1_C6=3500", "UHOKA3_T_1_1_1=3500")]
        [InlineData("UHOKA4", "UHOKA4_D_1_C6=4500", "UHOKA4_T_1_1_1=4500")]
        [InlineData("UHOKA5", "UHOKA5_D_1_C6=5500", "UHOKA5_T_1_1_1=5500")]
        [InlineData("UHOUSY", "UHOUSY_D_1_C11=100;UHOUSY_D_1_C12=200;UHOUSY_D_1_C16=50;UHOUSY_T_2_1_1=300;UHOUSY_T_2_1_2=40", "C10=300;UHOUSY_T_1_1_1=300;UHOUSY_T_1_7_1=50;UHOUSY_T_2_1_4=340")]
        [InlineData("UKARII", "UKARII_D_1_C8=1000;UKARII_D_1_C9=30;UKARII_D_1_C10=1.5", "C10=1.5;UKARII_T_1_1_1=1000;UKARII_T_1_2_1=30")]
        [InlineData("UKARIU", "UKARIU_D_1_C8=700", "UKARIU_T_1_1_1=700")]
        [InlineData("UKENRI", "UKENRI_D_1_C13=平成;UKENRI_D_1_C7=30;UKENRI_D_1_C10=800", "C6=4;C14=2018;C10=800")]
        [InlineData("UKOTEI", "UKOTEI_D_1_C22=令和;UKOTEI_D_1_C10=2;UKOTEI_D_1_C16=昭和;UKOTEI_D_1_C17=60", "C9=5;C23=2020;C21=3;C24=1985")]
        [InlineData("USITEG", "USITEG_D_1_C17=令和;USITEG_D_1_C6=6;USITEG_D_1_C15=900", "C5=5;USITEG_T_1_1_1=900")]
        [InlineData("USIYOU", "USIYOU_D_1_C4=特許;USIYOU_D_1_C5=権;USIYOU_D_1_C25=令和;USIYOU_D_1_C17=6", "C24=特許権;C16=5;C29=2024")]
        [InlineData("UTOTIU", "UTOTIU_D_1_C17=5000;UTOTIU_D_1_C18=300", "C20=5300")]
        [InlineData("UURIAG", "UURIAG_D_1_C10=1000;UURIAG_D_1_C11=200;UURIAG_D_1_C12=7", "UURIAG_T_1_1_1=1000;UURIAG_T_1_1_2=200;UURIAG_T_1_1_3=7")]
        [InlineData("UYATIN", "UYATIN_D_1_C19=令和;UYATIN_D_1_C10=6;UYATIN_D_1_C20=令和;UYATIN_D_1_C14=7;UYATIN_D_1_C17=120000", "C9=5;C21=2024;C22=2025;C17=120000")]
        [InlineData("UZAEKI", "UZAEKI_D_1_C5=受取保険金;UZAEKI_D_1_C8=600", "C5=受取保険金;C8=600")]
        [InlineData("UZASON", "UZASON_D_1_C8=400", "C8=400")]
        [InlineData("UKAIKA", "UKAIKA_D_1_C7=2000;UKAIKA_T_1_1_6=令和", "UKAIKA_T_3_1_1=2000;UKAIKA_T_1_1_1=5")]
        public void TypedValueReachesDataAndTotal(string id, string typed, string expected)
        {
            // Cases trace values through the calculators: UGENSE's 令和 5 gives 2023 in C11,
            // UKENRI's 平成 30 gives 2018, UKOTEI's 昭和 60 gives 1985, USIYOU joins 特許 and 権 into
            // C24, UTOTIU adds 5000 + 300 into C20, and UHOUSY's UHOUSY_T_2_1_4 is 300 + 40.
            FormMDIBase form = Open(id);
            try
            {
                foreach (string pair in typed.Split(';'))
                {
                    string[] kv = pair.Split('=');
                    // Fields are typed in the order listed, so an era goes in before the year that
                    // follows it.
                    Type(form, kv[0], 0, kv[1]);
                }
                // The detail table is named by the id plus 1, such as UGENSE1; its first displayed
                // row is the one checked.
                DataRow row = form.D.T.Tables[id + "1"].Select("", "VIEWIDX")[0];
                foreach (string pair in expected.Split(';'))
                {
                    string[] kv = pair.Split('=');
                    // A name containing an underscore is a DataManager field read as text; any
                    // other name is a column of row 0.
                    string actual = kv[0].Contains("_") ? form.D[kv[0]].S : row[kv[0]].ToString();
                    // A value passes on equal text or on equal decimal value, so an expected 1.5
                    // matches 1.50, and 12000 matches a stored 12000.00.
                    Assert.True(kv[1] == actual || decimal.TryParse(actual, out decimal a) && a == decimal.Parse(kv[1]), pair + " but " + actual);
                }
            }
            finally
            {
                form.MdiParent.Close();
            }
        }

        /// <summary>
        /// The jumps of each screen's FormMDIBase_MovingCell, pressed in the editor: from (field, row) to (field, row);
        /// row -1 is the last row, -2 a footer field.
        /// </summary>
        [Theory]
        [InlineData("UKARII", "UKARII_D_1_C12", -1, Keys.Tab, "UKARII_T_1_2_1", -2)]
        [InlineData("UKARII", "UKARII_T_1_2_1", -2, Keys.Tab | Keys.Shift, "UKARII_D_1_C12", -1)]
        [InlineData("UKARII", "UKARII_D_1_C10", 0, Keys.Down, "UKARII_D_1_C9", 1)]
        [InlineData("UHOUSY", "UHOUSY_D_1_C16", -1, Keys.Return, "UHOUSY_T_2_1_1", -2)]
        [InlineData("UHOUSY", "UHOUSY_T_2_1_1", -2, Keys.Return | Keys.Shift, "UHOUSY_D_1_C16", -1)]
        [InlineData("UHOUSY", "UHOUSY_D_1_C7", 3, Keys.Up, "UHOUSY_D_1_C8", 2)]
        [InlineData("UKOTEI", "UKOTEI_D_1_C11", 2, Keys.Up, "UKOTEI_D_1_C16", 1)]
        [InlineData("UKOTEI", "UKOTEI_D_1_C18", 2, Keys.Down, "UKOTEI_D_1_C13", 3)]
        [InlineData("UKOTEI", "UKOTEI_D_1_C16", 2, Keys.Down, "UKOTEI_D_1_C22", 3)]
        [InlineData("UYATIN", "UYATIN_D_1_C17", 0, Keys.Down, "UYATIN_D_1_C19", 1)]
        [InlineData("UYATIN", "UYATIN_D_1_C15", 1, Keys.Up, "UYATIN_D_1_C17", 0)]
        [InlineData("UTOTIU", "UTOTIU_D_1_C16", 1, Keys.Up, "UTOTIU_D_1_C18", 0)]
        [InlineData("UTOTIU", "UTOTIU_D_1_C5", 1, Keys.Up, "UTOTIU_D_1_C6", 0)]
        [InlineData("UURIAG", "UURIAG_D_1_C12", 0, Keys.Down, "UURIAG_D_1_C10", 1)]
        public void MovingCellJumps(string id, string from, int fromRow, Keys key, string to, int toRow)
        {
            FormMDIBase form = Open(id);
            try
            {
                // Index of the last detail row, used where a case gives row -1.
                int last = form.D.T.Tables[id + "1"].Rows.Count - 1;
                // -1 becomes the last row; -2, a footer field, is raised to row 0 by Math.Max.
                form.MoveFieldNo(from, fromRow == -1 ? last : Math.Max(fromRow, 0));
                Press(Editor(form), key);
                Control editor = Editor(form);
                // The landing editor may be a text box or a combo, and either one exposes its
                // Cell.
                Assert.Equal(to, editor is laTextBox ? ((laTextBox)editor).Cell.FieldName : ((laComboBox)editor).Cell.FieldName);
                // A footer target (-2) has its field checked but not its row.
                if (toRow != -2)
                {
                    Assert.Equal(toRow == -1 ? last : toRow, form.GetActiveRowIndex());
                }
            }
            finally
            {
                form.MdiParent.Close();
            }
        }

        /// <summary>
        /// Reached by reflection because ProcessCmdKey is protected; Invoke dispatches to the
        /// editor's override.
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
            return form_.Controls.Cast<Control>().Single(c => (c is laTextBox || c is laComboBox) && c.Visible);
        }

        private static void Press(Control editor_, Keys keys_)
        {
            // 0x100 is WM_KEYDOWN; modifiers are kept only in keyData.
            Message msg = Message.Create(editor_.Handle, 0x100, (IntPtr)(int)(keys_ & Keys.KeyCode), IntPtr.Zero);
            Assert.True((bool)ProcessCmdKey.Invoke(editor_, new object[] { msg, keys_ }));
        }

        /// <summary>Puts the cursor on the cell, types the text into the editor and leaves with Tab, as the user does.</summary>
        private static void Type(FormMDIBase form_, string fieldNo_, int row_, string text_)
        {
            form_.MoveFieldNo(fieldNo_, row_);
            Control editor = Editor(form_);
            editor.Text = text_;
            Press(editor, Keys.Tab);
        }
    }
}
