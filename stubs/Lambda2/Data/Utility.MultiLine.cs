// Stand-in for the Lambda2 framework: Utility, here the re-wrapping of multi-line text to a cell's limits.
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        private static Row wrapper;

        /// <summary>
        /// 文字を 1 行 maxInt_ 文字 (全角 1、半角 0.5) で折り返し、maxLine_ 行までにする (行の区切りは Row.MultiInputCheckStr と同じ)。
        /// </summary>
        public static string ConvertMultiLineData(string text_, int maxLine_, int maxInt_)
        {
            if (wrapper == null)
            {
                wrapper = new Row();
            }
            return wrapper.MultiInputCheckStr(new Cell { MultiLine = true, MaxLine = maxLine_, MaxInt = maxInt_ }, text_);
        }
    }
}
