// Stand-in for the Lambda2 framework: ConvertMain, the era and year conversions of the data conversion and carry-over (平成 → 令和).
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 和暦の年の変換。前の版は令和を知らず、年をすべて平成で数える (平成32年 = 令和2年)。
    /// 令和元年は平成31年5月から。isNew_ は年が今の版の数え方 (令和に入った年は令和) か。
    /// </summary>
    public static class ConvertMain
    {
        /// <summary>平成の最後の年</summary>
        private const int HEISEI_LAST = 31;

        /// <summary>令和の始まる月 (平成31年)</summary>
        private const int REIWA_MONTH = 5;

        /// <summary>
        /// 平成で数えた年を、令和に入っていれば令和の年にする (月は平成31年のときだけ見る)。令和の年はそのまま。
        /// </summary>
        public static string ConvertJapaneseYear(int yy_, int mm_)
        {
            return (IsReiwa(yy_, mm_) ? yy_ - HEISEI_LAST + 1 : yy_).ToString();
        }

        /// <summary>
        /// 元号と年 (と月) を [元号, 年] にする。平成で令和に入った年は令和 (元号は渡された形: 平→令、平成→令和)。
        /// </summary>
        public static string[] ConvertJapaneseYear(string gengo_, int yy_, int mm_)
        {
            string gengo = gengo_ ?? string.Empty;
            if (Utility.GengoNo(gengo) != 4 || !IsReiwa(yy_, mm_))
            {
                return new[] { gengo, yy_.ToString() };
            }
            return new[] { gengo.Trim().Length == 1 ? "令" : "令和", (yy_ - HEISEI_LAST + 1).ToString() };
        }

        /// <summary>
        /// 元号と年 (月なし) を [元号, 年] にする。平成31年は平成のまま。
        /// </summary>
        public static string[] ConvertJapaneseYear(string gengo_, int yy_)
        {
            return ConvertJapaneseYear(gengo_, yy_, 0);
        }

        /// <summary>
        /// 年の元号 (令和・平成)。年が 0 なら空。前の版の年は平成。今の版の年は、今年の令和の年 + 5 までが令和、それより大きい年は平成 (平成31年4月までの年)。
        /// </summary>
        public static string GetGengo(int yy_, bool isNew_)
        {
            if (yy_ <= 0)
            {
                return string.Empty;
            }
            int reiwaLimit = DateTime.Today.Year - 2018 + 5;
            return isNew_ && yy_ <= reiwaLimit ? "令和" : "平成";
        }

        /// <summary>
        /// 年の元号の 1 文字 (令・平)。年が 0 なら空。
        /// </summary>
        public static string GetGengoShort(int yy_, bool isNew_)
        {
            string gengo = GetGengo(yy_, isNew_);
            return gengo == string.Empty ? gengo : gengo.Substring(0, 1);
        }

        private static bool IsReiwa(int yy_, int mm_)
        {
            return yy_ > HEISEI_LAST || (yy_ == HEISEI_LAST && mm_ >= REIWA_MONTH);
        }
    }
}
