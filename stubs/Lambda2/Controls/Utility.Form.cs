// Stand-in for the Lambda2 framework: fitting a dialog to the screen.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        /// <summary>
        /// 画面の作業領域に収まるように大きさを縮める (最小サイズは守る)。
        /// </summary>
        public static void FormSizeChange(Form form_)
        {
            Rectangle area = Screen.FromControl(form_).WorkingArea;
            form_.Size = new Size(
                Math.Max(form_.MinimumSize.Width, Math.Min(form_.Width, area.Width)),
                Math.Max(form_.MinimumSize.Height, Math.Min(form_.Height, area.Height)));
        }
    }
}
