using System;
using System.IO;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Uchi31.Tests
{
    /// <summary>
    /// Data files: save and load, the file list with its filters, deletion and the settings file.
    /// </summary>
    public class DataFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "uchi31-" + Guid.NewGuid().ToString("N"));

        public DataFileTests()
        {
            Directory.CreateDirectory(this.dir);
        }

        public void Dispose()
        {
            Directory.Delete(this.dir, true);
        }

        [Fact]
        public void SaveThenLoadGivesBackTablesScalarsAndAttributes()
        {
            DataManager d = TestData.NewData();
            d.CreateInitDBRows("UYOKIN1", 2);
            d.T.Tables["UYOKIN1"].Rows[1]["C4"] = "みずほ銀行";
            d.T.Tables["UYOKIN1"].Rows[1]["C8"] = 1234.5m;
            d["X_NOZEISHANM"].S = "株式会社テスト";
            d["UHOKA1_T_0_PrintName"].S = "";
            d["UTANAO_T_2_1_1"].A = FieldAttribute.DISABLED;
            d["UYOKIN_D_1_C5"].L[null] = new string[,] { { "普通", "" } };
            string file = Path.Combine(this.dir, "a" + DataManager.EXTENSION);
            d.Save(file);
            Assert.False(d.Modified);

            DataManager e = DataManager.Load(file);
            Assert.Equal(2, e.T.Tables["UYOKIN1"].Rows.Count);
            Assert.Equal("みずほ銀行", e.T.Tables["UYOKIN1"].Rows[1]["C4"]);
            Assert.Equal(1234.5m, e.T.Tables["UYOKIN1"].Rows[1]["C8"]);
            Assert.Equal(typeof(int), e.T.Tables["UYOKIN1"].Columns["VIEWIDX"].DataType);
            Assert.Equal("株式会社テスト", e["X_NOZEISHANM"].S);
            Assert.Equal(d["UYOKIN_T_1_1_1"].C, e["UYOKIN_T_1_1_1"].C);
            Assert.Equal(FieldAttribute.DISABLED, e["UTANAO_T_2_1_1"].A);
            Assert.Equal("普通", e["UYOKIN_D_1_C5"].L[null][1, 0]);
            Assert.Equal(d.T.Tables["MainMenu"].Rows.Count, e.T.Tables["MainMenu"].Rows.Count);
            Assert.Equal(DataManager.EDITION, e.Edition);
            Assert.False(e.Modified);
            Assert.False(e.IsReadOnly);
        }
    }
}
