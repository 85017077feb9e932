// Stand-in for the Lambda2 framework: UserControlDataList, here the editions it lists and the year choice of the conversion screen.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public partial class UserControlDataList
    {
        private bool isShowOldBanData;

        private bool isShowNewData = true;

        /// <summary>法定様式の変換の対象 (事業年度の選択)。既定は隠す。</summary>
        public Panel panelHoteiConvert;

        public RadioButton radioButton1;

        public RadioButton radioButton2;

        /// <summary>前の版 (旧版) のデータを出す</summary>
        public bool IsShowOldBanData
        {
            get { return this.isShowOldBanData; }
            set { this.isShowOldBanData = value; this.Redraw(); }
        }

        /// <summary>この版のデータを出す</summary>
        public bool IsShowNewData
        {
            get { return this.isShowNewData; }
            set { this.isShowNewData = value; this.Redraw(); }
        }

        /// <summary>データの版 (タグ Edition) を出すか。読めないファイルはこの版として扱う。</summary>
        private bool IsShowEdition(IDictionary<string, string> tags_)
        {
            string edition;
            return tags_.TryGetValue("Edition", out edition) && edition == DataManager.OLD_EDITION ? this.isShowOldBanData : this.isShowNewData;
        }

        private void InitializePanelHoteiConvert()
        {
            this.panelHoteiConvert = new Panel();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.panelHoteiConvert.Controls.Add(this.radioButton1);
            this.panelHoteiConvert.Controls.Add(this.radioButton2);
            this.panelHoteiConvert.Dock = DockStyle.Top;
            this.panelHoteiConvert.Height = 28;
            this.panelHoteiConvert.Name = "panelHoteiConvert";
            this.panelHoteiConvert.Visible = false;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(8, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "対象の事業年度のみ";
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(360, 5);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "すべてのデータ";
        }
    }
}
