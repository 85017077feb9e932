/*
 * Supplies the two help-button images. Each property read creates a new blank 37×37 bitmap, so
 * every read returns a separate object that belongs to the caller.
 */
using System.Drawing;

namespace Hand.Fendevio.Uchi31.Properties
{
    /// <summary>
    /// プログラムの画像。ヘルプボタンの絵は空白の仮の画像。
    /// </summary>
    internal class Resources
    {
        /// <summary>ヘルプボタン</summary>
        internal static Bitmap help2
        {
            get { return new Bitmap(37, 37); }
        }

        /// <summary>ヘルプボタン (マウスが乗ったとき)</summary>
        internal static Bitmap helpHot
        {
            get { return new Bitmap(37, 37); }
        }
    }
}
