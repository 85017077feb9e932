/*
 * Checks that renaming the free sheets その他(1)～(5) through FormNameEdit reaches the menu table, the
 * main window's tree, the saved file and the printed title, and that read-only data is left alone.
 * EditAndOK sets the named text boxes of a dialog that is never shown, then invokes its private OK
 * handler by reflection. Only the tree test needs a main window; the others work on data from
 * TestData.NewData.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Uchi31;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// 帳票名の編集: その他(1)～(5) の印刷タイトルとメニュー名。
    /// </summary>
    public class NameEditTests
    {
        /// <summary>画面の欄に入れて OK を押したときと同じ処理を通す。</summary>
        private static void EditAndOK(DataManager d_, params string[] textAndValue_)
        {
            using (FormNameEdit form = new FormNameEdit(d_))
            {
                // textAndValue_ alternates control names and texts, so it must have an even
                // length.
                for (int i = 0; i < textAndValue_.Length; i += 2)
                {
                    form.Controls.Find(textAndValue_[i], true)[0].Text = textAndValue_[i + 1];
                }
                // The handler gets null for both sender and event arguments.
                typeof(FormNameEdit).GetMethod("buttonOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
            }
        }

        [Fact]
        public void RenameReachesMainMenuTreeAndPrintTitle()
        {
            FormMain main = TestData.NewMain();
            EditAndOK(main.D, "txtPrintTitle2", "未払配当金の内訳書", "txtMenuTitle2", "未払配当金");
            // EditAndOK changes only the data, so the tree is refreshed before its node texts are
            // checked; UHOKA1, not renamed, must keep its default name.
            main.RefreshSheetNames();

            // The menu name lives in the MEI column of the MainMenu row with ID UHOKA2 and KUBUN
            // UCHI, and the print title in UHOKA2_T_0_PrintName.
            Assert.Equal("未払配当金", (string)main.D.T.Tables["MainMenu"].Select("ID = 'UHOKA2' AND KUBUN = 'UCHI'")[0]["MEI"]);
            Assert.Equal("未払配当金の内訳書", main.D["UHOKA2_T_0_PrintName"].S);
            Assert.True(main.D.Modified);
            TreeView tree = (TreeView)main.Controls.Find("treeView1", true)[0];
            Assert.Equal("未払配当金", tree.Nodes.Find("UHOKA2_UCHI", true)[0].Text);
            Assert.Equal("その他(1)", tree.Nodes.Find("UHOKA1_UCHI", true)[0].Text);

            string file = Path.Combine(Path.GetTempPath(), "NameEditTests.uchi31");
            main.D.Save(file);
            DataManager reopened = DataManager.Load(file);
            File.Delete(file);
            Assert.Equal("未払配当金", FormNameEdit.GetUHOKAMenuName("UHOKA2", reopened));
            Assert.Equal("未払配当金の内訳書", reopened["UHOKA2_T_0_PrintName"].S);
        }

        [Fact]
        public void RenamedSheetPrintsWithItsTitleAndMenuName()
        {
            DataManager d = TestData.NewData();
            EditAndOK(d, "txtPrintTitle3", "仮払税金の内訳書", "txtMenuTitle3", "仮払税金");

            // The loaded print class takes the menu name as DocumentName, and the rendered first
            // page's UHOKA3_S_PrintName record carries the print title; the bitmap only supplies a
            // Graphics to render on.
            PrintClass print = PrintUchiwake.Load("UHOKA3", d);
            Assert.Equal("仮払税金", print.DocumentName);
            HandDocument doc = new HandDocument();
            doc.DrawClassList.AddRange(print.DrawClasses);
            using (Bitmap bmp = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                OutRecClass title = doc.RenderPage(g, 0).Single(r => r.FieldName.ToString() == "UHOKA3_S_PrintName");
                Assert.Equal("仮払税金の内訳書", title.Text[0]);
            }
        }

        [Fact]
        public void ReadOnlyDataIsNotRenamed()
        {
            DataManager d = TestData.NewData();
            d.IsReadOnly = true;
            // With IsReadOnly set, OK must change neither the menu name nor the modified flag.
            EditAndOK(d, "txtMenuTitle1", "変更");
            Assert.Equal("その他(1)", FormNameEdit.GetUHOKAMenuName("UHOKA1", d));
            Assert.False(d.Modified);
        }

        [Fact]
        public void GetUHOKAMenuNameReadsOnlyTheFreeSheets()
        {
            DataManager d = TestData.NewData();
            // Clearing sheet 5's menu title gives "" for UHOKA5, while UHOKA4 keeps its default. A
            // non-free sheet such as UYOKIN also gives "", and so does a null data argument.
            EditAndOK(d, "txtMenuTitle5", "");
            Assert.Equal("その他(4)", FormNameEdit.GetUHOKAMenuName("UHOKA4", d));
            Assert.Equal("", FormNameEdit.GetUHOKAMenuName("UHOKA5", d));
            Assert.Equal("", FormNameEdit.GetUHOKAMenuName("UYOKIN", d));
            Assert.Equal("", FormNameEdit.GetUHOKAMenuName("DATLST", null));
        }
    }
}
