// Stand-in for the FendevioCommon2 framework: message boxes, with the program's texts read from its message file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Hand.Fendevio.FendevioCommon2
{
    public enum MessageIconType
    {
        Information,
        Warning,
        Error,
        Question,
    }

    /// <summary>
    /// メッセージの表示。文言はプログラムのフォルダの Uchi31Message.xml から読む
    /// (Message: Code, Icon, Buttons = "ボタン:戻り値,…", 本文の {0} … に引数を入れる)。
    /// </summary>
    public class MessageManager
    {
        private static Dictionary<string, XElement> messages;

        /// <summary>設定されていれば画面を出さずにこの答えを返す (テスト用)。</summary>
        public static Func<string, string> AutoAnswer { get; set; }

        /// <summary>最後に出したメッセージのコード。</summary>
        public static string LastCode { get; private set; }

        public bool IsDetailMessageDisp { get; set; }

        public string MessageShow(string code_, params string[] args_)
        {
            LastCode = code_;
            XElement m = Find(code_);
            string text = m == null ? code_ : string.Format(m.Value.Trim(), (args_ ?? new string[0]).Cast<object>().Concat(Enumerable.Repeat((object)string.Empty, 10)).ToArray());
            string[][] buttons = ((string)m?.Attribute("Buttons") ?? "OK:OK").Split(',').Select(b => b.Split(':')).ToArray();
            if (AutoAnswer != null)
            {
                return AutoAnswer(code_);
            }
            MessageBoxButtons kind = buttons.Length == 1 ? MessageBoxButtons.OK
                : buttons.Length == 3 ? MessageBoxButtons.YesNoCancel
                : buttons[0][0] == "Yes" ? MessageBoxButtons.YesNo : MessageBoxButtons.OKCancel;
            DialogResult result = MessageBox.Show(text, (string)m?.Attribute("Title") ?? Application.ProductName, kind, ToIcon((string)m?.Attribute("Icon")));
            string[] hit = buttons.FirstOrDefault(b => b[0] == result.ToString());
            return hit == null ? result.ToString() : hit[1];
        }

        public static void SimpleMessageShow(string title_, string message_, string detail_, string source_)
        {
            SimpleMessageShow(title_, message_, detail_, source_, MessageIconType.Information);
        }

        public static void SimpleMessageShow(string title_, string message_, string detail_, string source_, MessageIconType icon_)
        {
            LastCode = title_;
            Console.Error.WriteLine(title_ + ": " + message_ + Environment.NewLine + detail_);
            if (AutoAnswer == null)
            {
                MessageBox.Show(message_, title_, MessageBoxButtons.OK, ToIcon(icon_.ToString()));
            }
        }

        private static MessageBoxIcon ToIcon(string icon_)
        {
            switch (icon_)
            {
                case "Error":
                    return MessageBoxIcon.Error;
                case "Warning":
                    return MessageBoxIcon.Warning;
                case "Question":
                    return MessageBoxIcon.Question;
                default:
                    return MessageBoxIcon.Information;
            }
        }

        private static XElement Find(string code_)
        {
            if (messages == null)
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Uchi31Message.xml");
                messages = File.Exists(file)
                    ? XDocument.Load(file).Root.Elements("Message").ToDictionary(e => (string)e.Attribute("Code"))
                    : new Dictionary<string, XElement>();
            }
            XElement m;
            return messages.TryGetValue(code_, out m) ? m : null;
        }
    }
}
