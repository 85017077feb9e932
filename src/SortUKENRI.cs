/*
 * Sets up the sort form for UKENRI records. Six fields go into STable, and the list offers 支払年月日
 * paired with 支払金額, 支払金額 alone, and USER_APPOINTMENT. FormSetting hides every print checkbox.
 * MakeSortKey expands the 支払年月日 field into four other columns, and GetDefaultSortKind makes that
 * label ascending.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    internal class SortUKENRI : FormSort
    {
        public SortUKENRI(string id_, DataManager d_): base(id_, d_)
        {
            this.STable.Add(new SortTable("支払先の名称", "UKENRI_D_1_C4", false, false, 0));
            this.STable.Add(new SortTable("支払先の所在地", "UKENRI_D_1_C5", false, false, 0));
            this.STable.Add(new SortTable("支払年月日", "UKENRI_D_1_C7", true, false, 4));
            this.STable.Add(new SortTable("支払金額", "UKENRI_D_1_C10", true, false, 7));
            this.STable.Add(new SortTable("権利金等の内容", "UKENRI_D_1_C11", false, false, 0));
            this.STable.Add(new SortTable("摘要", "UKENRI_D_1_C12", false, false, 0));

            System.Windows.Forms.ListViewItem item = this.listView1.Items.Add("支払年月日");
            item.SubItems.Add("支払金額");
            this.listView1.Items.Add("支払金額");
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
            // Only 降順 maps to " DESC"; every other kind gives " ASC".
            string sortType = sortInfo_.SortKind == SortKind.降順 ? " DESC" : " ASC";

			if (sortInfo_.FieldName == "UKENRI_D_1_C7")
			{
				// C7 never appears in the key. Ascending appends "C14 ASC,C8 ASC,C9 ASC,C6 ASC" to
				// sortKey_ as it stands, all four columns sharing one direction.
				sortKey_ += string.Format("C14{0},C8{0},C9{0},C6{0}", sortType);
			}
			else
			{
				sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
			}

			return sortKey_;
		}

        protected override SortKind GetDefaultSortKind(string itemName_)
        {
            // Other labels fall through to FormSort's default.
            if (itemName_ == "支払年月日")
            {
                return SortKind.昇順;
            }

            return base.GetDefaultSortKind(itemName_);
        }
    }
}
