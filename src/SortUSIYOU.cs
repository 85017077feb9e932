/*
 * Sets up the sort form for USIYOU records. Nine fields go into STable, and the list offers
 * 使用料等・支払金額, 名称１ paired with 名称２, and USER_APPOINTMENT. FormSetting shows only the subtotal box,
 * and hides it when the 使用料等・支払金額 entry is selected. MakeSortKey swaps three period fields for
 * other columns, and GetDefaultSortKind makes both name labels ascending.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    internal class SortUSIYOU : FormSort
    {
        public SortUSIYOU(string id_, DataManager d_): base(id_, d_)
        {
            this.STable.Add(new SortTable("名称１", "USIYOU_D_1_C4", false, true, 0)); 
	        this.STable.Add(new SortTable("名称２", "USIYOU_D_1_C5", false, true, 0));
            this.STable.Add(new SortTable("支払先の名称", "USIYOU_D_1_C6", false, false, 0));
            this.STable.Add(new SortTable("支払先の所在地", "USIYOU_D_1_C7", false, false, 0));
            this.STable.Add(new SortTable("契約期間・自", "USIYOU_D_1_C10", true, false, 7));
            this.STable.Add(new SortTable("契約期間・至", "USIYOU_D_1_C14", true, false, 7));
            this.STable.Add(new SortTable("使用料等・対象期間", "USIYOU_D_1_C17", true, false, 7));
            this.STable.Add(new SortTable("使用料等・支払金額", "USIYOU_D_1_C22", true, false, 7));
            this.STable.Add(new SortTable("摘要", "USIYOU_D_1_C23", false, false, 0));

            System.Windows.Forms.ListViewItem item = this.listView1.Items.Add("使用料等・支払金額");
            item = this.listView1.Items.Add("名称１");
            item.SubItems.Add("名称２");
			this.listView1.Items.Add(USER_APPOINTMENT);
			
			MakeComboItems();
        }

		protected override void FormSetting()
		{
			this.checkBoxPrintSubTotal.Visible = true;
            this.checkBoxBatchPrint.Visible = false;
            this.checkBoxPrintLimit.Visible = false;
			
			// The count check avoids indexing an empty selection; the comparison looks only at the
			// entry's Text, not its subitems.
			if (this.listView1.SelectedItems.Count > 0 && this.listView1.SelectedItems[0].Text == "使用料等・支払金額")
			{
				checkBoxPrintSubTotal.Visible = false;
			}
		}

		protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
		{
            string sortType = sortInfo_.SortKind == SortKind.降順 ? " DESC" : " ASC";

			switch (sortInfo_.FieldName)
			{
				case "USIYOU_D_1_C10":
					// Each case appends columns in place of the chosen field, with one shared
					// direction. For C10 descending that gives "C27 DESC,C11 DESC,C8 DESC".
					sortKey_ += string.Format("C27{0},C11{0},C8{0}", sortType);
					break;
				case "USIYOU_D_1_C14":
					sortKey_ += string.Format("C28{0},C15{0},C12{0}", sortType);
					break;
				case "USIYOU_D_1_C17":
					// The C17 field expands to six columns, e.g. "C29 ASC,C18 ASC,C16 ASC,C30
					// ASC,C21 ASC,C19 ASC" when ascending.
					sortKey_ += string.Format("C29{0},C18{0},C16{0},C30{0},C21{0},C19{0}", sortType);
					break;

				default:
					sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
					break;
			}

			return sortKey_;
		}

		protected override SortKind GetDefaultSortKind(string itemName_)
		{
			// Both 名称１ and 名称２ default to 昇順; any other label uses FormSort's default.
			if (itemName_ == "名称１" || itemName_ == "名称２") {
				return SortKind.昇順;
			}

			return base.GetDefaultSortKind(itemName_);
		}
    }
}
