/*
 * Sets up the sort form for UYATIN records. Eight fields go into STable, and the list offers 区分
 * paired with 支払賃借料 plus USER_APPOINTMENT. FormSetting shows only the subtotal checkbox.
 * MakeSortKey expands the 支払対象期間 field; other fields use FormSort's key building.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    internal class SortUYATIN : FormSort
    {
        public SortUYATIN(string id_, DataManager d_): base(id_, d_)
        {
            STable.Add(new SortTable("区分", "UYATIN_D_1_C4", false, true, 3));
            STable.Add(new SortTable("借地物件の用途", "UYATIN_D_1_C5", false, false, 0));
            STable.Add(new SortTable("借地物件の所在地", "UYATIN_D_1_C6", false, false, 0));
            STable.Add(new SortTable("貸主の名称", "UYATIN_D_1_C7", false, false, 0));
            STable.Add(new SortTable("貸主の所在地", "UYATIN_D_1_C8", false, false, 0));
            STable.Add(new SortTable("支払対象期間", "UYATIN_D_1_C10", true, false, 7));
            STable.Add(new SortTable("支払賃借料", "UYATIN_D_1_C17", true, false, 7));
            STable.Add(new SortTable("摘要", "UYATIN_D_1_C18", false, false, 0));

            System.Windows.Forms.ListViewItem item = this.listView1.Items.Add("区分");
            item.SubItems.Add("支払賃借料");
            this.listView1.Items.Add(USER_APPOINTMENT);

            MakeComboItems();
        }

		protected override void FormSetting()
		{
			this.checkBoxPrintSubTotal.Visible = true;
			this.checkBoxBatchPrint.Visible = false;
			this.checkBoxPrintLimit.Visible = false;
		}

		protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
		{
            // Only 降順 gives " DESC"; any other kind gives " ASC".
            string sortType = sortInfo_.SortKind == SortKind.降順 ? " DESC" : " ASC";

			if (sortInfo_.FieldName == "UYATIN_D_1_C10")
			{
				// C10 itself never enters the key. Eight columns sharing one direction are
				// appended, so ascending adds "C21 ASC,C11 ASC,C12 ASC,C9 ASC,C22 ASC,C15 ASC,C16
				// ASC,C13 ASC" to sortKey_.
				sortKey_ += string.Format("C21{0},C11{0},C12{0},C9{0},C22{0},C15{0},C16{0},C13{0}", sortType);
			}
			else
			{
				sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
			}

			return sortKey_;
		}
    }
}
