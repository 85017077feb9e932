// Stand-in for the Lambda2 print layer: what the print layouts say about the data they print.
using System.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    public static partial class PrintUtility
    {
        /// <summary>印刷定義で表 table_ の 1 頁に入る明細行の数 (定義になければ 0)。</summary>
        public static int RowsPerPage(string printDataDll_, string table_)
        {
            PrintLayout.Table table = PrintLayout.LoadAll(printDataDll_).Select(l => l.FindTable(table_)).FirstOrDefault(t => t != null);
            return table == null ? 0 : table.Rows;
        }
    }
}
