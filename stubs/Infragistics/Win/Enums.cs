// Stands in for the Infragistics controls: the enumerations of Infragistics.Win that the program sets.
namespace Infragistics.Win
{
    /// <summary>既定値を持てる真偽値。</summary>
    public enum DefaultableBoolean
    {
        Default,
        True,
        False,
    }

    /// <summary>ツールチップに出す画像。</summary>
    public enum ToolTipImage
    {
        Default,
    }

    /// <summary>ボタンの描き方。</summary>
    public enum UIElementButtonStyle
    {
        Default,
        Flat,
    }

    /// <summary>背景のグラデーション。</summary>
    public enum GradientStyle
    {
        Default,
        Horizontal,
    }
}
