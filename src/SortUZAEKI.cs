/*
 * Sets up the sort form for UZAEKI records. Five fields go into STable, and the list offers 科目
 * paired with 取引の内容, 科目 paired with 金額, and USER_APPOINTMENT. MakeComboItems then runs.
 * FormSetting shows only the subtotal checkbox, and sort keys and default order come unchanged
 * from FormSort.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	internal class SortUZAEKI : FormSort
	{
		public SortUZAEKI(string id_, DataManager d_): base(id_, d_)
		{
			STable.Add(new SortTable("科目", "UZAEKI_D_1_C4", false, true, 6));
			STable.Add(new SortTable("取引の内容", "UZAEKI_D_1_C5", false, false, 0));
			STable.Add(new SortTable("相手先", "UZAEKI_D_1_C6", false, false, 0));
			STable.Add(new SortTable("所在地", "UZAEKI_D_1_C7", false, false, 0));
			STable.Add(new SortTable("金額", "UZAEKI_D_1_C8", true, false, 7));

			System.Windows.Forms.ListViewItem item = this.listView1.Items.Add("科目");
			item.SubItems.Add("取引の内容");
			item = this.listView1.Items.Add("科目");
			item.SubItems.Add("金額");
			this.listView1.Items.Add(USER_APPOINTMENT);

			MakeComboItems();
		}
		
		protected override void FormSetting()
		{
			this.checkBoxPrintSubTotal.Visible = true;
			this.checkBoxBatchPrint.Visible = false;
			this.checkBoxPrintLimit.Visible = false;
		}
	}
}
