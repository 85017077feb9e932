/*
 * Sets up the sort form for UURIAG records. Ten fields go into STable, and the list offers 売上高,
 * 事業所の名称 and USER_APPOINTMENT. MakeComboItems runs after both are filled. FormSetting hides every
 * print checkbox, and sort keys and default order come unchanged from FormSort.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    internal class SortUURIAG : FormSort
    {
        public SortUURIAG(string id_, DataManager d_): base(id_, d_)
        {
			STable.Add(new SortTable("事業所の名称", "UURIAG_D_1_C4", false, false, 0));
			STable.Add(new SortTable("所在地", "UURIAG_D_1_C5", false, false, 0));
			STable.Add(new SortTable("責任者氏名", "UURIAG_D_1_C6", false, false, 0));
			STable.Add(new SortTable("関係", "UURIAG_D_1_C7", false, false, 0));
			STable.Add(new SortTable("源泉納付署", "UURIAG_D_1_C8", false, false, 0));
			STable.Add(new SortTable("事業等内容", "UURIAG_D_1_C9", false, false, 0));
			STable.Add(new SortTable("売上高", "UURIAG_D_1_C10", true, false, 7));
			STable.Add(new SortTable("期末棚卸高", "UURIAG_D_1_C11", true, false, 7));
			STable.Add(new SortTable("従業員数", "UURIAG_D_1_C12", true, false, 7));
			STable.Add(new SortTable("摘要", "UURIAG_D_1_C14", false, false, 0));

			// Each entry here is a single label with no subitem, unlike the paired entries other
			// forms build.
			this.listView1.Items.Add("売上高");
			this.listView1.Items.Add("事業所の名称");
			this.listView1.Items.Add(USER_APPOINTMENT);

			MakeComboItems();
		}

		protected override void FormSetting()
		{
			this.checkBoxPrintSubTotal.Visible = false;
			this.checkBoxBatchPrint.Visible = false;
			this.checkBoxPrintLimit.Visible = false;
		}
	}
}
