/*
 * Sets up the sort form for UKARIU records. Six fields go into STable, and 科目 is registered in
 * primaryItemsForEnablingBatchPrint. The list offers 科目 paired with 相手先・名称, 科目 paired with 期末現在高,
 * and USER_APPOINTMENT, and MakeComboItems runs after them.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    internal class SortUKARIU : FormSort
    {
        public SortUKARIU(string id_, DataManager d_): base(id_, d_)
        {
			STable.Add(new SortTable("科目", "UKARIU_D_1_C4", false, true, 6));
			STable.Add(new SortTable("相手先・名称", "UKARIU_D_1_C5", false, false, 0));
			STable.Add(new SortTable("相手先・所在地", "UKARIU_D_1_C6", false, false, 0));
			STable.Add(new SortTable("相手先・関係", "UKARIU_D_1_C7", false, false, 0));
			STable.Add(new SortTable("期末現在高", "UKARIU_D_1_C8", true, false, 7));
			STable.Add(new SortTable("摘要", "UKARIU_D_1_C9", false, false, 0));

            this.primaryItemsForEnablingBatchPrint.Add("科目");

			System.Windows.Forms.ListViewItem item = this.listView1.Items.Add("科目");
			item.SubItems.Add("相手先・名称");
            item = this.listView1.Items.Add("科目");
            item.SubItems.Add("期末現在高");
            this.listView1.Items.Add(USER_APPOINTMENT);

			MakeComboItems();
        }

		protected override void FormSetting()
		{
			// FormSetting shows all three print checkboxes and takes the batch and limit texts
			// from helpers keyed by this.Id. It then calls SetEnabledBatchPrint; sort keys and
			// default order stay as FormSort builds them.
			this.checkBoxPrintSubTotal.Visible = true;
			this.checkBoxBatchPrint.Visible = true;
            this.checkBoxBatchPrint.Text = FormSort.GetAllPrintCheckBoxText(this.Id);
			this.checkBoxPrintLimit.Visible = true;
			PrintSetting.PrintLimitParameter param = new PrintSetting.PrintLimitParameter(this.Id);
			this.checkBoxPrintLimit.Text = param.CheckBoxText;
            this.SetEnabledBatchPrint();
		}
    }
}
