// Stand-in for the Lambda2 framework: the text box of its dialogs (input length, digits only, Enter moves on, validation on demand).
using System.ComponentModel;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ダイアログ用のテキストボックス。
    /// </summary>
    public class DialogTextBox : TextBox
    {
        public DialogTextBox()
        {
            this.IsEnterMove = true;
        }

        /// <summary>入力できる文字数 (0 は制限なし)。</summary>
        [DefaultValue(0)]
        public int InputSize
        {
            get { return this.MaxLength == 32767 ? 0 : this.MaxLength; }
            set { this.MaxLength = value == 0 ? 32767 : value; }
        }

        /// <summary>数字だけを受け付けるか。</summary>
        [DefaultValue(false)]
        public bool IsNum { get; set; }

        /// <summary>Enter で次の項目へ移るか。</summary>
        [DefaultValue(true)]
        public bool IsEnterMove { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (this.IsNum && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// フォーカスが離れたときの検証をいま行う。
        /// </summary>
        public void ExecuteOnLeave()
        {
            CancelEventArgs e = new CancelEventArgs();
            this.OnValidating(e);
            if (!e.Cancel)
            {
                this.OnValidated(System.EventArgs.Empty);
            }
        }
    }
}
