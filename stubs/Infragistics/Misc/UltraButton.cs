// Stands in for the Infragistics controls: a button whose appearance maps onto a WinForms Button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// ボタン。Appearance の色と背景画像をボタンに写し、HotTrackAppearance はマウスが乗っている間だけ使う。
    /// </summary>
    public class UltraButton : Button
    {
        private Appearance appearance;
        private Appearance hotTrackAppearance;
        private UIElementButtonStyle buttonStyle;
        private bool showOutline = true;
        private bool hot;

        public UltraButton()
        {
            this.ShowFocusRect = true;
        }

        public Appearance Appearance
        {
            get { return this.appearance; }
            set { this.appearance = value; this.ApplyAppearance(); }
        }

        public Appearance HotTrackAppearance
        {
            get { return this.hotTrackAppearance; }
            set { this.hotTrackAppearance = value; this.ApplyAppearance(); }
        }

        public UIElementButtonStyle ButtonStyle
        {
            get { return this.buttonStyle; }
            set { this.buttonStyle = value; this.ApplyStyle(); }
        }

        public bool ShowOutline
        {
            get { return this.showOutline; }
            set { this.showOutline = value; this.ApplyStyle(); }
        }

        public bool ShowFocusRect { get; set; }

        /// <summary>ボタンの形を表す画像(形はそのまま四角で描く)。</summary>
        public Image ShapeImage { get; set; }

        /// <summary>
        /// In this stub UseAppStyling, UseFlatMode and UseOsThemes are only stored and change no
        /// drawing, whereas in Infragistics they switch application styling, flat drawing and
        /// OS-themed drawing.
        /// </summary>
        public bool UseAppStyling { get; set; }

        public DefaultableBoolean UseFlatMode { get; set; }

        public DefaultableBoolean UseHotTracking { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        protected override bool ShowFocusCues
        {
            get { return this.ShowFocusRect && base.ShowFocusCues; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.hot = true;
            this.ApplyAppearance();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.hot = false;
            this.ApplyAppearance();
            base.OnMouseLeave(e);
        }

        private void ApplyStyle()
        {
            this.FlatStyle = this.buttonStyle == UIElementButtonStyle.Flat ? FlatStyle.Flat : FlatStyle.Standard;
            this.FlatAppearance.BorderSize = this.showOutline ? 1 : 0;
        }

        private void ApplyAppearance()
        {
            Appearance a = this.appearance;
            if (a == null)
            {
                return;
            }
            if (!a.BackColor.IsEmpty)
            {
                this.BackColor = a.BackColor;
            }
            if (!a.ForeColor.IsEmpty)
            {
                this.ForeColor = a.ForeColor;
            }
            Image image = a.ImageBackground;
            // While hovering, only the hot-track background image is applied here, not its
            // colours.
            if (this.hot && this.UseHotTracking != DefaultableBoolean.False && this.hotTrackAppearance != null
                && this.hotTrackAppearance.ImageBackground != null)
            {
                image = this.hotTrackAppearance.ImageBackground;
            }
            if (image != null)
            {
                this.BackgroundImageLayout = ImageLayout.Stretch;
                this.BackgroundImage = image;
            }
        }
    }
}
