// Stands in for the Infragistics controls: the tool tip text and title of one control.
namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>コントロール一つのツールチップ。</summary>
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            this.ToolTipText = toolTipText;
            this.ToolTipImage = toolTipImage;
            this.ToolTipTitle = toolTipTitle;
            this.Enabled = enabled;
        }

        public string ToolTipText { get; set; }

        public ToolTipImage ToolTipImage { get; set; }

        public string ToolTipTitle { get; set; }

        /// <summary>False なら出さない。</summary>
        public DefaultableBoolean Enabled { get; set; }
    }
}
