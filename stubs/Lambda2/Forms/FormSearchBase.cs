// Stand-in for the Lambda2 framework: the search dialog of the data list (conditions on the header values of a file).
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データの検索条件。法人名・整理番号・申告区分・事業年度の開始日と終了日 (和暦 "R3.4.1" など)・決算月・更新日。
    /// 種類・青白・法人区分の欄はこのデータにない項目なので出さない。
    /// </summary>
    public partial class FormSearchBase : Form
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panelButton;
        private Button buttonOK;
        private Button buttonCancel;
        protected internal Panel panel_HojinName, panel_Number, panel_SinkokuKubun, panel_StartDate, panel_EndDate, panel_Date, panel_LastWriteTime;
        protected internal Panel panel_SinkokuKind, panel_Aosiro, panel_HojinKubun, panel_SubDirectoryCheck;
        protected internal UltraGroupBox ultraGroupBoxName, ultraGroupBoxNumber, ultraGroupBoxKubun, ultraGroupBoxNendoFrom, ultraGroupBoxNendoTo, ultraGroupBoxDate, ultraGroupBoxLastWrite;
        protected internal UltraGroupBox ultraGroupBoxSinkokuKind, ultraGroupBoxAosiro, ultraGroupBoxHojinKubun;
        protected internal TextBox textHojinName, textNumber, textNendoFromMin, textNendoFromMax, textNendoToMin, textNendoToMax;
        protected internal CheckBox checkKakutei, checkTyukan, checkYotei, checkSyusei, checkSyuseiKakutei, checkSyuseiTyukan, checkSubDirectory;
        protected internal UltraNumericEditor textDateStartMM, textDateEndMM;
        protected internal DateTimePicker dateLastWriteMin, dateLastWriteMax;

        public FormSearchBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 入力された条件のフィルタ。日付の形式が正しくなければ FormatException。
        /// </summary>
        public FilterItem GetFilterItem()
        {
            FilterItem item = new FilterItem(SystemFilter.SEARCH) { IsSubDirectory = this.checkSubDirectory.Checked };
            foreach (var s in new[] { new { Tag = "X_NOZEISHANM", Box = this.textHojinName }, new { Tag = "X_SEIRIBANGO", Box = this.textNumber } })
            {
                if (s.Box.Text.Trim() != string.Empty)
                {
                    item.FilterDetails.Add(new FilterDetail { ITTagName = s.Tag, DataType = FilterDataType.STRING, StringValue = s.Box.Text });
                }
            }
            if (this.checkKakutei.Checked != this.checkTyukan.Checked)
            {
                // 申告区分のコードは 確定 1、中間 2 (KKIHON の区分 + 1)。
                int code = this.checkKakutei.Checked ? 1 : 2;
                item.FilterDetails.Add(new FilterDetail { ITTagName = "X_SHINKOKUKBNkubunCD", IntMin = code, IntMax = code });
            }
            foreach (var s in new[] { new { Tag = "X_JIGYONENDOFROM", Min = this.textNendoFromMin, Max = this.textNendoFromMax }, new { Tag = "X_JIGYONENDOTO", Min = this.textNendoToMin, Max = this.textNendoToMax } })
            {
                if (s.Min.Text.Trim() != string.Empty || s.Max.Text.Trim() != string.Empty)
                {
                    item.FilterDetails.Add(new FilterDetail { ITTagName = s.Tag, IntMin = ParseWareki(s.Min.Text, false), IntMax = ParseWareki(s.Max.Text, true) });
                }
            }
            if (this.textDateStartMM.Value != 0 || this.textDateEndMM.Value != 0)
            {
                item.FilterDetails.Add(new FilterDetail { ITTagName = "X_JIGYONENDOTOmm", IntMin = (int)this.textDateStartMM.Value, IntMax = this.textDateEndMM.Value == 0 ? 12 : (int)this.textDateEndMM.Value });
            }
            if (this.dateLastWriteMin.Checked || this.dateLastWriteMax.Checked)
            {
                item.FilterDetails.Add(new FilterDetail
                {
                    ITTagName = "LastWriteTime",
                    DataType = FilterDataType.DATETIME,
                    DateMin = this.dateLastWriteMin.Checked ? this.dateLastWriteMin.Value.Date : DateTime.MinValue,
                    DateMax = this.dateLastWriteMax.Checked ? this.dateLastWriteMax.Value.Date.AddDays(1).AddTicks(-1) : DateTime.MaxValue,
                });
            }
            return item;
        }

        /// <summary>
        /// 和暦の日付 ("R3.4.1"、"令和3年4月1日"、"令和3年"…) を 元号×10^6 + 年×10^4 + 月×100 + 日 にする。
        /// 省いた月日は下限なら 0、上限なら 99。空欄は下限 0、上限 int.MaxValue。
        /// </summary>
        public static int ParseWareki(string text_, bool upper_)
        {
            string s = (text_ ?? string.Empty).Trim();
            if (s == string.Empty)
            {
                return upper_ ? int.MaxValue : 0;
            }
            Match m = Regex.Match(s, @"^(\D+?)\s*(\d{1,2})(?:\D+(\d{1,2}))?(?:\D+(\d{1,2}))?\D*$");
            int era = m.Success ? Utility.GengoNo(m.Groups[1].Value) : 0;
            if (era == 0)
            {
                throw new FormatException(text_);
            }
            Func<Group, int> part = g => g.Success ? int.Parse(g.Value) : (upper_ ? 99 : 0);
            return era * 1000000 + int.Parse(m.Groups[2].Value) * 10000 + part(m.Groups[3]) * 100 + part(m.Groups[4]);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetFilterItem();
            }
            catch (FormatException ex)
            {
                MessageManager.SimpleMessageShow("検索", "日付は \"R3.4.1\" や \"令和3年4月1日\" の形で入力してください。", ex.Message, "FormSearch");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Panel AddPanel(UltraGroupBox box_, string caption_, params Control[] controls_)
        {
            Panel panel = new Panel { Size = new Size(900, 64), Margin = new Padding(8, 4, 8, 4) };
            box_.Text = caption_;
            box_.Dock = DockStyle.Fill;
            int x = 12;
            foreach (Control c in controls_)
            {
                c.Location = new Point(x, 24);
                x += c.Width + 8;
                box_.Controls.Add(c);
            }
            panel.Controls.Add(box_);
            this.flowLayoutPanel1.Controls.Add(panel);
            return panel;
        }

        private static Label Between()
        {
            return new Label { Text = "～", Size = new Size(24, 24), TextAlign = ContentAlignment.MiddleCenter };
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panelButton = new Panel();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.ultraGroupBoxName = new UltraGroupBox();
            this.ultraGroupBoxNumber = new UltraGroupBox();
            this.ultraGroupBoxKubun = new UltraGroupBox();
            this.ultraGroupBoxNendoFrom = new UltraGroupBox();
            this.ultraGroupBoxNendoTo = new UltraGroupBox();
            this.ultraGroupBoxDate = new UltraGroupBox();
            this.ultraGroupBoxLastWrite = new UltraGroupBox();
            this.ultraGroupBoxSinkokuKind = new UltraGroupBox();
            this.ultraGroupBoxAosiro = new UltraGroupBox();
            this.ultraGroupBoxHojinKubun = new UltraGroupBox();
            this.textHojinName = new TextBox { Width = 400 };
            this.textNumber = new TextBox { Width = 160 };
            this.checkKakutei = new CheckBox { Text = "確定", Checked = true, Width = 70 };
            this.checkTyukan = new CheckBox { Text = "中間", Checked = true, Width = 70 };
            this.checkYotei = new CheckBox { Text = "予定", Width = 70 };
            this.checkSyusei = new CheckBox { Text = "修正", Width = 70 };
            this.checkSyuseiKakutei = new CheckBox { Text = "修正確定", Width = 90 };
            this.checkSyuseiTyukan = new CheckBox { Text = "修正中間", Width = 90 };
            this.textNendoFromMin = new TextBox { Width = 150 };
            this.textNendoFromMax = new TextBox { Width = 150 };
            this.textNendoToMin = new TextBox { Width = 150 };
            this.textNendoToMax = new TextBox { Width = 150 };
            this.textDateStartMM = new UltraNumericEditor { Maximum = 12, Width = 60 };
            this.textDateEndMM = new UltraNumericEditor { Maximum = 12, Width = 60 };
            this.dateLastWriteMin = new DateTimePicker { ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy/MM/dd", Width = 160 };
            this.dateLastWriteMax = new DateTimePicker { ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy/MM/dd", Width = 160 };
            this.checkSubDirectory = new CheckBox { Text = "下位のフォルダも検索する", Width = 300 };
            this.SuspendLayout();
            // flowLayoutPanel1
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.WrapContents = false;
            this.panel_HojinName = this.AddPanel(this.ultraGroupBoxName, "法人名 (含む)", this.textHojinName);
            this.panel_Number = this.AddPanel(this.ultraGroupBoxNumber, "整理番号 (含む)", this.textNumber);
            this.panel_SinkokuKubun = this.AddPanel(this.ultraGroupBoxKubun, "申告区分", this.checkKakutei, this.checkTyukan, this.checkYotei, this.checkSyusei, this.checkSyuseiKakutei, this.checkSyuseiTyukan);
            this.panel_StartDate = this.AddPanel(this.ultraGroupBoxNendoFrom, "事業年度 開始日 (R3.4.1 など)", this.textNendoFromMin, Between(), this.textNendoFromMax);
            this.panel_EndDate = this.AddPanel(this.ultraGroupBoxNendoTo, "事業年度 終了日 (R3.4.1 など)", this.textNendoToMin, Between(), this.textNendoToMax);
            this.panel_Date = this.AddPanel(this.ultraGroupBoxDate, "決算月", this.textDateStartMM, Between(), this.textDateEndMM);
            this.panel_LastWriteTime = this.AddPanel(this.ultraGroupBoxLastWrite, "更新日", this.dateLastWriteMin, Between(), this.dateLastWriteMax);
            this.panel_SinkokuKind = this.AddPanel(this.ultraGroupBoxSinkokuKind, "申告の種類");
            this.panel_Aosiro = this.AddPanel(this.ultraGroupBoxAosiro, "青色・白色");
            this.panel_HojinKubun = this.AddPanel(this.ultraGroupBoxHojinKubun, "法人区分");
            this.panel_SinkokuKind.Visible = this.panel_Aosiro.Visible = this.panel_HojinKubun.Visible = false;
            this.panel_SubDirectoryCheck = new Panel { Size = new Size(900, 30) };
            this.panel_SubDirectoryCheck.Controls.Add(this.checkSubDirectory);
            this.checkSubDirectory.Location = new Point(12, 4);
            this.flowLayoutPanel1.Controls.Add(this.panel_SubDirectoryCheck);
            // panelButton
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Controls.Add(this.buttonCancel);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Height = 44;
            this.buttonOK.Location = new Point(700, 8);
            this.buttonOK.Size = new Size(120, 28);
            this.buttonOK.Text = "検索(&S)";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(830, 8);
            this.buttonCancel.Size = new Size(120, 28);
            this.buttonCancel.Text = "キャンセル";
            // FormSearchBase
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(984, 663);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panelButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSearchBase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "データの検索";
            this.ResumeLayout(false);
        }
    }
}
