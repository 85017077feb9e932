// Stand-in for the Lambda2 framework: FormOpenBase, here which editions the data list shows (the conversion screen).
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public partial class FormOpenBase
    {
        /// <summary>前の版 (旧版) のデータを一覧に出す</summary>
        public bool IsShowOldBanData
        {
            get { return this.userControlDataList1.IsShowOldBanData; }
            set { this.userControlDataList1.IsShowOldBanData = value; }
        }

        /// <summary>この版のデータを一覧に出す</summary>
        public bool IsShowNewData
        {
            get { return this.userControlDataList1.IsShowNewData; }
            set { this.userControlDataList1.IsShowNewData = value; }
        }

        /// <summary>旧バージョンの作業フォルダを使い、表示したときそこを選ぶ</summary>
        public bool IsOldWorkDirectory { get; set; }

        /// <summary>
        /// チェック列を使うとき、「開く」はチェックしたデータがあるときだけ使える。
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            this.userControlDataList1.listView1.ItemChecked += (s, a) =>
            {
                if (this.userControlDataList1.Check.IsUse && this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible)
                {
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.SelectDatas.Count > 0;
                }
            };
            base.OnShown(e);
        }
    }
}
