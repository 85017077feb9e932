// Stand-in for the Lambda2 framework: Utility, here the renumbering of a table's display order.
using System.Data;
using System.Linq;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        /// <summary>
        /// 表の並び順の列を、今の並び順のまま 1 から振り直す。
        /// </summary>
        public static void ResetVIEWIDX(DataTable table_, string column_)
        {
            DataRow[] rows = table_.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).OrderBy(r => (int)r[column_]).ToArray();
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i][column_] = i + 1;
            }
        }
    }
}
