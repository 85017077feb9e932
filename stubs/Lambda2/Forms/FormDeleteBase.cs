// Stand-in for the Lambda2 framework: the file-delete screen (the data list with checks; deletes the checked files).
using System;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データの削除画面。チェックしたデータを確認のうえ削除し、一覧を読み直す。
    /// </summary>
    public partial class FormDeleteBase : FormOpenBase
    {
        public FormDeleteBase()
        {
            this.Text = "データの削除";
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "削除(&D)";
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "チェックしたデータを削除します";
            this.ultraToolbarsManager1.Tools["ヘルプ"].SharedProps.Visible = false;
            this.userControlDataList1.Check.IsUse = true;
            this.userControlDataList1.IsUseButtonPanel = true;
        }

        /// <summary>
        /// 「削除」: チェックしたデータを削除する。
        /// </summary>
        protected internal override void OpenData()
        {
            var files = this.SelectDatas;
            if (files.Count == 0)
            {
                this.MessageMan.MessageShow("DataNotSelected");
                return;
            }
            if (this.MessageMan.MessageShow("DataDelete", files.Count.ToString()) != "OK")
            {
                return;
            }
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    this.MessageMan.MessageShow("DataDeleteError", file, e.Message);
                }
            }
            this.userControlDataList1.Redraw();
        }
    }
}
