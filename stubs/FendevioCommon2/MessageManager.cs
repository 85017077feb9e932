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
            if (buttons.Length > 3)
            {
                return ShowChoice(text, (string)m?.Attribute("Title") ?? Application.ProductName, buttons);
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

        /// <summary>
        /// MessageBox にない 4 つ以上のボタンの問い合わせ。押したボタンの戻り値 (閉じたときは空文字列) を返す。
        /// </summary>
        private static string ShowChoice(string text_, string title_, string[][] buttons_)
        {
            using (Form form = new Form())
            {
                form.Text = title_;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Location = new System.Drawing.Point(12, 12) };
                panel.Controls.Add(new Label { Text = text_, AutoSize = true, MaximumSize = new System.Drawing.Size(520, 0), Margin = new Padding(0, 0, 0, 12) });
                FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                string answer = string.Empty;
                foreach (string[] b in buttons_)
                {
                    string value = b.Length > 1 ? b[1] : b[0];
                    Button button = new Button { Text = b[0] == "Yes" ? "はい" : b[0] == "No" ? "いいえ" : b[0] == "Cancel" ? "キャンセル" : b[0], AutoSize = true, MinimumSize = new System.Drawing.Size(90, 26) };
                    button.Click += (s, e) => { answer = value; form.Close(); };
                    row.Controls.Add(button);
                }
                panel.Controls.Add(row);
                form.Controls.Add(panel);
                form.ClientSize = new System.Drawing.Size(panel.PreferredSize.Width + 24, panel.PreferredSize.Height + 24);
                form.ShowDialog();
                return answer;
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
