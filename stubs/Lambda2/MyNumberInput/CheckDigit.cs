// Stand-in for the Lambda2 framework: the check digit of a corporate number (13 digits) or an individual number (12 digits).
using System;

namespace Hand.Fendevio.Lambda.MyNumberInput
{
    /// <summary>
    /// 法人番号・個人番号の検査用数字。
    /// </summary>
    public static class CheckDigit
    {
        public enum CheckNumResult
        {
            OK,
            /// <summary>桁数が違う</summary>
            LengthError,
            /// <summary>数字以外がある</summary>
            NotNumber,
            /// <summary>検査用数字が合わない</summary>
            DigitError,
        }

        /// <summary>
        /// number_ を調べる。isHojin_ が true なら法人番号 (先頭 1 桁が検査用数字の 13 桁)、
        /// false なら個人番号 (末尾 1 桁が検査用数字の 12 桁)。digit_ に正しい検査用数字を返す。
        /// </summary>
        public static CheckNumResult CheckNumber(string number_, bool isHojin_, ref int digit_)
        {
            string number = number_ ?? string.Empty;
            if (number.Length != (isHojin_ ? 13 : 12))
            {
                return CheckNumResult.LengthError;
            }
            foreach (char c in number)
            {
                if (c < '0' || c > '9')
                {
                    return CheckNumResult.NotNumber;
                }
            }
            int given;
            if (isHojin_)
            {
                // 下の桁から n 桁目 (1～12) に、奇数桁は 1、偶数桁は 2 を掛けて足し、9 で割った余りを 9 から引く。
                int sum = 0;
                for (int n = 1; n <= 12; n++)
                {
                    sum += (number[13 - n] - '0') * (n % 2 == 1 ? 1 : 2);
                }
                digit_ = 9 - sum % 9;
                given = number[0] - '0';
            }
            else
            {
                // 検査用数字を除いた下の桁から n 桁目 (1～11) に、n ≦ 6 は n + 1、n ≧ 7 は n - 5 を掛けて足し、
                // 11 で割った余りが 1 以下なら 0、それ以外は 11 から引く。
                int sum = 0;
                for (int n = 1; n <= 11; n++)
                {
                    sum += (number[11 - n] - '0') * (n <= 6 ? n + 1 : n - 5);
                }
                int rest = sum % 11;
                digit_ = rest <= 1 ? 0 : 11 - rest;
                given = number[11] - '0';
            }
            return given == digit_ ? CheckNumResult.OK : CheckNumResult.DigitError;
        }
    }
}
