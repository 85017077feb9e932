/*
 * Prints the UHYOUS form through one DrawClass built on PrintUchiwake.PRINTDATADLL. Unlike
 * PrintK01000, it attaches no per-field print hook.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Uchi31.Print.Prt3
{
    /// <summary>
    /// 内訳書の表紙 (UHYOUS) の印刷です。項目はレイアウトのとおりデータから印字します。
    /// </summary>
    class PrintUHYOUS : PrintClass
    {
        public PrintUHYOUS(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawClass(id_, PrintUchiwake.PRINTDATADLL, dm_));
        }
    }
}
