using System.Data;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Uchi31.Tests
{
    public class CalculateTests
    {
        [Theory]
        [InlineData("UYOKIN1", "C8", "UYOKIN_T_1_1_1")]
        public void ChangedRowUpdatesTheStatementTotal(string table, string column, string total)
        {
            DataManager d = TestData.NewData();
            d.CreateInitDBRows(table, 3);
            d.T.Tables[table].Rows[0][column] = 100m;
            d.T.Tables[table].Rows[2][column] = 250m;
            Assert.Equal(350m, d[total].C);
        }
    }
}
