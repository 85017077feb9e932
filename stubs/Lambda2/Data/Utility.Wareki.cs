// Stand-in for the Lambda2 framework: Utility.WarekiToDateTime, a date from its era number, year, month and day.
using System;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        /// <summary>
        /// 和暦 (元号の番号 明治 1 … 令和 5、年、月、日) の日付。元号がない・日付にならないときは ArgumentOutOfRangeException。
        /// </summary>
        public static DateTime WarekiToDateTime(int era_, int year_, int month_, int day_)
        {
            if (era_ < 1 || era_ >= GengoStartYear.Length || year_ < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(era_));
            }
            return new DateTime(GengoStartYear[era_] + year_ - 1, month_, day_);
        }
    }
}
