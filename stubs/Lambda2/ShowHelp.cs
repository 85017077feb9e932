// Stand-in for the Lambda2 framework: opens the PDF manual named in the settings at a page.
using System;
using System.Diagnostics;
using System.IO;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// マニュアルの表示。
    /// </summary>
    public static class ShowHelp
    {
        /// <summary>最後に開こうとしたページ。</summary>
        public static int LastPage { get; private set; }

        /// <summary>
        /// 設定のマニュアルを page ページで開く。ないときはそう知らせる。
        /// </summary>
        public static void ShowPDFHelp(int page_)
        {
            LastPage = page_;
            Setting setting = ConfigManager.GetInstance().Setting;
            string file = string.IsNullOrEmpty(setting.HelpFile) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Uchi31.pdf") : setting.HelpFile;
            if (!File.Exists(file))
            {
                Hand.Fendevio.FendevioCommon2.MessageManager.SimpleMessageShow("ヘルプ",
                    "マニュアルがインストールされていません。" + Environment.NewLine + file + Environment.NewLine + "(" + page_ + " ページ)",
                    string.Empty, "ShowHelp");
                return;
            }
            if (string.IsNullOrEmpty(setting.HelpViewer))
            {
                Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
                return;
            }
            string[] command = string.Format(setting.HelpViewer, "\"" + file + "\"", page_).Split(new[] { ' ' }, 2);
            Process.Start(command[0], command.Length > 1 ? command[1] : string.Empty);
        }
    }
}
