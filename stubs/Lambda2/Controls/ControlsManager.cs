// Stand-in for the Lambda2 framework: screen facts shared by the controls (the screen DPI).
using System.Drawing;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// コントロール共通の情報。
    /// </summary>
    public partial class ControlsManager
    {
        private static ControlsManager instance;

        private ControlsManager()
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                this.DPI = (int)g.DpiX;
            }
        }

        public static ControlsManager GetInstance()
        {
            return instance ?? (instance = new ControlsManager());
        }

        /// <summary>画面の DPI (標準は 96)。</summary>
        public int DPI { get; private set; }
    }
}
