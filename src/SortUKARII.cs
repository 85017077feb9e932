/*
 * Sets up the sort form for UKARII records, with eight fields in STable and four label entries
 * plus USER_APPOINTMENT in the list. FormSetting shows all three print checkboxes and takes the
 * batch and limit texts from helpers keyed by this.Id. It hides the subtotal box for one list
 * entry and finishes with SetEnabledBatchPrint. MakeSortKey treats only the 利率 field specially.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    internal class SortUKARII : FormSort
    {
        public SortUKARII(string id_, DataManager d_): base(id_, d_)
        {
			STable.Add(new SortTable("区分", "UKARII_D_1_C4", false, true, 3));
			STable.Add(new SortTable("借入先", "UKARII_D_1_C5", false, false, 0));
			STable.Add(new SortTable("借入先所在地", "UKARII_D_1_C6", false, false, 0));
			STable.Add(new SortTable("関係", "UKARII_D_1_C7", false, false, 0));
			STable.Add(new SortTable("期末現在高", "UKARII_D_1_C8", true, false, 7));
			STable.Add(new SortTable("支払利子額", "UKARII_D_1_C9", true, false, 7));
			STable.Add(new SortTable("利率", "UKARII_D_1_C10", true, false, 7));
			STable.Add(new SortTable("担保の内容", "UKARII_D_1_C12", false, false, 0));
            
            // 借入先 goes into primaryItemsForEnablingBatchPrint before the list is built; it is the
            // same label as the first list entry.
            this.primaryItemsForEnablingBatchPrint.Add("借入先");

            System.Windows.Forms.ListViewItem item = this.listView1.Items.Add("借入先");
            item = this.listView1.Items.Add("区分");
            item.SubItems.Add("借入先");
            item = this.listView1.Items.Add("区分");
            item.SubItems.Add("期末現在高");
            this.listView1.Items.Add("期末現在高");
            this.listView1.Items.Add(USER_APPOINTMENT);

            MakeComboItems();
        }

		protected override void FormSetting()
		{
			this.checkBoxPrintSubTotal.Visible = true;
			this.checkBoxBatchPrint.Visible = true;
            this.checkBoxBatchPrint.Text = FormSort.GetAllPrintCheckBoxText(this.Id);
			this.checkBoxPrintLimit.Visible = true;
			PrintSetting.PrintLimitParameter param = new PrintSetting.PrintLimitParameter(this.Id);
			this.checkBoxPrintLimit.Text = param.CheckBoxText;

			// The count check keeps SelectedItems[0] from throwing when nothing is selected. Only
			// the standalone 期末現在高 entry matches here, because the 区分/期末現在高 entry has 区分 as its
			// Text.
			if (this.listView1.SelectedItems.Count > 0 && this.listView1.SelectedItems[0].Text == "期末現在高")
			{
				checkBoxPrintSubTotal.Visible = false;
			}

            this.SetEnabledBatchPrint();
		}

		protected override string MakeSortKey(string sortKey_, string column_, SortInfo sortInfo_, SortOrder order_)
		{
            string sortType = sortInfo_.SortKind == SortKind.降順 ? " DESC" : " ASC";

			if (sortInfo_.FieldName == "UKARII_D_1_C10")
			{
				// For 利率 (C10) the column comes from GetSortColumn(order_) instead of the base
				// method, and the direction is appended directly, e.g. " DESC" for 降順.
				sortKey_ = sortKey_ + GetSortColumn(order_) + sortType;
			}
			else
			{
				sortKey_ = base.MakeSortKey(sortKey_, column_, sortInfo_, order_);
			}

			return sortKey_;
		}
    }
}
