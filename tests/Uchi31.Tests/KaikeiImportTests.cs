/*
 * Tests of importing accounting-data files (.mkuchi) into the open data through FormKaikeiImport.
 * Each test writes its files to a temp folder set as the accounting-data folder in the settings.
 * MakeFile writes a small XML file with a header (kind, name, dates in the Western calendar,
 * version) and a statement body. Main opens data for the same company and year as MakeFile's
 * defaults, so a file made with defaults is the one that matches. The tests cover the file list
 * and its filter, a full import across the form's pages, and a file of another version being
 * refused.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// Accounting-data import (FormKaikeiImport): the file list with its filters, and an import into the open data.
    /// </summary>
    public class KaikeiImportTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "uchi31-kaikei-" + Guid.NewGuid().ToString("N"));

        public KaikeiImportTests()
        {
            Directory.CreateDirectory(this.dir);
            ConfigManager.ConfigFile = Path.Combine(this.dir, "Setting.xml");
            ConfigManager.GetInstance().Setting.UchiwakeSetting.KaikeiDataDirectory = this.dir;
        }

        public void Dispose()
        {
            ConfigManager.ConfigFile = null;
            Directory.Delete(this.dir, true);
        }

        /// <summary>A .mkuchi file: header (kind, name, fiscal year) and the uchiwake body.</summary>
        private string MakeFile(string file, string body, string name = "株式会社　サンプル", string start = "2024/04/01", string end = "2025/03/31", string kind = "2", string version = "1.0")
        {
            string path = Path.Combine(this.dir, file + ".mkuchi");
            // The XML is built by joining strings without escaping, so the values passed in must
            // not contain markup characters such as < or &.
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<kaikei version=\"" + version + "\"><it><kind>" + kind + "</kind><name>" + name
                + "</name><start_date_ad>" + start + "</start_date_ad><end_date_ad>" + end + "</end_date_ad></it><uchiwake>" + body + "</uchiwake></kaikei>");
            return path;
        }

        /// <summary>Open data of 株式会社サンプル for 令和6年4月1日～令和7年3月31日.</summary>
        private static FormMain Main()
        {
            FormMain main = TestData.NewMain();
            DataManager d = main.D;
            d["X_NOZEISHANM"].S = "株式会社サンプル";
            d["KKIHON_T_1_1_18"].S = "令和";
            d["KKIHON_T_1_1_19"].S = "令和";
            // 令和6/4/1 to 令和7/3/31 is the same year as MakeFile's defaults of 2024/04/01 to
            // 2025/03/31.
            d["X_JIGYONENDOFROMyy"].I = 6;
            d["X_JIGYONENDOFROMmm"].I = 4;
            d["X_JIGYONENDOFROMdd"].I = 1;
            d["X_JIGYONENDOTOyy"].I = 7;
            d["X_JIGYONENDOTOmm"].I = 3;
            d["X_JIGYONENDOTOdd"].I = 31;
            return main;
        }

        private static string[] Listed(FormKaikeiImport form)
        {
            form.RefreshList();
            return form.userControlDataListKaikei1.Datas.Select(k => Path.GetFileNameWithoutExtension(k.FileName)).ToArray();
        }

        [Fact]
        public void ListShowsOnlyFilesOfTheTaxpayerAndYearWhenTheFilterIsOn()
        {
            const string body = "<UYOKIN1><UYOKIN_D_1_C4>A銀行</UYOKIN_D_1_C4></UYOKIN1>";
            // MakeFile's default name has a full-width space that the open data's name lacks, yet
            // file a still matches under the filter.
            this.MakeFile("a", body);
            this.MakeFile("b", body, name: "別の会社");
            this.MakeFile("c", body, start: "2023/04/01", end: "2024/03/31");
            this.MakeFile("d", body, kind: "1");
            this.MakeFile("e", string.Empty);
            // File b has another name and c the year before. File d has kind 1, e has an empty
            // body, and f is not XML.
            File.WriteAllText(Path.Combine(this.dir, "f.mkuchi"), "not xml");
            ConfigManager.GetInstance().Setting.UchiwakeSetting.IsFilter = true;
            FormMain main = Main();
            using (FormKaikeiImport form = new FormKaikeiImport(main, main.D, new MessageManager(), new MessageManager()))
            {
                // With the filter on, only a is listed, because it matches both the company and
                // the year.
                Assert.Equal(new[] { "a" }, Listed(form));
                form.checkBoxFilter1.Checked = false;
                Assert.False(ConfigManager.GetInstance().Setting.UchiwakeSetting.IsFilter);
                // With the filter off, the other name and the other year appear. The other kind,
                // the empty body and the non-XML file are still left out.
                Assert.Equal(new[] { "a", "b", "c" }, Listed(form));
            }
            // An era date that gives no date matches no file.
            main.D["X_JIGYONENDOTOmm"].I = 13;
            ConfigManager.GetInstance().Setting.UchiwakeSetting.IsFilter = true;
            using (FormKaikeiImport form = new FormKaikeiImport(main, main.D, new MessageManager(), new MessageManager()))
            {
                Assert.Empty(Listed(form));
            }
        }

        [Fact]
        public void ImportReplacesStatementsAndOverviewFieldsAndRecalculates()
        {
            FormMain main = Main();
            DataManager d = main.D;
            d.CreateInitDBRows("UYOKIN1", 1);
            // The existing row with 999 must be replaced by the imported rows.
            d.T.Tables["UYOKIN1"].Rows[0]["C8"] = 999m;
            // GGAIKY_T_24_1_2 is absent from the file and is expected to be cleared, while
            // GGAIKY_T_39_10_2 is expected to keep its 7.
            d["GGAIKY_T_24_1_2"].S = "123";
            d["GGAIKY_T_39_10_2"].S = "7";
            this.MakeFile("sample",
                "<UYOKIN1><VIEWIDX>9</VIEWIDX><UYOKIN_D_1_C4>A銀行</UYOKIN_D_1_C4><UYOKIN_D_1_C6>普通</UYOKIN_D_1_C6><UYOKIN_D_1_C8>1,000,000</UYOKIN_D_1_C8></UYOKIN1>"
                + "<UYOKIN1><UYOKIN_D_1_C4>B銀行</UYOKIN_D_1_C4><UYOKIN_D_1_C8>250000</UYOKIN_D_1_C8><UNKNOWN>x</UNKNOWN></UYOKIN1>"
                + "<UKARII1><UKARII_D_1_C5>長い名前の借入先株式会社</UKARII_D_1_C5><UKARII_D_1_C8>5000000</UKARII_D_1_C8><UKARII_D_1_C10>1.50</UKARII_D_1_C10></UKARII1>"
                + "<UURIKA1><UURIKA_D_1_C5>C商事</UURIKA_D_1_C5><UURIKA_D_1_C7>300</UURIKA_D_1_C7></UURIKA1>"
                + "<MAJORSUBJECTS><GGAIKY_T_24_1_1>50,000,000</GGAIKY_T_24_1_1><GGAIKY_T_24_1_3>30000000</GGAIKY_T_24_1_3></MAJORSUBJECTS>"
                + "<MONTHLYSALES><GGAIKY_T_39_1_2>4</GGAIKY_T_39_1_2><GGAIKY_T_39_2_1>製品</GGAIKY_T_39_2_1><GGAIKY_T_39_2_2>100</GGAIKY_T_39_2_2><GGAIKY_T_39_2_13>200</GGAIKY_T_39_2_13></MONTHLYSALES>");
            using (FormKaikeiImport form = new FormKaikeiImport(main, d, new MessageManager(), new MessageManager()))
            {
                form.Show();
                // The first NextPage moves from page 0 to the list of items to import.
                form.NextPage();
                Assert.Equal(1, form.PageNo);
                // The items of the file that the program imports, all checked; UURIKA1 is left out by unchecking it.
                Assert.Equal(new[] { "UYOKIN1", "UURIKA1", "UKARII1", "MAJORSUBJECTS", "MONTHLYSALES" }, form.userControlKaikeiImport2.ImportList);
                form.userControlKaikeiImport2.checkedListBox1.SetItemChecked(1, false);
                // The second NextPage shows the confirmation text, and the third runs the import.
                form.NextPage();
                Assert.Contains("借入金及び支払利子", form.textConfirm.Text);
                form.NextPage();
                Assert.Equal("KaikeiImported", MessageManager.LastCode);
            }
            DataRow[] yokin = d.T.Tables["UYOKIN1"].Select("", "VIEWIDX");
            Assert.Equal(new[] { "A銀行", "B銀行", "" }, yokin.Select(r => r["C4"].ToString()));
            // The file's VIEWIDX of 9 is not kept: the rows are renumbered 1 to 3, and a blank row
            // follows the two imported ones.
            Assert.Equal(new[] { 1, 2, 3 }, yokin.Select(r => Convert.ToInt32(r["VIEWIDX"])));
            // Amounts with commas are read as numbers, and an unknown element is skipped:
            // 1,000,000 + 250,000 = 1,250,000.
            Assert.Equal(1250000m, d["UYOKIN_T_1_1_1"].C);
            DataRow karii = d.T.Tables["UKARII1"].Select("", "VIEWIDX")[0];
            // The twelve-character lender name is wrapped after eight characters with
            // Environment.NewLine.
            Assert.Equal("長い名前の借入先" + Environment.NewLine + "株式会社", karii["C5"]);
            Assert.Equal("1.50", karii["C10"]);
            Assert.False(d.IsExistTableData("UURIKA1"));
            Assert.Equal("50000000", d["GGAIKY_T_24_1_1"].S);
            Assert.Equal("", d["GGAIKY_T_24_1_2"].S);
            Assert.Equal(FieldAttribute.Display, d["GGAIKY_T_24_1_1"].A);
            // Sales of 50,000,000 less 30,000,000 are recalculated to 20,000,000. The imported
            // field is marked Display.
            Assert.Equal(20000000m, d["GGAIKY_T_24_1_11"].C);
            Assert.Equal("製品", d["GGAIKY_T_39_2_1"].S);
            // Starting month 4 gives 5 for the next month, and the months 100 + 200 total 300.
            Assert.Equal(5m, d["GGAIKY_T_39_1_3"].C);
            Assert.Equal(300m, d["GGAIKY_T_39_2_14"].C);
            Assert.Equal("7", d["GGAIKY_T_39_10_2"].S);
            Assert.True(d.Modified);
        }

        [Fact]
        public void FileOfAnotherVersionIsNotImported()
        {
            FormMain main = Main();
            this.MakeFile("v2", "<UYOKIN1><UYOKIN_D_1_C4>A銀行</UYOKIN_D_1_C4></UYOKIN1>", version: "2.0");
            using (FormKaikeiImport form = new FormKaikeiImport(main, main.D, new MessageManager(), new MessageManager()))
            {
                form.Show();
                form.NextPage();
                // A file of version 2.0 is refused with the KaikeiVersion message, and the form
                // stays on page 0.
                Assert.Equal("KaikeiVersion", MessageManager.LastCode);
                Assert.Equal(0, form.PageNo);
            }
        }
    }
}
