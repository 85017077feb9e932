// Stand-in for the Lambda2 framework: the in-place editors (text, list, check) that the input screens' designers place.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// エディタを使う側 (RowList・Row)。
    /// </summary>
    internal interface IEditorHost
    {
        /// <summary>移動キー。処理したら true</summary>
        bool EditorKey(Control editor_, Keys keyData_);

        /// <summary>エディタからフォーカスが離れた・検証された (入力の確定)</summary>
        void EditorLeave(Control editor_);

        void EditorWheel(Control editor_, MouseEventArgs e_);
    }

    /// <summary>
    /// 文字の入力エディタ。
    /// </summary>
    public class laTextBox : TextBox
    {
        public laTextBox()
        {
            this.AutoSize = false;
        }

        [DefaultValue(null)]
        public Cell Cell { get; set; }

        [DefaultValue(null)]
        public DataItem DataItem { get; set; }

        public int CurrentRecordNum { get; set; }

        public bool IsInput { get; set; }

        internal IEditorHost Host { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.Host != null && this.Host.EditorKey(this, keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (this.Host != null)
            {
                this.Host.EditorLeave(this);
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (this.Host != null)
            {
                this.Host.EditorLeave(this);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (this.Host != null)
            {
                this.Host.EditorWheel(this, e);
            }
        }
    }

    /// <summary>
    /// リスト入力エディタ (一覧から選ぶか、新しい値を打つ)。
    /// </summary>
    public class laComboBox : ComboBox
    {
        [DefaultValue(null)]
        public Cell Cell { get; set; }

        [DefaultValue(null)]
        public DataItem DataItem { get; set; }

        public int CurrentRecordNum { get; set; }

        public bool IsInput { get; set; }

        public bool IsNoChangeBeforeCalc { get; set; }

        internal IEditorHost Host { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys code = keyData & Keys.KeyCode;
            bool listKey = this.DroppedDown && (code == Keys.Up || code == Keys.Down || code == Keys.Return);
            if (!listKey && this.Host != null && this.Host.EditorKey(this, keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (this.Host != null && !this.DroppedDown)
            {
                this.Host.EditorLeave(this);
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (this.Host != null)
            {
                this.Host.EditorLeave(this);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (this.DroppedDown || this.Host == null)
            {
                base.OnMouseWheel(e);
                return;
            }
            this.Host.EditorWheel(this, e);
        }
    }

    /// <summary>
    /// "1" / "0" の単一項目のチェックボックス (Cell を持つと、切り替えで値を保存する)。
    /// </summary>
    public partial class laCheckBox : CheckBox
    {
        [DefaultValue(null)]
        public Cell Cell { get; set; }

        [DefaultValue(null)]
        public DataItem DataItem { get; set; }

        public int CurrentRecordNum { get; set; }

        /// <summary>値を描き直している間は保存しない</summary>
        internal bool Loading { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            FormMDIBase form = this.FindForm() as FormMDIBase;
            if (!this.Loading && this.Cell != null && form != null)
            {
                form.StoreValue(this.Cell, null, this.Checked ? "1" : "0");
            }
        }
    }
}
