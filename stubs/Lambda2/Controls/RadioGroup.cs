// Stand-in for the Lambda2 framework: the radio-button group of a single field (value = index of the checked button) and the check box's keys.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// ラジオボタンの組。項目の値は選ばれたボタンの番号 ("0"、"1" …)。
    /// </summary>
    public class laRadioGroup : Panel
    {
        private bool loading;

        public laRadioGroup()
        {
            this.RadioButton = new List<laRadioButton>();
        }

        [DefaultValue(null)]
        public Cell Cell { get; set; }

        [DefaultValue(null)]
        public DataItem DataItem { get; set; }

        public int CurrentRecordNum { get; set; }

        /// <summary>表示時に項目の値で選ぶ</summary>
        public bool IsDBFirstSetting { get; set; }

        /// <summary>組のボタン (値の順)</summary>
        public List<laRadioButton> RadioButton { get; private set; }

        internal RowList Owner { get; set; }

        /// <summary>値のボタンを選ぶ (保存はしない)。</summary>
        internal void SetValue(string value_)
        {
            this.loading = true;
            try
            {
                int index;
                int.TryParse(value_, out index);
                for (int i = 0; i < this.RadioButton.Count; i++)
                {
                    this.RadioButton[i].Checked = i == index;
                }
            }
            finally
            {
                this.loading = false;
            }
        }

        internal void ButtonChecked(laRadioButton button_)
        {
            if (!this.loading && button_.Checked && this.Owner != null)
            {
                this.Owner.StoreCellControl(this, this.RadioButton.IndexOf(button_).ToString());
            }
        }
    }

    /// <summary>
    /// laRadioGroup のボタン。
    /// </summary>
    public class laRadioButton : RadioButton
    {
        private laRadioGroup Group => this.Parent as laRadioGroup;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (this.Group != null)
            {
                this.Group.ButtonChecked(this);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (this.Group != null && this.Group.Owner != null)
            {
                this.Group.Owner.CellControlEnter(this.Group);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.Group != null && this.Group.Owner != null && this.Group.Owner.CellControlKey(this.Group, keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public partial class laCheckBox
    {
        internal RowList Owner { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (this.Owner != null)
            {
                this.Owner.CellControlEnter(this);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.Owner != null && this.Owner.CellControlKey(this, keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
