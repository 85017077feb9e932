/*
 * Sets up the sort form for UTOTIU records. Eleven fields go into STable, and the list offers
 * 売上年月, 区分 paired with 売上年月, 区分 paired with 売上金額, 売上金額 alone, and USER_APPOINTMENT. FormSetting
 * shows only the subtotal box, hiding it for the standalone 売上金額 entry. MakeSortKey expands two
 * fields into other columns, and 売上年月 defaults to ascending.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    internal class SortUTOTIU : FormSort
    {
        public SortUTOTIU(string id_, DataManager d_): base(id_, d_)
        {
			STable.Add(new SortTable("区分", "UTOTIU_D_1_C4", false, true, 3));
			STable.Add(new SortTable("商品の所在地", "UTOTIU_D_1_C5", false, false, 0));
			STable.Add(new SortTable("地目", "UTOTIU_D_1_C6", false, false, 0));
			STable.Add(new SortTable("総面積", "UTOTIU_D_1_C7", true, false, 7));
			STable.Add(new SortTable("売上年月", "UTOTIU_D_1_C9", true, false, 5));
			STable.Add(new SortTable("商品取得年", "UTOTIU_D_1_C13", true, false, 0));
			STable.Add(new SortTable("売上先", "UTOTIU_D_1_C14", false, false, 0));
			STable.Add(new SortTable("売上先住所", "UTOTIU_D_1_C15", false, false, 0));
			STable.Add(new SortTable("売上面積", "UTOTIU_D_1_C16", true, false, 7));
			STable.Add(new SortTable("売上金額", "UTOTIU_D_1_C17", true, false, 7));
			STable.Add(new SortTable("仲介手数料", "UTOTIU_D_1_C18", true, false, 7));

			System.Windows.Forms.ListViewItem item = this.listView1.Items.Add("売上年月");
			item = this.listView1.Items.Add("区分");
            item.SubItems.Add("売上年月");
            item = this.listView1.Items.Add("区分");
            item.SubItems.Add("売上金額");
            this.listView1.Items.Add("売上金額");
            this.listView1.Items.Add(USER_APPOINTMENT);

			MakeComboItems();
        }

		protected override void FormSetting()
		{
			this.checkBoxPrintSubTotal.Visible = true;
			this.checkBoxBatchPrint.Visible = false;
			this.checkBoxPrintLimit.Visible = false;

			// Guarding on Count avoids an index error with no selection. The 区分/売上金額 entry has 区分
			// as its Text, so it keeps the subtotal box.
			if (this.listView1.SelectedItems.Count > 0 && this.listView1.SelectedItems[0].Text == "売上金額")
			{
				checkBoxPrintSubTotal.Visible = false;
			}
		}

		protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
		{
            string sortType = sortInfo_.SortKind == SortKind.降順 ? " DESC" : " ASC";

			switch (sortInfo_.FieldName)
			{
				case "UTOTIU_D_1_C9":
					// 売上年月 (C9) is replaced by three columns; descending appends "C21 DESC,C10
					// DESC,C8 DESC".
					sortKey_ += string.Format("C21{0},C10{0},C8{0}", sortType);
					break;
				case "UTOTIU_D_1_C13":
					// 商品取得年 (C13) becomes two columns, e.g. "C22 ASC,C11 ASC".
					sortKey_ += string.Format("C22{0},C11{0}", sortType);
					break;

				default:
					sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
					break;
			}
			
			return sortKey_;
		}

        protected override SortKind GetDefaultSortKind(string itemName_)
        {
            // Any other label takes FormSort's default kind.
            if (itemName_ == "売上年月")
            {
                return SortKind.昇順;
            }

            return base.GetDefaultSortKind(itemName_);
        }

    }
}
