/*
 * Drives FormTextIO's private members through reflection to export statements to a temporary
 * folder and import them into fresh data. Run sets the format radios, folder label and statement
 * check boxes, then calls the OK handler directly. For an import it calls InputSetting first. Fill
 * writes rows as column/value pairs, and Rows and Dump read the non-blank rows back in VIEWIDX
 * order so two DataManagers can be compared as text. Results are checked through the files'
 * Shift_JIS lines, the calculated totals and MessageManager.LastCode. Tests that change the static
 * AutoAnswer hook restore it in finally.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// Text export and import through FormTextIO as the main window opens it: the dialog's OK handler on checked statements
    /// and a chosen folder.
    /// </summary>
    public class TextIOTests
    {
        private static T Get<T>(FormTextIO form_, string name_)
        {
            // Only non-public instance fields are searched. A name that no longer exists gives a
            // null FieldInfo, and the test fails with a NullReferenceException.
            return (T)typeof(FormTextIO).GetField(name_, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form_);
        }

        private static void Call(FormTextIO form_, string name_, params object[] args_)
        {
            // Invoke needs args_ to match the private method's parameters, for example the sender
            // and EventArgs of an event handler.
            typeof(FormTextIO).GetMethod(name_, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form_, args_);
        }

        private static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each test gets a folder of
            // its own and no files left over from another test.
            string dir = Path.Combine(Path.GetTempPath(), "textio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Opens the dialog on the main window's data, picks the folder and the statements, and presses OK.</summary>
        private static void Run(FormMain main_, FormTextIO.TextIO type_, string dir_, params string[] ids_)
        {
            Run(main_, type_, dir_, false, ids_);
        }

        private static void Run(FormMain main_, FormTextIO.TextIO type_, string dir_, bool tab_, params string[] ids_)
        {
            using (FormTextIO form = new FormTextIO(main_, type_, main_.D, main_.D.MessageMan, main_.Calc))
            {
                // tab_ true selects tab-separated .txt files, and false selects .csv.
                Get<RadioButton>(form, "radio_Text").Checked = tab_;
                Get<RadioButton>(form, "radio_CSV").Checked = !tab_;
                Get<Label>(form, "label_Directory").Text = dir_;
                // For an import only, InputSetting runs after the folder is in the label and
                // before any statement is ticked.
                if (type_ == FormTextIO.TextIO.読込)
                {
                    Call(form, "InputSetting");
                }
                foreach (string id in ids_)
                {
                    Get<CheckBox>(form, "check_" + id).Checked = true;
                }
                // The form is passed as sender, as a real click would pass it. The handler does
                // all the work, so the dialog is never shown.
                Call(form, "buttonOK_Click", form, EventArgs.Empty);
            }
        }

        private static DataRow[] Rows(DataManager d_, string table_)
        {
            // Blank padding rows are dropped, so tables padded to different lengths still compare
            // equal.
            return d_.T.Tables[table_].Select("", "VIEWIDX").Where(r => !DataManager.IsBlankRow(r)).ToArray();
        }

        private static string Dump(DataManager d_, string table_)
        {
            // Each row lists the values of the columns whose names start with "C" or "A_", joined
            // by "|". Rows are joined by "\n". The attribute columns are included so a lost A_
            // flag also shows up as a difference.
            return string.Join("\n", Rows(d_, table_).Select(r => string.Join("|", r.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName.StartsWith("C") || c.ColumnName.StartsWith("A_")).Select(c => r[c].ToString()))));
        }

        private static void Fill(DataManager d_, string table_, params object[][] rows_)
        {
            // Each object[] alternates column name and value. { "C4", "甲銀行", "C8", 1000000m }
            // fills two cells of one row. Rows are taken in VIEWIDX order.
            d_.CreateInitDBRows(table_, rows_.Length);
            DataRow[] rows = d_.T.Tables[table_].Select("", "VIEWIDX");
            for (int i = 0; i < rows_.Length; i++)
            {
                for (int j = 0; j < rows_[i].Length; j += 2)
                {
                    rows[i][(string)rows_[i][j]] = rows_[i][j + 1];
                }
            }
        }

        [Fact]
        public void Export_ThenImportIntoOtherData_GivesBackTheRowsAndTotals_AndTheOpenScreenShowsThem()
        {
            FormMain source = TestData.NewMain();
            Fill(source.D, "UYOKIN1",
                new object[] { "C4", "甲銀行", "C5", "本店", "C6", "普通", "C7", "1234567", "C8", 1000000m, "C9", "運転資金" },
                new object[] { "C4", "乙信用金庫", "C5", "駅前支店", "C6", "定期", "C7", "7654321", "C8", 500000m });
            Fill(source.D, "UKARIB1", new object[] { "C4", "仮払金", "C5", "丙株式会社", "C6", "東京都", "C8", 30000m });
            Fill(source.D, "UTANAO1",
                new object[] { "C4", "商品", "C5", "部品Ａ", "C6", "3", "C7", "個", "C8", "1.5", "C9", 4m },
                new object[] { "C4", "製品", "C5", "部品Ｂ", "C6", "2", "C7", "個", "C8", "100", "A_C9", (int)FieldAttribute.Writed, "C9", 250m });
            // The totals are calculated before export so the source has its computed values.
            CalculateMain.AllExecute(source.D, EventArgs.Empty);
            string dir = NewFolder();

            Run(source, FormTextIO.TextIO.出力, dir, "UYOKIN", "UKARIB", "UTANAO");

            // UCHIWAKE006 is the last message the export shows.
            Assert.Equal("UCHIWAKE006", MessageManager.LastCode);
            string[] lines = File.ReadAllLines(Path.Combine(dir, "預貯金.csv"), Encoding.GetEncoding("Shift_JIS"));
            // The first line holds the column titles and the second the identifier line. Each data
            // row follows, and an empty last field still leaves its trailing comma.
            Assert.Equal(new[] { "金融機関名,支店名,預貯金種類,口座番号,期末現在高,摘要", "YK01,YK02,YK03,YK04,YK05,YK06", "甲銀行,本店,普通,1234567,1000000,運転資金", "乙信用金庫,駅前支店,定期,7654321,500000," }, lines);

            FormMain target = TestData.NewMain();
            target.Show();
            // The target already has one row before the import, so the test can check whether
            // imported rows are added or replace it.
            Fill(target.D, "UYOKIN1", new object[] { "C4", "既存銀行", "C8", 7m });
            FormMDIBase screen = target.OpenChild("UYOKIN", "UYOKIN");
            Run(target, FormTextIO.TextIO.読込, dir, "UYOKIN", "UKARIB", "UTANAO");

            Assert.Equal("UCHIWAKE011", MessageManager.LastCode);
            // The existing row stays first and the file's rows follow it.
            Assert.Equal("既存銀行||||7|\n" + Dump(source.D, "UYOKIN1"), Dump(target.D, "UYOKIN1"));
            Assert.Equal(Dump(source.D, "UKARIB1"), Dump(target.D, "UKARIB1"));
            Assert.Equal(Dump(source.D, "UTANAO1"), Dump(target.D, "UTANAO1"));
            // 1000000 + 500000 + 7 = 1500007, so the existing row's amount is part of the total.
            Assert.Equal(1500007m, target.D["UYOKIN_T_1_1_1"].C);
            Assert.Equal(source.D["UKARIB_T_1_1_1"].C, target.D["UKARIB_T_1_1_1"].C);
            // 254 is the sum of the two C9 values filled in, 4 and 250.
            Assert.Equal(254m, target.D["UTANAO_T_1_1_1"].C);
            // The screen opened before the import must show the imported rows.
            Assert.Contains(screen.RowList.OfType<Hand.Fendevio.Lambda.Controls.RowList>().First().DataRows, r => r["C4"].Equals("乙信用金庫"));

            // 既存のデータを削除してから読込む: the replaced table holds only the file's rows.
            using (FormTextIO form = new FormTextIO(target, FormTextIO.TextIO.読込, target.D, target.D.MessageMan, target.Calc))
            {
                Get<Label>(form, "label_Directory").Text = dir;
                Call(form, "InputSetting");
                Get<CheckBox>(form, "check_UYOKIN").Checked = true;
                Get<CheckBox>(form, "check_DeleteLoad").Checked = true;
                Call(form, "buttonOK_Click", form, EventArgs.Empty);
            }
            Assert.Equal(Dump(source.D, "UYOKIN1"), Dump(target.D, "UYOKIN1"));
            // The existing row's 7 is gone, leaving 1000000 + 500000.
            Assert.Equal(1500000m, target.D["UYOKIN_T_1_1_1"].C);
            target.Close();
        }

        [Fact]
        public void Overview_ExportAsTabText_ThenImport_GivesBackItsSingleValuesAndTheirTotals()
        {
            FormMain source = TestData.NewMain();
            source.D["GGAIKY_T_24_1_1"].S = "50000000";
            source.D["GGAIKY_T_24_1_3"].S = "30000000";
            source.D["GGAIKY_T_39_1_2"].S = "4";
            source.D["GGAIKY_T_39_2_1"].S = "商品";
            source.D["GGAIKY_T_39_2_2"].S = "1200";
            source.D["GGAIKY_T_39_2_3"].S = "800";
            string dir = NewFolder();

            // Two statements are exported as tab-separated text.
            Run(source, FormTextIO.TextIO.出力, dir, true, "GSYUYO", "GTKURI");

            string[] lines = File.ReadAllLines(Path.Combine(dir, "概況書月別売上高.txt"), Encoding.GetEncoding("Shift_JIS"));
            // The file has a title line, an identifier line and one data line.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("GB001\tGB002\t", lines[1]);
            Assert.StartsWith("4\t商品\t", lines[2]);

            FormMain target = TestData.NewMain();
            Run(target, FormTextIO.TextIO.読込, dir, true, "GSYUYO", "GTKURI");

            Assert.Equal("UCHIWAKE011", MessageManager.LastCode);
            // 50000000 − 30000000 = 20000000. The difference field is not in the file and is
            // worked out again after the import.
            Assert.Equal(20000000m, target.D["GGAIKY_T_24_1_11"].C);
            Assert.Equal("商品", target.D["GGAIKY_T_39_2_1"].S);
            Assert.Equal(source.D["GGAIKY_T_39_2_14"].C, target.D["GGAIKY_T_39_2_14"].C);
            // 1200 + 800 = 2000, the same as the value calculated in the source.
            Assert.Equal(2000m, target.D["GGAIKY_T_39_2_14"].C);
        }

        [Fact]
        public void SelectAll_TicksTheStatementsWithRows_And役員給与等OnlyOnceASingleFieldIsTyped()
        {
            // 新規データは各帳票の設定 (<ID>_T_0_*) を持ち、計算が合計を 0 で書く: どちらも入力ではない。
            FormMain main = new FormMain(Program.NewData());
            Fill(main.D, "UYATIN1", new object[] { "C4", "家賃", "C17", 1000m });
            Fill(main.D, "UHOKA11", new object[] { "C4", "科目", "C6", 30000m });
            // After the calculation, statements without rows carry only zero totals, which must
            // not count as input.
            CalculateMain.AllExecute(main.D, EventArgs.Empty);
            using (FormTextIO form = new FormTextIO(main, FormTextIO.TextIO.出力, main.D, main.D.MessageMan, main.Calc))
            {
                UltraTabControl tabs = Get<UltraTabControl>(form, "ultraTabControl1");
                // Tab index 1 holds the statements whose check boxes are listed in ids.
                tabs.SelectedTab = tabs.Tabs[1];
                string[] ids = { "UURIAG", "UHOUSY", "UYATIN", "UHOKA1", "UHOKA2" };
                Call(form, "buttonAllSelect_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "UYATIN", "UHOKA1" }, ids.Where(id => Get<CheckBox>(form, "check_" + id).Checked).ToArray());

                main.D["UHOUSY_T_2_1_1"].S = "5";
                // Tab 1's IsSelect flag is cleared, so the second press starts from the same state
                // as the first.
                form.IsSelect[1] = false;
                Call(form, "buttonAllSelect_Click", form, EventArgs.Empty);
                // One typed single field is enough to have UHOUSY ticked.
                Assert.Equal(new[] { "UHOUSY", "UYATIN", "UHOKA1" }, ids.Where(id => Get<CheckBox>(form, "check_" + id).Checked).ToArray());
            }
        }

        [Fact]
        public void Import_FileWhoseIdentifierLineDoesNotMatch_IsRefusedWithUCHIWAKE015_AndReadOnlyDataIsNotChanged()
        {
            string dir = NewFolder();
            // The identifier line of this file does not match the statement. The 仮払金 file is
            // written to be accepted.
            File.WriteAllLines(Path.Combine(dir, "預貯金.csv"), new[] { "金融機関名,支店名", "XX01,XX02", "甲銀行,本店" }, Encoding.GetEncoding("Shift_JIS"));
            File.WriteAllLines(Path.Combine(dir, "仮払金.csv"), new[] { "科目,相手先名称（氏名）", "RB01,RB02", "仮払金,丁社" }, Encoding.GetEncoding("Shift_JIS"));
            FormMain main = TestData.NewMain();

            Run(main, FormTextIO.TextIO.読込, dir, "UYOKIN", "UKARIB");

            // One refused file stops the whole import. Neither table gets rows, including the
            // table whose file is valid.
            Assert.Equal("UCHIWAKE015", MessageManager.LastCode);
            Assert.Empty(Rows(main.D, "UYOKIN1"));
            Assert.Empty(Rows(main.D, "UKARIB1"));

            main.D.IsReadOnly = true;
            // A read-only import leaves the table empty even though the file is valid.
            Run(main, FormTextIO.TextIO.読込, dir, "UKARIB");
            Assert.Empty(Rows(main.D, "UKARIB1"));

            main.D.IsReadOnly = false;
            Run(main, FormTextIO.TextIO.読込, dir, "UKARIB");
            // The amount missing from the file comes back as 0.
            Assert.Equal("仮払金|丁社|||0|", Dump(main.D, "UKARIB1"));
        }

        [Fact]
        public void Export_QuotesAValueWithACommaAndALineBreak_AndImportReadsItBack_AndAnExistingFileIsKeptWhenTheAnswerIsNo()
        {
            FormMain source = TestData.NewMain();
            // The value holds a comma, a line break and double quotes, all of which need quoting
            // in CSV.
            string value = "甲社,本店" + Environment.NewLine + "東京\"支社\"";
            Fill(source.D, "UKASIT1", new object[] { "C4", value, "C7", 100m });
            string dir = NewFolder();

            Run(source, FormTextIO.TextIO.出力, dir, "UKASIT");

            string file = Path.Combine(dir, "貸付金.csv");
            string text = File.ReadAllText(file, Encoding.GetEncoding("Shift_JIS"));
            // The field is wrapped in quotes, and each inner quote is doubled.
            Assert.Contains(Environment.NewLine + "\"甲社,本店" + Environment.NewLine + "東京\"\"支社\"\"\",", text);

            FormMain target = TestData.NewMain();
            Run(target, FormTextIO.TextIO.読込, dir, "UKASIT");
            Assert.Equal(value, Rows(target.D, "UKASIT1").Single()["C4"]);
            Assert.Equal(100m, Rows(target.D, "UKASIT1").Single()["C7"]);

            Func<string, string> answer = MessageManager.AutoAnswer;
            // Only the overwrite prompt UCHIWAKE007 is answered No. Every other code gets OK.
            MessageManager.AutoAnswer = code => code == "UCHIWAKE007" ? "UCHIWAKE007No" : "OK";
            try
            {
                File.WriteAllText(file, "old");
                Run(source, FormTextIO.TextIO.出力, dir, "UKASIT");
                // Answering No must leave the existing file unchanged.
                Assert.Equal("old", File.ReadAllText(file));
                MessageManager.AutoAnswer = code => code == "UCHIWAKE007" ? "UCHIWAKE007Yes" : "OK";
                Run(source, FormTextIO.TextIO.出力, dir, "UKASIT");
                // With Yes, the file is replaced by the same text as the first export.
                Assert.Equal(text, File.ReadAllText(file, Encoding.GetEncoding("Shift_JIS")));
            }
            finally
            {
                // The hook is static and shared by every test, so it is restored whatever the
                // outcome.
                MessageManager.AutoAnswer = answer;
            }
        }
    }
}
