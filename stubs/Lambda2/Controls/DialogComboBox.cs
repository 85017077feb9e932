// Stand-in for the Lambda2 framework: the combo box of its dialogs (input length, Enter moves on, validation on demand).
using System.ComponentModel;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ダイアログ用のコンボボックス。
    /// </summary>
    public class DialogComboBox : ComboBox
    {
        public DialogComboBox()
        {
            this.IsEnterMove = true;
        }

        /// <summary>入力できる文字数 (0 は制限なし)。</summary>
        [DefaultValue(0)]
        public int InputSize
        {
            get { return this.MaxLength; }
            set { this.MaxLength = value; }
        }

        /// <summary>Enter で次の項目へ移るか。</summary>
        [DefaultValue(true)]
        public bool IsEnterMove { get; set; }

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
