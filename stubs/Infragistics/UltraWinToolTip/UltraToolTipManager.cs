// Stands in for the Infragistics controls: shows each control's tool tip info with a WinForms ToolTip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// ツールチップの管理。コントロールごとに題名つきの ToolTip を一つ持つ。
    /// </summary>
    public class UltraToolTipManager : Component
    {
        private readonly Dictionary<Control, ToolTip> tips = new Dictionary<Control, ToolTip>();
        private bool enabled = true;

        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>false の間はどのツールチップも出さない。</summary>
        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                this.enabled = value;
                foreach (KeyValuePair<Control, ToolTip> pair in this.tips)
                {
                    pair.Value.Active = value && ((UltraToolTipInfo)pair.Value.Tag).Enabled != DefaultableBoolean.False;
                }
            }
        }

        /// <summary>コントロールのツールチップを設定する。null なら外す。</summary>
        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            ToolTip tip;
            if (this.tips.TryGetValue(control, out tip))
            {
                this.tips.Remove(control);
                tip.Dispose();
            }
            if (info == null)
            {
                return;
            }
            tip = new ToolTip();
            tip.Tag = info;
            tip.ToolTipTitle = info.ToolTipTitle ?? "";
            tip.SetToolTip(control, info.ToolTipText);
            tip.Active = this.enabled && info.Enabled != DefaultableBoolean.False;
            this.tips[control] = tip;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (ToolTip tip in this.tips.Values)
                {
                    tip.Dispose();
                }
                this.tips.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
