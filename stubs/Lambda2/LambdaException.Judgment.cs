// Stand-in for the Lambda2 framework: the sorting of an I/O failure into the message it calls for.
using System;
using System.IO;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 例外が起きた場面。
    /// </summary>
    public enum ExceptionSituation
    {
        Etc,
    }

    public partial class LambdaException
    {
        /// <summary>
        /// 原因の例外を分類する。M17 アクセス権がない、M18 ほかで使用中、M19 ディスクの空きがない、
        /// M20 パスが長すぎるか見つからない、それ以外は空文字列。
        /// </summary>
        public string JudgmentException(ExceptionSituation situation_)
        {
            for (Exception e = this.InnerException ?? this; e != null; e = e.InnerException)
            {
                int code = e.HResult & 0xFFFF;
                if (e is UnauthorizedAccessException || e is System.Security.SecurityException)
                {
                    return "M17";
                }
                if (e is PathTooLongException || e is DirectoryNotFoundException || e is DriveNotFoundException)
                {
                    return "M20";
                }
                if (e is IOException && (code == 32 || code == 33))
                {
                    return "M18";
                }
                if (e is IOException && (code == 39 || code == 112))
                {
                    return "M19";
                }
            }
            return string.Empty;
        }
    }
}
