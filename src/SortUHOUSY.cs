/*
 * Sets up the sort form for UHOUSY records. Thirteen fields, C4 through C16, are registered in
 * STable, yet the list offers only 役員給与計 and USER_APPOINTMENT. FormSetting hides every print
 * checkbox, and sorting uses FormSort's key building and default order unchanged.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    internal class SortUHOUSY : FormSort
    {
        public SortUHOUSY(string id_, DataManager d_):base(id_, d_)
        {
			STable.Add(new SortTable("役職名", "UHOUSY_D_1_C4", false, false, 0));
			STable.Add(new SortTable("担当業務", "UHOUSY_D_1_C5", false, false, 0));
			STable.Add(new SortTable("氏名", "UHOUSY_D_1_C6", false, false, 7));
			STable.Add(new SortTable("関係", "UHOUSY_D_1_C7", false, false, 0));
			STable.Add(new SortTable("住所", "UHOUSY_D_1_C8", false, false, 0));
			STable.Add(new SortTable("常・非", "UHOUSY_D_1_C9", false, true, 0));
			STable.Add(new SortTable("役員給与計", "UHOUSY_D_1_C10", true, false, 7));
			STable.Add(new SortTable("使用人職務分", "UHOUSY_D_1_C11", true, false, 7));
			STable.Add(new SortTable("定期同額分", "UHOUSY_D_1_C12", true, false, 7));
			STable.Add(new SortTable("事前届出分", "UHOUSY_D_1_C13", true, false, 7));
			STable.Add(new SortTable("業績連動分", "UHOUSY_D_1_C14", true, false, 7));
			STable.Add(new SortTable("その他", "UHOUSY_D_1_C15", true, false, 7));
			STable.Add(new SortTable("退職給与", "UHOUSY_D_1_C16", true, false, 7));

			this.listView1.Items.Add("役員給与計");
            this.listView1.Items.Add(USER_APPOINTMENT);

			// MakeComboItems runs last, once STable holds all thirteen fields and the list entries
			// exist.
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
