// Stand-in for the Lambda2 framework: FormMDIBase, the base of every input screen (MDI child): binding, input, cursor movement.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 入力画面の基本クラス。デザイナの RowList とエディタを RowSetting で結び、
    /// 入力値を D に保存し (計算は DataManager の変更で走る)、キーでセルを移動する。
    /// </summary>
    public partial class FormMDIBase : Form
    {
        private readonly List<laCheckBox> checks = new List<laCheckBox>();

        private MoveEventArgs moving;

        private bool shown;

        public FormMDIBase()
        {
            this.RowList = new List<Control>();
            this.DummyScrollControl = new Control();
            this.DummyScrollControl.Name = "DummyScrollControl";
            this.DummyScrollControl.Bounds = new Rectangle(0, 0, 1, 1);
            this.DummyScrollControl.Visible = false;
            this.DummyScrollControl.TabStop = false;
            this.Controls.Add(this.DummyScrollControl);
            this.KeyPreview = true;
            this.AutoScroll = true;
        }

        /// <summary>開いているデータ</summary>
        public DataManager D { get; set; }

        /// <summary>最初にカーソルを置く項目</summary>
        public string DefaultFieldNo { get; set; }

        /// <summary>スクロール範囲のための部品</summary>
        public Control DummyScrollControl { get; private set; }

        /// <summary>RowSetting が見つけた一覧・行</summary>
        public List<Control> RowList { get; private set; }

        /// <summary>入力中のセルを持つ一覧</summary>
        internal Hand.Fendevio.Lambda.Controls.RowList ActiveList { get; set; }

        private IEnumerable<Hand.Fendevio.Lambda.Controls.RowList> Lists => this.RowList.OfType<Hand.Fendevio.Lambda.Controls.RowList>();

        /// <summary>
        /// 明細をデータに結ぶ。フォーム表示時と、データが外で変わった後に呼ばれる。
        /// </summary>
        public virtual void DBReDraw()
        {
        }

        /// <summary>
        /// 表示をデータから描き直す。
        /// </summary>
        public void ReDraw()
        {
            foreach (Hand.Fendevio.Lambda.Controls.RowList list in this.Lists)
            {
                list.ReDraw();
            }
            foreach (laCheckBox check in this.checks.Where(c => c.Cell != null && this.D != null))
            {
                check.Loading = true;
                check.Checked = this.D[check.Cell.FieldName].S == "1";
                check.Loading = false;
            }
        }

        /// <summary>
        /// 入力値を保存する前。e.Handled を true にすると入力を取り消す。
        /// </summary>
        public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e_)
        {
        }

        /// <summary>
        /// 入力値を保存し計算した後。合計などを描き直す。
        /// </summary>
        public virtual void FormMDIBase_CalculatedCell(string fno_)
        {
            this.ReDraw();
        }

        /// <summary>
        /// セルを離れるキー。e.Handled でなければ既定の移動をする。
        /// </summary>
        public virtual void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            if (!e_.Handled && this.ActiveList != null)
            {
                this.ActiveList.MoveDefault(e_.KeyEventArgs.KeyData);
                e_.Handled = true;
            }
        }

        /// <summary>
        /// コントロールの中の RowList を登録し、エディタ (laTextBox・laComboBox) を受け持たせる。
        /// </summary>
        public void RowSetting(Control.ControlCollection controls_)
        {
            List<Control> editors = new List<Control>();
            this.Collect(controls_, editors);
            foreach (Control editor in editors.OrderBy(c => c.TabIndex))
            {
                Rectangle at = new Rectangle(this.PointToForm(editor), editor.Size);
                Hand.Fendevio.Lambda.Controls.RowList owner = this.Lists.FirstOrDefault(l => new Rectangle(this.PointToForm(l), l.Size).IntersectsWith(at)) ?? this.Lists.FirstOrDefault();
                if (owner != null)
                {
                    owner.AddEditor(editor);
                }
            }
            foreach (Hand.Fendevio.Lambda.Controls.RowList list in this.Lists)
            {
                list.BindCellControls();
            }
        }

        /// <summary>
        /// 項目番号のセル。なければ FieldName が空のセル。
        /// </summary>
        public Cell GetCell(string fieldNo_)
        {
            if (this.RowList.Count == 0)
            {
                this.RowSetting(this.Controls);
            }
            return this.Lists.SelectMany(l => l.Cells).FirstOrDefault(c => c.FieldName == fieldNo_) ?? new Cell();
        }

        /// <summary>
        /// 表示前のフォームでもセルを使えるようにする。
        /// </summary>
        public void ControlScroll()
        {
            if (this.RowList.Count == 0)
            {
                this.RowSetting(this.Controls);
            }
        }

        /// <summary>項目へ移動する (明細なら今の行、なければ 1 行目)。</summary>
        public void MoveFieldNo(string fieldNo_)
        {
            Hand.Fendevio.Lambda.Controls.RowList list = this.FindList(fieldNo_);
            this.MoveFieldNo(fieldNo_, list != null && list == this.ActiveList ? list.CurrentRowNum : 0);
        }

        /// <summary>明細の rowIndex_ 行目の項目へ移動する。</summary>
        public void MoveFieldNo(string fieldNo_, int rowIndex_)
        {
            Hand.Fendevio.Lambda.Controls.RowList list = this.FindList(fieldNo_);
            if (list != null && list.Activate(list.Cells.First(c => c.FieldName == fieldNo_), rowIndex_) && this.moving != null)
            {
                this.moving.Handled = true;
            }
        }

        /// <summary>一覧の先頭 (first_) または最終行の項目へ移動する。</summary>
        public void MoveFieldNo(Hand.Fendevio.Lambda.Controls.RowList list_, string fieldNo_, bool first_)
        {
            this.MoveFieldNo(fieldNo_, first_ ? 0 : list_.RowCount - 1);
        }

        /// <summary>入力中の明細行 (0 から)。</summary>
        public int GetActiveRowIndex()
        {
            return this.ActiveList == null ? 0 : this.ActiveList.CurrentRowNum;
        }

        public bool GetIsFirstRow()
        {
            return this.GetActiveRowIndex() == 0;
        }

        public bool GetIsFinalRow()
        {
            return this.ActiveList != null && this.ActiveList.CurrentRowNum == this.ActiveList.RowCount - 1;
        }

        /// <summary>
        /// 入力値を保存する: BeforeCalculate、リスト項目の登録、行の列 (A_ 列があれば属性も) か単一項目へ書く、CalculatedCell。
        /// </summary>
        internal bool StoreValue(Cell cell_, DataRow row_, string value_)
        {
            if (this.D == null || this.D.IsReadOnly || value_ == null)
            {
                return false;
            }
            CalcEventArgs e = new CalcEventArgs(cell_.FieldName, value_);
            this.FormMDIBase_BeforeCalculate(e);
            if (e.Handled)
            {
                return false;
            }
            object v = value_;
            string column = row_ == null ? null : Utility.GetColumnName(cell_.FieldName);
            if (row_ != null && row_.Table.Columns[column].DataType != typeof(string))
            {
                DataColumn dc = row_.Table.Columns[column];
                decimal d;
                if (value_ == string.Empty)
                {
                    v = dc.DefaultValue;
                }
                else if (!decimal.TryParse(value_, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                {
                    return false;
                }
                else
                {
                    try
                    {
                        v = Convert.ChangeType(dc.DataType == typeof(decimal) ? d : decimal.Truncate(d), dc.DataType, CultureInfo.InvariantCulture);
                    }
                    catch (OverflowException)
                    {
                        return false;
                    }
                }
            }
            if (cell_.ControlType == CellControl.TextArray && cell_.Items.Length == 0 && value_ != string.Empty)
            {
                string[,] list = this.D[cell_.FieldName].L[row_];
                if (list != null)
                {
                    list[0, 0] = value_;
                    this.D[cell_.FieldName].L[row_] = list;
                }
            }
            if (row_ == null)
            {
                this.D[cell_.FieldName].S = value_;
            }
            else
            {
                // 計算する列 (A_ 列のあるもの): 入力で手入力に、空にすると計算に戻す
                string attr = "A_" + column;
                bool calculated = row_.Table.Columns.Contains(attr);
                if (calculated)
                {
                    row_[attr] = (int)(value_ == string.Empty ? FieldAttribute.Calculate : FieldAttribute.Writed);
                }
                if ((value_ != string.Empty || !calculated) && !object.Equals(row_[column], v))
                {
                    row_[column] = v;
                }
            }
            this.FormMDIBase_CalculatedCell(cell_.FieldName);
            // 画面が CalculatedCell で値を変えた (SS) ものも出す
            this.ReDraw();
            return true;
        }

        /// <summary>
        /// 移動キーを画面の FormMDIBase_MovingCell に渡す。画面が移動先を決めなければ既定の移動。
        /// </summary>
        internal void DispatchMove(MoveEventArgs e_)
        {
            this.moving = e_;
            try
            {
                this.FormMDIBase_MovingCell(e_);
                if (!e_.Handled && this.ActiveList != null)
                {
                    this.ActiveList.MoveDefault(e_.KeyEventArgs.KeyData);
                }
            }
            finally
            {
                this.moving = null;
            }
        }

        /// <summary>入力中の値を確定する。</summary>
        internal void EndEdit()
        {
            foreach (Hand.Fendevio.Lambda.Controls.RowList list in this.Lists)
            {
                list.CommitEdit();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (this.RowList.Count == 0)
            {
                this.RowSetting(this.Controls);
            }
            if (this.D != null)
            {
                this.DBReDraw();
            }
            if (this.MdiParent != null && this.MdiParent.MainMenuStrip != null)
            {
                this.MdiParent.MainMenuStrip.MenuActivate += this.ParentMenuActivate;
            }
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!this.shown && this.D != null && !string.IsNullOrEmpty(this.DefaultFieldNo))
            {
                this.shown = true;
                this.MoveFieldNo(this.DefaultFieldNo);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            this.EndEdit();
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.MdiParent != null && this.MdiParent.MainMenuStrip != null)
                {
                    this.MdiParent.MainMenuStrip.MenuActivate -= this.ParentMenuActivate;
                }
            }
            base.Dispose(disposing);
        }

        private void ParentMenuActivate(object sender, EventArgs e)
        {
            this.EndEdit();
        }

        private void Collect(Control.ControlCollection controls_, List<Control> editors_)
        {
            foreach (Control c in controls_)
            {
                if (c is Hand.Fendevio.Lambda.Controls.RowList)
                {
                    if (!this.RowList.Contains(c))
                    {
                        this.RowList.Add(c);
                    }
                    ((Hand.Fendevio.Lambda.Controls.RowList)c).Mdi = this;
                }
                else if (c is laTextBox || c is laComboBox)
                {
                    editors_.Add(c);
                }
                else if (c is laCheckBox && !this.checks.Contains(c))
                {
                    this.checks.Add((laCheckBox)c);
                }
                else if (c.Controls.Count > 0)
                {
                    this.Collect(c.Controls, editors_);
                }
            }
        }

        private Hand.Fendevio.Lambda.Controls.RowList FindList(string fieldNo_)
        {
            if (this.RowList.Count == 0)
            {
                this.RowSetting(this.Controls);
            }
            return this.Lists.FirstOrDefault(l => l.Cells.Any(c => c.FieldName == fieldNo_));
        }

        private Point PointToForm(Control c_)
        {
            Point p = Point.Empty;
            for (Control c = c_; c != null && c != this; c = c.Parent)
            {
                p.Offset(c.Left, c.Top);
            }
            return p;
        }
    }
}
