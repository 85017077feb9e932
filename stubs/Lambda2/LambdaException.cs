// Stand-in for the Lambda2 framework: an error with a message for the user and the details of its cause.
using System;
using System.Text;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 利用者向けのメッセージと原因の詳細を持つ例外。
    /// </summary>
    public partial class LambdaException : Exception
    {
        public LambdaException(string message_, Exception inner_) : base(message_, inner_)
        {
        }

        /// <summary>原因の例外を種類・メッセージ・スタックトレースで並べる。</summary>
        public string GetExceptionDetailString()
        {
            StringBuilder sb = new StringBuilder();
            for (Exception e = this.InnerException; e != null; e = e.InnerException)
            {
                sb.AppendLine(e.GetType().FullName + ": " + e.Message);
                sb.AppendLine(e.StackTrace);
            }
            return sb.ToString();
        }
    }
}
