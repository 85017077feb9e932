/*
 * Sets up the sort form for UGENSE records. The constructor registers three fields in STable and
 * lists two entries, 年月分 and USER_APPOINTMENT. It calls MakeComboItems last, after both are
 * filled. FormSetting hides every print checkbox. MakeSortKey replaces the 年月分 field with other
 * columns, and GetDefaultSortKind makes 年月分 ascending.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    internal class SortUGENSE : FormSort
    {
        public SortUGENSE(string id_, DataManager d_): base(id_, d_)
        {
			STable.Add(new SortTable("年月分", "UGENSE_D_1_C5", true, false, 5));
			STable.Add(new SortTable("所得の種類", "UGENSE_D_1_C7", false, false, 0));
			STable.Add(new SortTable("期末現在高", "UGENSE_D_1_C8", true, false, 7));

			this.listView1.Items.Add("年月分");
			this.listView1.Items.Add(USER_APPOINTMENT);

			MakeComboItems();
        }

		protected override void FormSetting()
		{
			this.checkBoxPrintSubTotal.Visible = false;
			this.checkBoxBatchPrint.Visible = false;
			this.checkBoxPrintLimit.Visible = false;
		}

		protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
		{
            // Only 降順 gives " DESC"; any other SortKind, including 昇順, gives " ASC".
            string sortType = sortInfo_.SortKind == SortKind.降順 ? " DESC" : " ASC";

			if (sortInfo_.FieldName == "UGENSE_D_1_C5")
			{
				// C5 itself is never put in the key. Three columns with the same direction are
				// appended instead, so descending adds "C11 DESC,C6 DESC,C4 DESC" straight after
				// whatever sortKey_ already holds.
				sortKey_ += string.Format("C11{0},C6{0},C4{0}", sortType);
			}
			else
			{
				sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
			}

			return sortKey_;
		}

        protected override SortKind GetDefaultSortKind(string itemName_)
        {
            if (itemName_ == "年月分")
            {
                return SortKind.昇順;
            }

            return base.GetDefaultSortKind(itemName_);
        }
    }
}
