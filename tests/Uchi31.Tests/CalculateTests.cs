/*
 * Tests recalculation on a DataManager from TestData.NewData: each test writes statement rows or
 * named fields and then asserts the derived fields, with no explicit recalculation call, so the
 * results rest on the data's change events, which the InvokeEvent = false cases show by leaving
 * derived values unchanged. Field names follow the TAG_T_a_b_c form, and the theories pass
 * space-separated "name=value" strings that Pairs splits. Other checks call CalcCommon,
 * CalculateMain, Gaikyosho and Besshi directly, without events.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// Recalculation through CalculateMain as FormMain joins it to new data, and the rules it rests on.
    /// </summary>
    public class CalculateTests
    {
        /// <summary>
        /// Rows 0 and 2 of a statement get the values in <paramref name="set"/> ("column=value ...");
        /// then every "field=value" in <paramref name="expect"/> holds (a name without "_T_" is a column of row 0).
        /// </summary>
        [Theory]
        [InlineData("UYOKIN1", "C8=100", "UYOKIN_T_1_1_1=200")]
        [InlineData("UUKETE1", "C16=100 C20=令和 C7=5 C21=平 C11=31 C17=A銀行 C18=B支店", "UUKETE_T_1_1_1=200 C6=5 C22=2023 C10=4 C23=2019 C24=A銀行B支店")]
        [InlineData("UURIKA1", "C7=100", "UURIKA_T_1_1_1=200")]
        [InlineData("UKARIB1", "C8=100", "UKARIB_T_1_1_1=200")]
        [InlineData("UKASIT1", "C7=100 C8=7", "UKASIT_T_1_1_1=200 UKASIT_T_1_1_2=14")]
        [InlineData("UTANAO1", "C6=12 C8=2.5", "UTANAO_T_1_1_1=60 C9=30")]
        [InlineData("UYUUKA1", "C9=100 C17=7 C4=売買 C5=株式", "UYUUKA_T_1_1_1=200 UYUUKA_T_1_1_2=14 C21=売買株式")]
        [InlineData("USITEG1", "C15=100", "USITEG_T_1_1_1=200")]
        [InlineData("UKAIKA1", "C7=100", "UKAIKA_T_3_1_1=200")]
        [InlineData("UKARIU1", "C8=100", "UKARIU_T_1_1_1=200")]
        [InlineData("UKARII1", "C8=100 C9=7", "UKARII_T_1_1_1=200 UKARII_T_1_2_1=14")]
        [InlineData("UURIAG1", "C10=100 C11=7 C12=3", "UURIAG_T_1_1_1=200 UURIAG_T_1_1_2=14 UURIAG_T_1_1_3=6")]
        [InlineData("UHOUSY1", "C11=100 C15=5 C16=7 C4=代表取締役 C7=本人", "UHOUSY_T_1_1_1=210 UHOUSY_T_1_2_1=200 UHOUSY_T_1_7_1=14 C10=105 C17=1 C18=1")]
        [InlineData("UHOKA11", "C6=100", "UHOKA1_T_1_1_1=200")]
        [InlineData("UHOKA21", "C6=100", "UHOKA2_T_1_1_1=200")]
        [InlineData("UHOKA31", "C6=100", "UHOKA3_T_1_1_1=200")]
        [InlineData("UHOKA41", "C6=100", "UHOKA4_T_1_1_1=200")]
        [InlineData("UHOKA51", "C6=100", "UHOKA5_T_1_1_1=200")]
        public void ChangedRowUpdatesTheStatementTotal(string table, string set, string expect)
        {
            DataManager d = TestData.NewData();
            // Three rows are created, but only rows 0 and 2 get values, so row 1 stays as created
            // and must not disturb the totals.
            d.CreateInitDBRows(table, 3);
            DataTable t = d.T.Tables[table];
            foreach (int r in new[] { 0, 2 })
            {
                foreach (string[] p in Pairs(set))
                {
                    // The text is converted to the column's DataType, so numeric columns receive
                    // numbers rather than strings, while era and bank names stay text.
                    t.Rows[r][p[0]] = Convert.ChangeType(p[1], t.Columns[p[0]].DataType);
                }
            }
            foreach (string[] p in Pairs(expect))
            {
                // Names with "_T_" are form fields read as text through the indexer; the others
                // are columns of row 0, which is how per-row results such as UTANAO1 C9 = 12 × 2.5
                // = 30 are checked alongside the total 60.
                Assert.Equal(p[1], p[0].Contains("_T_") ? d[p[0]].S : Convert.ToString(t.Rows[0][p[0]]));
            }

            // Removing one of the two rows halves the first total.
            t.Rows.Remove(t.Rows[2]);
            // With one row left, the first expected value must equal twice the new total: for
            // UHOUSY1, 210 = 105 × 2, and 105 is also the row's own C10.
            Assert.Equal(Pairs(expect)[0][1], (d[Pairs(expect)[0][0]].C * 2).ToString());
        }

        [Fact]
        public void TypedInventoryAmountIsKept()
        {
            DataManager d = TestData.NewData();
            d.CreateInitDBRows("UTANAO1", 2);
            DataRow row = d.T.Tables["UTANAO1"].Rows[1];
            // Marking C9 as written before setting it is what keeps 500 from being replaced by the
            // product of C6 and C8 in that row.
            row["A_C9"] = FieldAttribute.Writed;
            row["C9"] = 500m;
            // C6 and C8 are given as strings; row 0 is expected to add 4 from 3 × 1.5, so the
            // total is 500 + 4 = 504.
            d.T.Tables["UTANAO1"].Rows[0]["C6"] = "3";
            d.T.Tables["UTANAO1"].Rows[0]["C8"] = "1.5";
            Assert.Equal(504m, d["UTANAO_T_1_1_1"].C);
            Assert.Equal(500m, row["C9"]);
            // A cleared cell holds its default, never DBNull.
            row["C9"] = DBNull.Value;
            Assert.Equal(4m, d["UTANAO_T_1_1_1"].C);
        }

        [Fact]
        public void BasicDataGivesEraCodesAndTheTaxpayerName()
        {
            DataManager d = TestData.NewData();
            d["KKIHON_T_1_1_18"].S = "平成";
            d["KKIHON_T_1_1_19"].S = "令";
            d["KKIHON_T_1_1_2"].S = "2";
            // The test expects 平成 to give era code 4, 令 to give 5 and KKIHON_T_1_1_2 "2" to give
            // class 3; an empty era gives 0.
            Assert.Equal(4, d["X_JIGYONENDOFROMera"].I);
            Assert.Equal(5, d["X_JIGYONENDOTOera"].I);
            Assert.Equal(3, d["X_SHINKOKUKBNkubunCD"].I);
            d["KKIHON_T_1_1_18"].S = string.Empty;
            Assert.Equal(0, d["X_JIGYONENDOFROMera"].I);
            d.InvokeEvent = false;
            d["KKIHON_T_1_1_18"].S = "昭和";
            // While InvokeEvent is false, the era field keeps its old 0 after "昭和" is written, so
            // no recalculation runs.
            Assert.Equal(0, d["X_JIGYONENDOFROMera"].I);
            // Events are switched back on so the name copy below is recalculated.
            d.InvokeEvent = true;

            d["X_NOZEISHANM"].S = "株式会社テスト";
            Assert.Equal("株式会社テスト", d["DKIHON_T_1_1_1"].S);
        }

        [Theory]
        [InlineData("UTANAO_T_2_1_1 UTANAO_T_2_2_1 UTANAO_T_2_3_1")]
        [InlineData("GGAIKY_T_8_1_1 GGAIKY_T_8_2_1 GGAIKY_T_8_3_1")]
        [InlineData("GGAIKY_T_1_2_1 GGAIKY_T_1_2_2")]
        public void CheckBoxGroupsStayExclusive(string group)
        {
            DataManager d = TestData.NewData();
            string[] boxes = group.Split(' ');
            d[boxes[0]].S = "1";
            d[boxes[1]].S = "1";
            // Checking the second box clears the first, the rest of the group stays "0", and
            // unchecking the second does not restore the first.
            Assert.Equal("0 1", d[boxes[0]].S + " " + d[boxes[1]].S);
            Assert.All(boxes.Skip(2), b => Assert.Equal("0", d[b].S));
            d[boxes[1]].S = "0";
            Assert.All(boxes, b => Assert.Equal("0", d[b].S));
        }

        [Fact]
        public void OverviewGivesMonthHeadingsAndTotals()
        {
            DataManager d = TestData.NewData();
            d["GGAIKY_T_39_1_2"].S = "4";
            // Start month 4 fills cells 3 to 13 with the following eleven months, wrapping after
            // 12 to 1, 2, 3.
            Assert.Equal("5 6 7 8 9 10 11 12 1 2 3", string.Join(" ", Enumerable.Range(3, 11).Select(i => d["GGAIKY_T_39_1_" + i].S)));
            d["GGAIKY_T_39_1_2"].S = string.Empty;
            // Clearing the start month leaves "0" in the last heading cell.
            Assert.Equal("0", d["GGAIKY_T_39_1_13"].S);

            d["GGAIKY_T_39_2_2"].C = 100m;
            d["GGAIKY_T_39_2_13"].C = 50m;
            d["GGAIKY_T_39_10_5"].C = 7m;
            // Cell 14 sums its row: 100 in cell 2 and 50 in cell 13 give 150; row 10 with only 7
            // in cell 5 gives 7.
            Assert.Equal(150m, d["GGAIKY_T_39_2_14"].C);
            Assert.Equal(7m, d["GGAIKY_T_39_10_14"].C);

            foreach (string f in new[] { "7_2_1", "7_2_2", "7_2_3", "7_4_1", "7_4_2", "24_1_1", "24_2_1" })
            {
                d["GGAIKY_T_" + f].C = 10m;
            }
            d["GGAIKY_T_24_1_3"].C = 4m;
            d["GGAIKY_T_24_2_11"].C = 15m;
            // Five cells of 10 give 50 in 7_4_4; 24_1_11 is 6 with 10 and 4 entered; 24_2_16 is -5
            // with 10 and 15 entered, so a negative result is kept.
            Assert.Equal("50 6 -5", d["GGAIKY_T_7_4_4"].S + " " + d["GGAIKY_T_24_1_11"].S + " " + d["GGAIKY_T_24_2_16"].S);
        }

        [Fact]
        public void SummaryGivesTotalsSharesAndFlags()
        {
            DataManager d = TestData.NewData();
            d["GSOKA1_T_7_2_1"].C = 100m;
            d["GSOKA1_T_7_2_2"].C = 200m;
            d["GSOKA1_T_7_2_6"].C = 999m;
            d["GSOKA1_T_9_1_2"].C = 200m;
            d["GSOKA1_T_9_2_1"].C = 100m;
            d["GSOKA1_T_9_2_2"].C = 50m;
            // 7_2_6 = 999 is not part of the 7_2_8 total, which is 100 + 200 = 300.
            Assert.Equal(300m, d["GSOKA1_T_7_2_8"].C);
            // RoundDown(x, -1) truncates to tens: 33.3 → 30, 66.6 → 60.
            Assert.Equal("30 60 0", d["GSOKA1_T_7_3_1"].S + " " + d["GSOKA1_T_7_3_2"].S + " " + d["GSOKA1_T_7_3_3"].S);
            Assert.Equal("300 150 200 200 150 130", string.Join(" ", new[] { "9_1_1", "9_1_3", "9_2_3", "9_3_1", "9_3_2", "9_3_3" }.Select(f => d["GSOKA1_T_" + f].S)));

            d["KKIHON_T_1_1_13"].S = "1";
            // The flag is "1" for KKIHON_T_1_1_13 alone and falls to "0" once KKIHON_T_1_1_14 is
            // also "1".
            Assert.Equal("1", d["GSOKA1_T_1_1_1"].S);
            d["KKIHON_T_1_1_14"].S = "1";
            Assert.Equal("0", d["GSOKA1_T_1_1_1"].S);
            d["KKIHON_T_1_1_12"].S = "法人";
            Assert.Equal("法人", d["GSOKA1_T_2_1_1"].S);

            d.CreateInitDBRows("GSOKA11", 1);
            d.T.Tables["GSOKA11"].Rows[0]["C3"] = "昭";
            // Assert.Equal compares boxed objects here, so C7 must hold an int 3; a decimal 3
            // would not be equal.
            Assert.Equal(3, d.T.Tables["GSOKA11"].Rows[0]["C7"]);
        }

        [Fact]
        public void AttachedFormsCopyTheCompanyAndTotal()
        {
            DataManager d = TestData.NewData();
            d["KKIHON_T_1_1_12"].S = "法人";
            for (int i = 2; i <= 6; i++)
            {
                d["GSOKA1_T_2_1_" + i].S = "v" + i;
            }
            // Row reads cells of row 1_1 of a form in the given order, so each attached form's own
            // cell layout can be compared against one expected string.
            string Row(string form, params int[] cells) => string.Join(" ", cells.Select(c => d[form + "_T_1_1_" + c].S));
            Assert.Equal("法人 v2 v3 v4 v5 v6", string.Join(" ", Enumerable.Range(1, 6).Select(i => d["GCOMPU_T_2_1_" + i].S)));
            // GKAIGA places the company name third, GGAIKO skips cell 4, and GRENKE starts at cell
            // 2.
            Assert.Equal("v2 v3 法人 v4 v5 v6", Row("GKAIGA", 1, 2, 3, 4, 5, 6));
            Assert.Equal("法人 v2 v3 v4 v5 v6", Row("GGAIKO", 1, 2, 3, 5, 6, 7));
            Assert.Equal("法人 v2 v3 v4 v5 v6", Row("GRENKE", 2, 3, 4, 5, 6, 7));

            d["GCOMPU_T_4_4_2"].S = "平成";
            d["GCOMPU_T_11_3_1"].S = "1";
            d["GCOMPU_T_11_3_5"].S = "1";
            d["GCOMPU_T_12_3_2"].S = "1";
            // Era 平成 gives "4"; checked boxes 1 and 5 give "1,5"; box 2 gives "2"; and 14_4_1 with
            // no box checked is empty, which is why the expected string ends in a space.
            Assert.Equal("4 1,5 2 ", d["GCOMPU_T_4_8_2"].S + " " + d["GCOMPU_T_11_4_1"].S + " " + d["GCOMPU_T_12_4_1"].S + " " + d["GCOMPU_T_14_4_1"].S);

            d["GRENKE_T_6_3_1"].C = 5m;
            d["GRENKE_T_6_3_6"].C = 6m;
            // 6_3_7 is the sum 5 + 6 = 11 of the two cells set.
            Assert.Equal(11m, d["GRENKE_T_6_3_7"].C);
        }

        [Fact]
        public void CalculationRules()
        {
            // Null, empty and non-numeric input all convert to 0, while "12.5" and the int 3 keep
            // their values.
            Assert.Equal(new[] { 0m, 0m, 0m, 12.5m, 3m }, new object[] { null, "", "abc", "12.5", 3 }.Select(CalcCommon.ConvDeci));

            // 令和5年2月, 令和6年2月 (leap), 平成31年4月; era 0, era 9, year 0, month 13 are bad dates.
            Assert.Equal(new[] { 28, 29, 30, 0, 0, 0, 0 }, new[] { CalcCommon.GetEndDay(5, 5, 2), CalcCommon.GetEndDay(5, 6, 2), CalcCommon.GetEndDay(4, 31, 4),
                CalcCommon.GetEndDay(0, 5, 2), CalcCommon.GetEndDay(9, 5, 2), CalcCommon.GetEndDay(5, 0, 2), CalcCommon.GetEndDay(5, 5, 13) });

            // For GGAIKO_T_3_2_1, three decimals are kept by cutting, not rounding (1.23456 gives
            // 1.234, not 1.235), and non-numeric text gives an empty string.
            Assert.Equal("1.234", CalcCommon.InputCheck("GGAIKO_T_3_2_1", "1.23456"));
            Assert.Equal(string.Empty, CalcCommon.InputCheck("GGAIKO_T_3_2_1", "abc"));
            // The same value gives an empty string for GGAIKO_T_3_3_1, so the accepted input
            // depends on the field name.
            Assert.Equal(string.Empty, CalcCommon.InputCheck("GGAIKO_T_3_3_1", "1.23456"));
        }

        [Fact]
        public void DenshiListsAndTheirDisplayText()
        {
            DataManager d = TestData.NewData();
            // In fresh data, a statement total has no list while GCOMPU_T_8_1_1 already has two
            // entries.
            Assert.Equal(0, CalculateMain.GetDenshiList(d, "UYOKIN_T_1_1_1", null).Length);
            Assert.Equal(2, CalculateMain.GetDenshiList(d, "GCOMPU_T_8_1_1", null).Length);

            d["GCOMPU_T_8_1_1"].L[null] = new[,] { { "", "" }, { "製造業", "" }, { "卸売業", "" } };
            d["GCOMPU_T_8_1_1"].SS = "卸売業";
            Assert.Equal("卸売業", CalculateMain.GetDenshiListView(d, "GCOMPU_T_8_1_1", null));
            d["GCOMPU_T_8_1_1"].SS = "小売業";
            // The display text is the matching list entry, and a value not in the list gives an
            // empty string.
            Assert.Equal(string.Empty, CalculateMain.GetDenshiListView(d, "GCOMPU_T_8_1_1", null));
            d["UYOKIN_T_1_1_1"].L[null] = new[,] { { "", "" }, { "1", "" } };
            d["UYOKIN_T_1_1_1"].SS = "1";
            // A field whose GetDenshiList is empty shows no text even after a list is assigned and
            // the value matches it.
            Assert.Equal(string.Empty, CalculateMain.GetDenshiListView(d, "UYOKIN_T_1_1_1", null));
        }

        [Theory]
        [InlineData("0", "0", GaikyoShoKbn.法人事業概況説明書)]
        [InlineData("0", "1", GaikyoShoKbn.法人事業概況説明書)]
        [InlineData("1", "0", GaikyoShoKbn.会社事業概況書_内国)]
        [InlineData("1", "1", GaikyoShoKbn.会社事業概況書_外国)]
        public void OverviewKindFollowsBasicData(string company, string foreign, GaikyoShoKbn kind)
        {
            DataManager d = TestData.NewData();
            d["KKIHON_T_1_1_13"].SS = company;
            d["KKIHON_T_1_1_14"].SS = foreign;
            Assert.Equal(kind, Gaikyosho.GetGaikyoshoKbn(d));
        }

        [Theory]
        [InlineData(5, false, 0)]
        [InlineData(6, true, 1)]
        [InlineData(40, true, 1)]
        [InlineData(41, true, 2)]
        public void OfficerRowsBeyondFiveGoOnAttachedSheets(int officers, bool attached, int pages)
        {
            DataManager d = TestData.NewData();
            // Events are off so filling many rows does not recalculate, and the three extra rows
            // stay blank and are not counted.
            d.InvokeEvent = false;
            d.CreateInitDBRows("GSOKA11", officers + 3);
            for (int i = 0; i < officers; i++)
            {
                d.T.Tables["GSOKA11"].Rows[i]["C1"] = "役員" + i;
            }
            Assert.Equal(officers, Besshi.GetRecordCount_GSOKA(d, "GSOKA11"));
            Assert.Equal(attached, Besshi.IsJiyo_GSOKA(d, "GSOKA11"));
            // Five officers fit on the form; 6 to 40 need one attached sheet (40 − 5 = 35 rows
            // fill it), and 41 needs a second.
            Assert.Equal(pages, Besshi.GetJiyoMaxPage_GSOKA(d, "GSOKA11"));
        }

        private static string[][] Pairs(string s)
        {
            // "C8=100 C9=7" becomes [["C8","100"],["C9","7"]]; a space always splits pairs, so
            // values cannot contain spaces.
            return s.Split(' ').Select(p => p.Split('=')).ToArray();
        }
    }
}
