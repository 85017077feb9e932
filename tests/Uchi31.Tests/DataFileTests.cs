/*
 * Tests of data files on disk, each run in a new temp folder that also holds the settings file:
 * saving and loading, read-only files, the file list with its search, deletion, and the
 * work-folder setting. MakeFile saves one company's year the way the program does, and the list
 * forms are pointed at the folder through CurrentDirectory. Rows reads the name and period columns
 * of the list so that whole rows can be compared. Dispose clears file attributes before deleting
 * the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// Data files: save and load, the file list with its search, deletion and the settings file.
    /// </summary>
    public class DataFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "uchi31-" + Guid.NewGuid().ToString("N"));

        public DataFileTests()
        {
            Directory.CreateDirectory(this.dir);
            ConfigManager.ConfigFile = Path.Combine(this.dir, "Setting.xml");
        }

        public void Dispose()
        {
            ConfigManager.ConfigFile = null;
            foreach (string f in Directory.GetFiles(this.dir))
            {
                // A file left read-only by the read-only test would make the recursive delete
                // fail, so every file is made normal first.
                File.SetAttributes(f, FileAttributes.Normal);
            }
            Directory.Delete(this.dir, true);
        }

        /// <summary>A data file of one company and year, as the program saves it.</summary>
        private string MakeFile(string file, string name, string toEra, int toYy, int toMm = 3)
        {
            DataManager d = TestData.NewData();
            d["X_NOZEISHANM"].S = name;
            d["KKIHON_T_1_1_18"].S = toEra;
            d["KKIHON_T_1_1_19"].S = toEra;
            // The start is always April 1 of the year before, whatever toMm is. With toMm 12, the
            // period runs from 令和3/4/1 to 令和4/12/31.
            d["X_JIGYONENDOFROMyy"].I = toYy - 1;
            d["X_JIGYONENDOFROMmm"].I = 4;
            d["X_JIGYONENDOFROMdd"].I = 1;
            d["X_JIGYONENDOTOyy"].I = toYy;
            d["X_JIGYONENDOTOmm"].I = toMm;
            d["X_JIGYONENDOTOdd"].I = 31;
            string path = Path.Combine(this.dir, file + DataManager.EXTENSION);
            d.Save(path);
            return path;
        }

        private static string[] Rows(UserControlDataList list)
        {
            // Each row becomes "name|period" from the list's first two columns.
            return list.listView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void SaveThenLoadGivesBackTablesScalarsAndAttributes()
        {
            DataManager d = TestData.NewData();
            // Two rows are created, so the values checked are in a row other than the first.
            d.CreateInitDBRows("UYOKIN1", 2);
            d.T.Tables["UYOKIN1"].Rows[1]["C4"] = "みずほ銀行";
            d.T.Tables["UYOKIN1"].Rows[1]["C8"] = 1234.5m;
            d["X_NOZEISHANM"].S = "株式会社テスト";
            d["UTANAO_T_2_1_1"].A = FieldAttribute.DISABLED;
            d["UYOKIN_D_1_C5"].L[null] = new string[,] { { "普通", "" } };
            string file = Path.Combine(this.dir, "a" + DataManager.EXTENSION);
            d.Save(file);
            // Saving clears the modified flag.
            Assert.False(d.Modified);

            DataManager e = DataManager.Load(file);
            Assert.Equal(2, e.T.Tables["UYOKIN1"].Rows.Count);
            Assert.Equal("みずほ銀行", e.T.Tables["UYOKIN1"].Rows[1]["C4"]);
            Assert.Equal(1234.5m, e.T.Tables["UYOKIN1"].Rows[1]["C8"]);
            // VIEWIDX must come back typed as int, not as text read from the file.
            Assert.Equal(typeof(int), e.T.Tables["UYOKIN1"].Columns["VIEWIDX"].DataType);
            Assert.Equal(d.T.Tables["MainMenu"].Rows.Count, e.T.Tables["MainMenu"].Rows.Count);
            Assert.Equal("株式会社テスト", e["X_NOZEISHANM"].S);
            // The total drawn from the row amounts matches the single amount of 1234.5 after
            // loading.
            Assert.Equal(1234.5m, e["UYOKIN_T_1_1_1"].C);
            Assert.Equal(FieldAttribute.DISABLED, e["UTANAO_T_2_1_1"].A);
            // The list set as a single row of two is expected to read 普通 at [1, 0] after loading.
            Assert.Equal("普通", e["UYOKIN_D_1_C5"].L[null][1, 0]);
            Assert.Equal(DataManager.EDITION, e.Edition);
            Assert.False(e.Modified);
            Assert.False(e.IsReadOnly);
        }

        [Fact]
        public void AFileThatCannotBeWrittenLoadsReadOnly()
        {
            string file = this.MakeFile("ro", "株式会社読取", "令和", 4);
            // The file is made read-only after saving, so only the load sees the attribute.
            File.SetAttributes(file, FileAttributes.ReadOnly);
            Assert.True(DataManager.Load(file).IsReadOnly);
        }

        [Fact]
        public void TheListReadsTheHeaderValuesOfTheFilesInAFolder()
        {
            this.MakeFile("b", "有限会社佐藤工業", "令和", 3);
            this.MakeFile("a", "株式会社山田商事", "令和", 4);
            // A file without the data extension is in the folder but must not be listed.
            File.WriteAllText(Path.Combine(this.dir, "other.txt"), "not data");
            using (FormOpen form = new FormOpen(null))
            {
                form.userControlDataList1.CurrentDirectory = this.dir;
                // File a, with the later year, comes first, although b was written first.
                Assert.Equal(new[] { "株式会社山田商事|令和3年04月01日～令和4年03月31日", "有限会社佐藤工業|令和2年04月01日～令和3年03月31日" }, Rows(form.userControlDataList1));
            }
        }

        [Fact]
        public void ASearchExcludesTheFilesThatDoNotMatch()
        {
            this.MakeFile("a", "株式会社山田商事", "令和", 4);
            this.MakeFile("b", "株式会社山田建設", "令和", 1);
            this.MakeFile("c", "有限会社佐藤工業", "令和", 4);
            using (FormOpen form = new FormOpen(null))
            using (FormSearch search = new FormSearch())
            {
                form.userControlDataList1.CurrentDirectory = this.dir;
                // The name must contain 山田, and the end year must be at least 令和3. File b fails on
                // its year (令和1) and file c on its name.
                search.textHojinName.Text = "山田";
                search.textNendoToMin.Text = "R3";
                form.userControlDataList1.SystemFilter.SetSearch(search.GetFilterItem());
                Assert.Equal(new[] { "株式会社山田商事|令和3年04月01日～令和4年03月31日" }, Rows(form.userControlDataList1));

                search.textNendoToMin.Text = "3.4.1";
                // An end year written as "3.4.1" is not accepted, and building the filter throws.
                Assert.Throws<FormatException>(() => search.GetFilterItem());
            }
        }

        [Fact]
        public void AClosingMonthTypedIntoTheSearchFilters()
        {
            this.MakeFile("a", "株式会社三月", "令和", 4);
            this.MakeFile("b", "株式会社十二月", "令和", 4, 12);
            using (FormOpen form = new FormOpen(null))
            using (FormSearch search = new FormSearch())
            {
                form.userControlDataList1.CurrentDirectory = this.dir;
                // Each month box is a composite control, and its single inner TextBox takes the
                // text. With 3 in both boxes, only the company closing in March stays.
                search.textDateStartMM.Controls.OfType<TextBox>().Single().Text = "3";
                search.textDateEndMM.Controls.OfType<TextBox>().Single().Text = "3";
                form.userControlDataList1.SystemFilter.SetSearch(search.GetFilterItem());
                Assert.Equal(new[] { "株式会社三月|令和3年04月01日～令和4年03月31日" }, Rows(form.userControlDataList1));
            }
        }

        [Fact]
        public void DeleteRemovesExactlyTheCheckedFiles()
        {
            string a = this.MakeFile("a", "A", "令和", 4);
            string b = this.MakeFile("b", "B", "令和", 4);
            string c = this.MakeFile("c", "C", "令和", 4);
            using (FormDelete form = new FormDelete(null))
            {
                form.userControlDataList1.CurrentDirectory = this.dir;
                form.userControlDataList1.listView1.Items[0].Checked = true;
                form.userControlDataList1.listView1.Items[2].Checked = true;
                // On FormDelete, OpenData deletes the checked files (items 0 and 2 here) and
                // refreshes the list, leaving only B.
                form.OpenData();
                Assert.False(File.Exists(a));
                Assert.True(File.Exists(b));
                Assert.False(File.Exists(c));
                Assert.Equal(new[] { "B|令和3年04月01日～令和4年03月31日" }, Rows(form.userControlDataList1));
            }
        }

        [Fact]
        public void TheWorkFolderSetInTheSettingsDialogLasts()
        {
            string work = Path.Combine(this.dir, "work");
            using (FormOptionSetting form = new FormOptionSetting())
            {
                form.textWorkDirectory.Text = work;
                // The OK handler is called directly, so the setting is saved without showing the
                // dialog.
                form.buttonOK_Click(null, EventArgs.Empty);
            }
            ConfigManager.ConfigFile = Path.Combine(this.dir, "Setting.xml");
            Assert.Equal(work, ConfigManager.GetInstance().Setting.WorkDirectory);
        }

        [Fact]
        public void AWorkFolderLeftEmptyInTheSettingsDialogIsTheDefaultOne()
        {
            using (FormOptionSetting form = new FormOptionSetting())
            {
                form.textWorkDirectory.Text = string.Empty;
                form.buttonOK_Click(null, EventArgs.Empty);
            }
            ConfigManager.ConfigFile = Path.Combine(this.dir, "Setting.xml");
            // An empty work folder falls back to Uchi31Data under the user's profile folder.
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Uchi31Data"), ConfigManager.GetInstance().Setting.WorkDirectory);
        }
    }
}
