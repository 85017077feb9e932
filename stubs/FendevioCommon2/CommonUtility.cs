// Stand-in for the FendevioCommon2 framework: era names and the Japanese calendar format.
using System.Globalization;

namespace Hand.Fendevio.FendevioCommon2
{
    public class CommonUtility
    {
        /// <summary>元号。名前は JapaneseCalendar の元号名と同じ。</summary>
        public enum Gengo
        {
            なし = 0,
            明治 = 1,
            大正 = 2,
            昭和 = 3,
            平成 = 4,
            令和 = 5,
        }
    }

    /// <summary>
    /// 和暦の書式 (ja-JP、JapaneseCalendar)。
    /// </summary>
    public static class HandJapaneseCalendarFormat
    {
        private static DateTimeFormatInfo formatInfo;

        public static DateTimeFormatInfo FormatInfo
        {
            get
            {
                if (formatInfo == null)
                {
                    DateTimeFormatInfo info = (DateTimeFormatInfo)new CultureInfo("ja-JP").DateTimeFormat.Clone();
                    info.Calendar = new JapaneseCalendar();
                    formatInfo = info;
                }
                return formatInfo;
            }
        }
    }
}
