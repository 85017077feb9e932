/*
 * Tests that convert previous-edition data files to this edition and carry data over to the next
 * period, using real files in a new temporary folder for each test. The constructor points the
 * settings file and both folders the program works in at that folder, and Dispose clears the
 * settings path and deletes the folder. Data builds one company's year, Save writes it and can
 * relabel it as the previous edition, and Row creates table rows before they are filled. The tests
 * then call FormMain.HenkanFile or FormMain.KurikoshiFile and load the result again to check it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// Converting previous-edition data to this edition and carrying data over to the next period, on data files.
    /// </summary>
    public class ConvertTests : IDisposable
    {
        /// <summary>
        /// A new GUID in "N" form (32 hex digits, no dashes) gives each test instance its own
        /// folder, so tests running side by side never see each other's files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "uchi31-" + Guid.NewGuid().ToString("N"));

        public ConvertTests()
        {
            Directory.CreateDirectory(this.dir);
            // The settings file is placed in the temp folder before any setting is changed. The
            // work and selection folders are the temp folder too, so the conversion lists and the
            // saved results stay inside it.
            ConfigManager.ConfigFile = Path.Combine(this.dir, "Setting.xml");
            ConfigManager.GetInstance().Setting.WorkDirectory = this.dir;
            ConfigManager.GetInstance().Setting.SelectDirectory = this.dir;
        }

        public void Dispose()
        {
            // The path is reset to null so the static configuration does not keep pointing at a
            // folder that is about to be deleted.
            ConfigManager.ConfigFile = null;
            Directory.Delete(this.dir, true);
        }

        /// <summary>Data of one company whose year ends on toYy/toMm/toDd of the era, starting the day after a year before.</summary>
        private static DataManager Data(string name, string era, int toYy, int toMm = 3, int toDd = 31)
        {
            DataManager d = TestData.NewData();
            d["X_NOZEISHANM"].S = name;
            // Both era fields get the same era here. The conversion test shows that
            // KKIHON_T_1_1_18 goes with the start year and KKIHON_T_1_1_19 with the end year.
            d["KKIHON_T_1_1_18"].S = era;
            d["KKIHON_T_1_1_19"].S = era;
            // The period starts on the first of the month after the closing month. For a close in
            // month 3 of year 32, the start is year 31, month 4. For a close in December of year
            // 5, toMm % 12 + 1 gives month 1 of the same year.
            d["X_JIGYONENDOFROMyy"].I = toMm == 12 ? toYy : toYy - 1;
            d["X_JIGYONENDOFROMmm"].I = toMm % 12 + 1;
            d["X_JIGYONENDOFROMdd"].I = 1;
            d["X_JIGYONENDOTOyy"].I = toYy;
            d["X_JIGYONENDOTOmm"].I = toMm;
            d["X_JIGYONENDOTOdd"].I = toDd;
            return d;
        }

        /// <summary>Saves the data; a previous-edition file gets the previous edition's marker.</summary>
        private string Save(DataManager d, string file, bool old)
        {
            string path = Path.Combine(this.dir, file + DataManager.EXTENSION);
            d.Save(path);
            if (old)
            {
                // The marker is changed by plain text replacement of the saved edition attribute.
                // If the saved text did not contain exactly Edition="EDITION", the file would stay
                // this edition, and the IsOldEdition assertion in the conversion test would fail.
                File.WriteAllText(path, File.ReadAllText(path).Replace("Edition=\"" + DataManager.EDITION + "\"", "Edition=\"" + DataManager.OLD_EDITION + "\""));
            }
            return path;
        }

        private static DataRow Row(DataManager d, string table, int index)
        {
            // It asks for index + 1 rows so that Rows[index] exists; index 1 asks for two rows.
            d.CreateInitDBRows(table, index + 1);
            return d.T.Tables[table].Rows[index];
        }

        private static string[] Lines(object text)
        {
            // Line endings are normalised to "\n" before splitting, so wrapped text splits into
            // the same lines whichever line ending it carries.
            return text.ToString().Replace("\r\n", "\n").Split('\n');
        }

        [Fact]
        public void ConvertingGivesAThisEditionFileWithReiwaYearsRewrappedTextsAndNoObsoleteFields()
        {
            // The year runs from 平成31/4/1 to 平成32/3/31. Its start is still in Heisei, and its end
            // is past April 2019.
            DataManager d = Data("旧版商事", "平成", 32);
            DataRow r = Row(d, "UUKETE1", 0);
            r["C7"] = 31;
            r["C11"] = 32;
            r["C16"] = 500m;
            Row(d, "UKASIT1", 0)["C4"] = "東京都千代田区丸の内一丁目二番三号";
            r = Row(d, "UKOTEI1", 0);
            r["C10"] = 30;
            r["C16"] = "平";
            r["C17"] = 32;
            r["C18"] = 3;
            d["GCOMPU_T_4_4_1"].S = "平成";
            d["GCOMPU_T_4_5_1"].S = "33";
            d["GCOMPU_T_4_6_1"].S = "6";
            d["GCOMPU_T_11_1_1"].S = "3";
            d["UTANAO_T_2_1_1"].S = "棚卸";
            string file = this.Save(d, "old", true);
            Assert.True(DataManager.Load(file).IsOldEdition);

            // The conversion rewrites the file in place, so the same path is loaded again.
            FormMain.HenkanFile(file);

            DataManager e = DataManager.Load(file);
            Assert.Equal(DataManager.EDITION, e.Edition);
            Assert.False(e.IsOldEdition);
            // The start keeps 平成31, while the end era becomes 令和 and 平成32 becomes 2.
            Assert.Equal(new[] { "平成", "31", "令和", "2", "5" }, new[] { e["KKIHON_T_1_1_18"].S, e["X_JIGYONENDOFROMyy"].S, e["KKIHON_T_1_1_19"].S, e["X_JIGYONENDOTOyy"].S, e["X_JIGYONENDOTOera"].S });
            Assert.Equal("1", e["KKIHON_T_1_1_20"].S);
            // The header, read on its own without loading the data, must also carry the converted
            // end date.
            Assert.Equal("5020331", DataManager.ReadHeader(file)["X_JIGYONENDOTO"]);
            r = e.T.Tables["UUKETE1"].Rows[0];
            // Heisei 31 and 32 from C7 and C11 come back as 2019 and 2020 in C22 and C23, with 平
            // as their era. The amount of 500 stays, and the total below is recalculated from it.
            Assert.Equal(new object[] { "平", "平", 2019, 2020, 500m }, new[] { r["C20"], r["C21"], r["C22"], r["C23"], r["C16"] });
            Assert.Equal(500m, e["UUKETE_T_1_1_1"].C);
            // The seventeen-character address is rewrapped into two lines of eight, and only those
            // sixteen characters appear in the result.
            Assert.Equal(new[] { "東京都千代田区丸", "の内一丁目二番三" }, Lines(e.T.Tables["UKASIT1"].Rows[0]["C4"]));
            r = e.T.Tables["UKOTEI1"].Rows[0];
            // 平32, month 3 becomes 令2, month 3, and the old era 平 is kept in C22.
            Assert.Equal(new object[] { "令", 2, 3, "平" }, new[] { r["C16"], r["C17"], r["C18"], r["C22"] });
            // 平成33 with month 6 becomes 令和3.
            Assert.Equal(new[] { "令和", "3" }, new[] { e["GCOMPU_T_4_4_1"].S, e["GCOMPU_T_4_5_1"].S });
            // The single value "3" in GCOMPU_T_11_1_1 is spread over five fields, where only the
            // third is "1", giving "00100". The old field is then removed.
            Assert.Equal("00100", string.Concat(Enumerable.Range(1, 5).Select(i => e["GCOMPU_T_11_3_" + i].S)));
            Assert.DoesNotContain("GCOMPU_T_11_1_1", e.FieldNames);
            Assert.DoesNotContain("UTANAO_T_2_1_1", e.FieldNames);
        }

        [Fact]
        public void CarryingOverWritesTheNextPeriodBesideTheOldFileWithAmountsClearedAndTotalsRecalculated()
        {
            // The year runs from 令和2/4/1 to 令和3/3/31. KKIHON_T_1_1_2 set to "0" is the case that
            // moves on a year.
            DataManager d = Data("繰越商事", "令和", 3);
            d["KKIHON_T_1_1_2"].S = "0";
            Row(d, "UYOKIN1", 0)["C8"] = 1000m;
            Row(d, "UKOTEI1", 1)["C17"] = 2;
            DataRow r = Row(d, "UYATIN1", 0);
            r["C19"] = "平";
            r["C10"] = 31;
            r["C11"] = 6;
            // 25 characters are set so the check after carrying over can show they are cut to 20.
            d["GKAIGA_T_4_3_1"].S = new string('あ', 25);
            Assert.Equal(1000m, d["UYOKIN_T_1_1_1"].C);
            string file = this.Save(d, "now", false);
            // The bytes are captured so the test can prove that carrying over never touches the
            // source file.
            byte[] before = File.ReadAllBytes(file);

            string next = FormMain.KurikoshiFile(file);

            Assert.Equal(before, File.ReadAllBytes(file));
            // The new file sits beside the old one and is named from the company name and the new
            // closing year and month.
            Assert.Equal(Path.Combine(this.dir, "繰越商事_令和4年3月期" + DataManager.EXTENSION), next);
            DataManager e = DataManager.Load(next);
            Assert.Equal("令和3年04月01日～令和4年03月31日", UserControlDataList.FormatNendo(DataManager.ReadHeader(next)));
            Assert.Equal("0", e["KKIHON_T_1_1_20"].S);
            Assert.Equal(new string('あ', 20), e["GKAIGA_T_4_3_1"].S);
            // The row amount is cleared to 0, and the total drawn from it becomes 0 as well.
            Assert.Equal(0m, e.T.Tables["UYOKIN1"].Rows[0]["C8"]);
            Assert.Equal(0m, e["UYOKIN_T_1_1_1"].C);
            // Row 1 had a date in C17 and is dropped, so only the row with VIEWIDX 1 is left.
            Assert.Equal(new[] { 1 }, e.T.Tables["UKOTEI1"].Rows.Cast<DataRow>().Select(x => (int)x["VIEWIDX"]));
            r = e.T.Tables["UYATIN1"].Rows[0];
            // The row's date moves on one year and then into Reiwa: 平31, month 6 becomes 令2, with
            // 2020 as the Western year.
            Assert.Equal(new object[] { "令", 2, 2020 }, new[] { r["C19"], r["C10"], r["C21"] });
        }

        /// <summary>
        /// With "0", the period moves on a year and dated rows in UKOTEI1 and UKENRI1 are dropped.
        /// With "1", the period and rows are kept. Either way, KKIHON_T_1_1_2 ends as "0".
        /// </summary>
        [Theory]
        [InlineData("0", "令和3年04月01日～令和4年03月31日", 1)]
        [InlineData("1", "令和2年04月01日～令和3年03月31日", 2)]
        public void AFinalReturnMovesOnAYearAndDropsDatedRowsAnInterimOneKeepsThePeriod(string shinkoku, string nendo, int ukoteiRows)
        {
            DataManager d = Data("区分商事", "令和", 3);
            d["KKIHON_T_1_1_2"].S = shinkoku;
            Row(d, "UKOTEI1", 1)["C17"] = 2;
            Row(d, "UKENRI1", 0)["C7"] = 2;

            DataManager e = DataManager.Load(FormMain.KurikoshiFile(this.Save(d, "k", false)));

            Assert.Equal(nendo, UserControlDataList.FormatNendo(DataManager.ReadHeader(e.FileName)));
            Assert.Equal(ukoteiRows, e.T.Tables["UKOTEI1"].Rows.Count);
            Assert.Equal(shinkoku == "0" ? 0 : 1, e.T.Tables["UKENRI1"].Rows.Count);
            Assert.Equal("0", e["KKIHON_T_1_1_2"].S);
        }

        [Fact]
        public void CarryingOverPreviousEditionDataAlsoConvertsIt()
        {
            // An old-edition year from 平成31/4 to 平成32/3, so the next period is 令和2/4/1 to
            // 令和3/3/31.
            DataManager d = Data("旧版繰越", "平成", 32);
            d["KKIHON_T_1_1_2"].S = "0";
            d["GCOMPU_T_12_1_1"].S = "2";
            DataRow r = Row(d, "UYATIN1", 0);
            r["C10"] = 30;
            r["C11"] = 6;
            r["C12"] = 1;
            string file = this.Save(d, "oldk", true);

            // Carrying over an old-edition file both converts the data and moves it on a year.
            // Only the new file is in this edition.
            DataManager e = DataManager.Load(FormMain.KurikoshiFile(file));

            Assert.Equal(DataManager.OLD_EDITION, DataManager.ReadHeader(file)["Edition"]);
            Assert.False(e.IsOldEdition);
            Assert.Equal("令和2年04月01日～令和3年03月31日", UserControlDataList.FormatNendo(DataManager.ReadHeader(e.FileName)));
            r = e.T.Tables["UYATIN1"].Rows[0];
            // 平30, month 6 moves one year to 平31, month 6, which falls after April 2019 and so
            // becomes 令1 in 2019.
            Assert.Equal(new object[] { "令", 1, 2019 }, new[] { r["C19"], r["C10"], r["C21"] });
            // The value "2" in GCOMPU_T_12_1_1 becomes three fields with only the second set,
            // giving "010".
            Assert.Equal("010", string.Concat(Enumerable.Range(1, 3).Select(i => e["GCOMPU_T_12_3_" + i].S)));
            Assert.DoesNotContain("GCOMPU_T_12_1_1", e.FieldNames);
        }

        [Theory]
        [InlineData(31, 4, "31")]
        [InlineData(31, 5, "1")]
        [InlineData(32, 3, "2")]
        [InlineData(2, 3, "2")]
        public void AHeiseiYearPastApril2019BecomesAReiwaYear(int yy, int mm, string expected)
        {
            // A Heisei year of 31 in month 4 stays "31", and 31 in month 5 becomes "1". Year 32 in
            // month 3 becomes "2", while a small year such as 2 is left as it is.
            Assert.Equal(expected, ConvertMain.ConvertJapaneseYear(yy, mm));
        }

        [Fact]
        public void EraAndYearPairsRollOverOnlyForHeiseiDatesInReiwa()
        {
            // Only 平 and 平成 roll over, and only when a month after April 2019 is given. Without a
            // month, 平31 stays, and 昭 is never touched.
            Assert.Equal(new[] { "令", "2" }, ConvertMain.ConvertJapaneseYear("平", 32, 3));
            Assert.Equal(new[] { "令和", "1" }, ConvertMain.ConvertJapaneseYear("平成", 31, 5));
            Assert.Equal(new[] { "平成", "31" }, ConvertMain.ConvertJapaneseYear("平成", 31, 4));
            Assert.Equal(new[] { "平", "31" }, ConvertMain.ConvertJapaneseYear("平", 31));
            Assert.Equal(new[] { "昭", "60" }, ConvertMain.ConvertJapaneseYear("昭", 60, 1));
            Assert.Equal(new[] { "令和", "平成", "平", "" }, new[] { ConvertMain.GetGengo(2, true), ConvertMain.GetGengo(31, true), ConvertMain.GetGengoShort(2, false), ConvertMain.GetGengoShort(0, true) });
        }

        [Fact]
        public void TheConversionListShowsPreviousEditionYearsEndingFromApril2019UnlessAllIsChosen()
        {
            // A closes on 平成31/3/31, just before the border, B on 平成31/4/1, and C a year later. D
            // is already this edition.
            this.Save(Data("A末日前", "平成", 31, 3, 31), "a", true);
            this.Save(Data("B初日", "平成", 31, 4, 1), "b", true);
            this.Save(Data("C令和", "平成", 32), "c", true);
            this.Save(Data("D今の版", "令和", 3), "d", false);
            using (FormConvert form = new FormConvert(ConvertType.変換, null))
            {
                form.Show();
                Assert.True(form.userControlDataList1.panelHoteiConvert.Visible);
                // By default the conversion list shows only old-edition years ending on or after
                // April 2019.
                Assert.Equal(new[] { "B初日", "C令和" }, Names(form));
                form.userControlDataList1.radioButton2.Checked = true;
                Assert.Equal(new[] { "A末日前", "B初日", "C令和" }, Names(form));
                // Choosing all data is written back to the settings as IsAllData.
                Assert.True(ConfigManager.GetInstance().Setting.UchiwakeSetting.IsAllData);
                form.Close();
            }
            using (FormConvert form = new FormConvert(ConvertType.繰越, null))
            {
                form.Show();
                // The carry-over list shows files of both editions.
                Assert.Equal(new[] { "A末日前", "B初日", "C令和", "D今の版" }, Names(form));
                form.Close();
            }
            using (FormOpen form = new FormOpen(null))
            {
                form.userControlDataList1.CurrentDirectory = this.dir;
                // The open list shows only this edition's file.
                Assert.Equal(new[] { "D今の版" }, Names(form));
            }
        }

        private static string[] Names(FormOpenBase form)
        {
            // The first column of each list item holds the company name.
            return form.userControlDataList1.listView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text).ToArray();
        }
    }
}
