// Stand-in for the Lambda2 framework: opens the PDF manual named in the settings at a page.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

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
            // Mono は文書を xdg-open に渡さない: Linux では既定の表示も xdg-open で開く
            string viewer = string.IsNullOrEmpty(setting.HelpViewer) && Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open {0}" : setting.HelpViewer;
            Process process;
            try
            {
                if (string.IsNullOrEmpty(viewer))
                {
                    process = Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
                }
                else
                {
                    string[] command = string.Format(viewer, "\"" + file + "\"", page_).Split(new[] { ' ' }, 2);
                    process = Process.Start(command[0], command.Length > 1 ? command[1] : string.Empty);
                }
            }
            catch (Win32Exception e)
            {
                NoViewer(file, e.Message);
                return;
            }
            if (process != null)
            {
                // 表示できるプログラムがないと xdg-open は 0 以外で終わる
                process.SynchronizingObject = Form.ActiveForm;
                process.Exited += (s, e) =>
                {
                    if (process.ExitCode != 0)
                    {
                        NoViewer(file, "exit code " + process.ExitCode);
                    }
                };
                process.EnableRaisingEvents = true;
            }
        }

        /// <summary>表示するプログラムを起動できないことを知らせる。</summary>
        private static void NoViewer(string file_, string detail_)
        {
            Hand.Fendevio.FendevioCommon2.MessageManager.SimpleMessageShow("ヘルプ",
                "マニュアルを表示するプログラムを起動できません。" + Environment.NewLine
                + "PDF ビューアと xdg-utils をインストールするか、環境設定の「表示コマンド」を設定してください。" + Environment.NewLine + file_,
                detail_, "ShowHelp");
        }
    }
}
