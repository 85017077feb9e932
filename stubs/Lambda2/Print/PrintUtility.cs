// Stand-in for the Lambda2 print layer: helpers over the data of a print.
using System.Data;
using System.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    public static partial class PrintUtility
    {
        /// <summary>空行を除いた行数。</summary>
        public static int RecordCount(DataTable table_, string filter_)
        {
            return table_ == null ? 0 : table_.Select(filter_).Count(r => !DataManager.IsBlankRow(r));
        }

        public static int RecordCount(DataTable table_)
        {
            return RecordCount(table_, string.Empty);
        }
    }
}
