// Stand-in for the Lambda2 framework: dialog sizing by the screen DPI and shortening of long texts, as the print dialogs use them.
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        /// <summary>最小サイズを 96 DPI の大きさから画面の DPI に合わせて設定する。</summary>
        public static void FormMinimumSizeChange(Form form_, Size size_)
        {
            form_.MinimumSize = Scale(size_);
        }

        /// <summary>大きさを 96 DPI の大きさから画面の DPI に合わせて設定し、画面に収める。</summary>
        public static void FormSizeChange(Form form_, Size size_)
        {
            form_.Size = Scale(size_);
            FormSizeChange(form_);
        }

        /// <summary>max_ 文字を超える文字列は中ほどを "…" にして max_ 文字にする。</summary>
        public static string GetEllipsisString(string text_, int max_)
        {
            string s = text_ ?? string.Empty;
            if (s.Length <= max_ || max_ < 3)
            {
                return s;
            }
            int head = (max_ - 1) / 2;
            return s.Substring(0, head) + "…" + s.Substring(s.Length - (max_ - 1 - head));
        }

        private static Size Scale(Size size_)
        {
            float f = ControlsManager.GetInstance().DPI / 96f;
            return new Size((int)(size_.Width * f), (int)(size_.Height * f));
        }
    }
}
