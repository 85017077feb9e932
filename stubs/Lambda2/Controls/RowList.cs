// Stand-in for the Lambda2 framework: RowList, the grid of a statement (header, scrolling detail rows, footer) with its in-place editing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 明細の一覧。見出し (HeaderFixedCells)、明細 (meisai: DataRows の 1 件ごとに MeisaiCells)、
    /// 合計欄 (FooterCells) を描き、セルの上にエディタを重ねて入力させる。
    /// </summary>
    public partial class RowList : Control, IEditorHost
    {
        /// <summary>明細部分</summary>
        public readonly Meisai meisai;

        internal static readonly Color CalcColor = Color.FromArgb(230, 240, 255);

        private static readonly Row check = new Row();

        private Control editor;

        private string loadedText;

        private bool committing;

        public RowList()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.HeaderFixedCells = new FixedCellCollection();
            this.MeisaiCells = new CellCollection();
            this.MeisaiFixedCells = new FixedCellCollection();
            this.FooterCells = new CellCollection();
            this.FooterFixedCells = new FixedCellCollection();
            this.AlternatingRowColor = Color.White;
            this.RowCursorWidth = 15;
            this.ShowRowCursor = true;
            this.meisai = new Meisai(this);
            this.Controls.Add(this.meisai);
        }

        public Color AlternatingRowColor { get; set; }

        public int ColumnCursorHeight { get; set; }

        /// <summary>選択中の明細行</summary>
        public int CurrentRowNum { get; set; }

        [DefaultValue(null)]
        public DataRow[] DataRows
        {
            get { return this.meisai.DataRows; }
            set { this.meisai.DataRows = value; }
        }

        public int DesignRowCount { get; set; }

        public CellCollection FooterCells { get; private set; }

        public FixedCellCollection FooterFixedCells { get; private set; }

        public int FooterHeight { get; set; }

        public int FooterWidth { get; set; }

        public MeisaiType GridType { get; set; }

        public FixedCellCollection HeaderFixedCells { get; private set; }

        public int HeaderHeight { get; set; }

        public int HeaderWidth { get; set; }

        public CellCollection MeisaiCells { get; private set; }

        public FixedCellCollection MeisaiFixedCells { get; private set; }

        public int RowCursorWidth { get; set; }

        public bool ShowColumnCursor { get; set; }

        public bool ShowRowCursor { get; set; }

        /// <summary>入力中のセル (なければ null)</summary>
        internal Cell ActiveCell { get; private set; }

        internal FormMDIBase Mdi { get; set; }

        internal laTextBox TextEditor { get; private set; }

        internal laTextBox FooterEditor { get; private set; }

        internal laComboBox ComboEditor { get; private set; }

        internal int RowCount => this.meisai.DataRows.Length;

        /// <summary>明細 1 件の高さ (セルの下端の最大)</summary>
        internal int RowHeight
        {
            get
            {
                int h = this.MeisaiCells.Where(c => c != null).Select(c => c.Bounds.Bottom)
                    .Concat(this.MeisaiFixedCells.Where(c => c != null).Select(c => c.Bounds.Bottom)).DefaultIfEmpty(20).Max();
                return Math.Max(h, 1);
            }
        }

        internal IEnumerable<Cell> Cells => this.MeisaiCells.Concat(this.FooterCells).Where(c => c != null);

        /// <summary>
        /// エディタを受け持つ。laTextBox は 1 つ目が明細用、2 つ目が合計欄用。
        /// </summary>
        internal void AddEditor(Control editor_)
        {
            laTextBox text = editor_ as laTextBox;
            laComboBox combo = editor_ as laComboBox;
            if (text != null && this.TextEditor == null)
            {
                this.TextEditor = text;
            }
            else if (text != null && this.TextEditor != text && this.FooterEditor == null)
            {
                this.FooterEditor = text;
            }
            else if (combo != null && this.ComboEditor == null)
            {
                this.ComboEditor = combo;
                combo.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                return;
            }
            if (text != null)
            {
                text.Host = this;
            }
            if (combo != null)
            {
                combo.Host = this;
            }
            if (editor_ != this.editor)
            {
                editor_.Visible = false;
            }
            if (this.Width < this.RowCursorWidth + this.HeaderWidth + SystemInformation.VerticalScrollBarWidth)
            {
                this.Width = this.RowCursorWidth + this.HeaderWidth + SystemInformation.VerticalScrollBarWidth;
            }
        }

        /// <summary>
        /// セルを入力中にする (エディタを重ねてフォーカスを移す)。入力できないセルなら何もしない。
        /// </summary>
        internal bool Activate(Cell cell_, int row_)
        {
            if (cell_ == null || !cell_.IsInput || !this.Cells.Contains(cell_))
            {
                return false;
            }
            bool detail = this.MeisaiCells.Contains(cell_);
            if (detail && (row_ < 0 || row_ >= this.RowCount))
            {
                return false;
            }
            this.CommitEdit();
            this.ActiveCell = cell_;
            if (detail)
            {
                this.CurrentRowNum = row_;
                this.meisai.EnsureVisible(row_);
            }
            if (this.Mdi != null)
            {
                this.Mdi.ActiveList = this;
            }
            if (!this.ShowCellControl(cell_))
            {
                this.ShowEditor();
            }
            this.Invalidate(true);
            this.CellEntered();
            return true;
        }

        /// <summary>
        /// 入力中の値を確定して保存する (変わっていなければ何もしない)。
        /// </summary>
        internal void CommitEdit()
        {
            if (this.committing || this.editor == null || this.ActiveCell == null || this.Mdi == null || this.editor.Text == this.loadedText)
            {
                return;
            }
            this.committing = true;
            try
            {
                DataRow row = this.MeisaiCells.Contains(this.ActiveCell) ? this.meisai.DataRows[this.CurrentRowNum] : null;
                this.Mdi.StoreValue(this.ActiveCell, row, check.ToStoreValue(this.ActiveCell, this.editor.Text));
                this.loadedText = this.GetEditText(this.ActiveCell);
                this.editor.Text = this.loadedText;
            }
            finally
            {
                this.committing = false;
            }
        }

        /// <summary>
        /// 既定の移動: Tab・Enter は次 (Shift で前) の入力セル、上下キーは上下のセル。
        /// </summary>
        internal virtual void MoveDefault(Keys keyData_)
        {
            Cell cell = this.ActiveCell;
            if (cell == null)
            {
                return;
            }
            Keys code = keyData_ & Keys.KeyCode;
            bool back = (keyData_ & Keys.Shift) != 0;
            List<Cell> meisaiInput = this.MeisaiCells.Where(c => c != null && c.IsInput).ToList();
            List<Cell> footerInput = this.FooterCells.Where(c => c != null && c.IsInput).ToList();
            bool detail = this.MeisaiCells.Contains(cell);
            int row = this.CurrentRowNum;
            int last = this.RowCount - 1;
            if (code == Keys.Tab || code == Keys.Return)
            {
                if (detail)
                {
                    int i = meisaiInput.IndexOf(cell) + (back ? -1 : 1);
                    if (i >= 0 && i < meisaiInput.Count)
                    {
                        this.Activate(meisaiInput[i], row);
                    }
                    else if (!back && row < last)
                    {
                        this.Activate(meisaiInput[0], row + 1);
                    }
                    else if (back && row > 0)
                    {
                        this.Activate(meisaiInput[meisaiInput.Count - 1], row - 1);
                    }
                    else if (!back && footerInput.Count > 0)
                    {
                        this.Activate(footerInput[0], row);
                    }
                }
                else
                {
                    int i = footerInput.IndexOf(cell) + (back ? -1 : 1);
                    if (i >= 0 && i < footerInput.Count)
                    {
                        this.Activate(footerInput[i], row);
                    }
                    else if (back && meisaiInput.Count > 0 && last >= 0)
                    {
                        this.Activate(meisaiInput[meisaiInput.Count - 1], last);
                    }
                }
                return;
            }
            if (code != Keys.Up && code != Keys.Down)
            {
                return;
            }
            bool down = code == Keys.Down;
            int x = cell.Bounds.X + cell.Bounds.Width / 2;
            Func<Cell, bool> under = c => c.Bounds.X <= x && x < c.Bounds.Right;
            if (detail)
            {
                Cell same = down
                    ? meisaiInput.Where(c => under(c) && c.Bounds.Y >= cell.Bounds.Bottom).OrderBy(c => c.Bounds.Y).FirstOrDefault()
                    : meisaiInput.Where(c => under(c) && c.Bounds.Bottom <= cell.Bounds.Y).OrderByDescending(c => c.Bounds.Y).FirstOrDefault();
                if (same != null)
                {
                    this.Activate(same, row);
                    return;
                }
                int next = row + (down ? 1 : -1);
                if (next >= 0 && next <= last)
                {
                    Cell other = down
                        ? meisaiInput.Where(under).OrderBy(c => c.Bounds.Y).FirstOrDefault()
                        : meisaiInput.Where(under).OrderByDescending(c => c.Bounds.Y).FirstOrDefault();
                    this.Activate(other ?? cell, next);
                }
                else if (down)
                {
                    this.Activate(footerInput.FirstOrDefault(under), row);
                }
            }
            else if (!down && last >= 0)
            {
                this.Activate(meisaiInput.Where(under).OrderByDescending(c => c.Bounds.Y).FirstOrDefault(), last);
            }
        }

        /// <summary>
        /// 表示を作り直す (値が変わった後)。
        /// </summary>
        internal virtual void ReDraw()
        {
            if (this.editor != null && this.ActiveCell != null && !this.committing && this.editor.Text == this.loadedText)
            {
                this.loadedText = this.GetEditText(this.ActiveCell);
                this.editor.Text = this.loadedText;
            }
            this.Invalidate(true);
        }

        /// <summary>明細の並びが変わった (DBReDraw)。</summary>
        internal void RowsChanged()
        {
            if (this.CurrentRowNum >= this.RowCount)
            {
                this.CurrentRowNum = Math.Max(0, this.RowCount - 1);
            }
            if (this.editor != null && this.ActiveCell != null && this.MeisaiCells.Contains(this.ActiveCell))
            {
                if (this.RowCount == 0)
                {
                    this.HideEditor();
                }
                else
                {
                    this.loadedText = this.GetEditText(this.ActiveCell);
                    this.editor.Text = this.loadedText;
                }
            }
            this.Invalidate(true);
        }

        /// <summary>row_ 行目の前に空行を挿入する (VIEWIDX は振り直してから row_ 行目以降を 1 つずらす)。</summary>
        internal void InsertRow(int row_)
        {
            DataTable table = this.DataRows[row_].Table;
            Utility.ResetVIEWIDX(table, "VIEWIDX");
            int at = (int)this.DataRows[row_]["VIEWIDX"];
            foreach (DataRow r in this.DataRows.Skip(row_))
            {
                r["VIEWIDX"] = (int)r["VIEWIDX"] + 1;
            }
            DataRow row = table.NewRow();
            row["VIEWIDX"] = at;
            table.Rows.Add(row);
        }

        /// <summary>row_ 行目を削除し、VIEWIDX を振り直す。</summary>
        internal void DeleteRow(int row_)
        {
            DataTable table = this.DataRows[row_].Table;
            table.Rows.Remove(this.DataRows[row_]);
            Utility.ResetVIEWIDX(table, "VIEWIDX");
        }

        /// <summary>row_ 行目と上の行の VIEWIDX を (振り直してから) 入れ替える。</summary>
        internal void SwapUpRow(int row_)
        {
            DataRow upper = this.DataRows[row_ - 1];
            DataRow lower = this.DataRows[row_];
            Utility.ResetVIEWIDX(lower.Table, "VIEWIDX");
            object at = upper["VIEWIDX"];
            upper["VIEWIDX"] = lower["VIEWIDX"];
            lower["VIEWIDX"] = at;
        }

        /// <summary>明細がスクロールした。</summary>
        internal void Scrolled()
        {
            if (this.editor == null || this.ActiveCell == null || !this.MeisaiCells.Contains(this.ActiveCell))
            {
                return;
            }
            if (this.meisai.IsVisibleRow(this.CurrentRowNum))
            {
                this.PlaceEditor();
            }
            else
            {
                this.CommitEdit();
                this.HideEditor();
            }
        }

        internal object GetValue(Cell cell_, int row_)
        {
            if (this.MeisaiCells.Contains(cell_))
            {
                DataRow r = row_ >= 0 && row_ < this.RowCount ? this.meisai.DataRows[row_] : null;
                string column = Utility.GetColumnName(cell_.FieldName);
                return r == null || r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached || !r.Table.Columns.Contains(column) ? null : r[column];
            }
            return this.Mdi == null || this.Mdi.D == null ? null : this.Mdi.D[cell_.FieldName].S;
        }

        /// <summary>計算で値が入る状態か (セルの属性、行の A_ 列、項目の属性)。</summary>
        internal bool IsCalculated(Cell cell_, int row_)
        {
            if (!cell_.IsInput)
            {
                return true;
            }
            if (this.MeisaiCells.Contains(cell_))
            {
                DataRow r = row_ >= 0 && row_ < this.RowCount ? this.meisai.DataRows[row_] : null;
                string column = "A_" + Utility.GetColumnName(cell_.FieldName);
                return r != null && r.RowState != DataRowState.Deleted && r.Table.Columns.Contains(column) && Convert.ToInt32(r[column]) == (int)FieldAttribute.Calculate;
            }
            return false;
        }

        bool IEditorHost.EditorKey(Control editor_, Keys keyData_)
        {
            Keys code = keyData_ & Keys.KeyCode;
            if ((keyData_ & (Keys.Control | Keys.Alt)) != 0 || (code != Keys.Tab && code != Keys.Return && code != Keys.Up && code != Keys.Down))
            {
                return false;
            }
            if (editor_ != this.editor || this.ActiveCell == null || this.Mdi == null)
            {
                return false;
            }
            this.CommitEdit();
            this.Mdi.DispatchMove(new MoveEventArgs(this.ActiveCell.FieldName, new KeyEventArgs(keyData_)));
            return true;
        }

        void IEditorHost.EditorLeave(Control editor_)
        {
            if (editor_ == this.editor)
            {
                this.CommitEdit();
            }
        }

        void IEditorHost.EditorWheel(Control editor_, MouseEventArgs e_)
        {
            this.meisai.ScrollBy(-Math.Sign(e_.Delta) * 3);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int footer = Math.Max(this.FooterHeight, 1);
            this.meisai.SetBounds(0, this.HeaderHeight, this.Width, Math.Max(this.Height - this.HeaderHeight - footer, 1));
            if (this.editor != null && this.editor.Visible)
            {
                this.PlaceEditor();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            int footerTop = this.Height - Math.Max(this.FooterHeight, 1);
            this.PaintFixed(g, this.HeaderFixedCells, 0, SystemColors.Control);
            if (this.FooterHeight > 1)
            {
                this.PaintFixed(g, this.FooterFixedCells, footerTop, SystemColors.Control);
                foreach (Cell cell in this.FooterCells.Where(c => c != null))
                {
                    this.PaintCell(g, cell, -1, footerTop, this.IsCalculated(cell, -1) ? CalcColor : Color.White);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int footerTop = this.Height - Math.Max(this.FooterHeight, 1);
            Point p = new Point(e.X - this.RowCursorWidth, e.Y - footerTop);
            this.Activate(this.FooterCells.FirstOrDefault(c => c != null && c.Bounds.Contains(p)), this.CurrentRowNum);
        }

        /// <summary>一覧がフォーカスを受けたら (画面を前に出したとき)、入力中のセルに渡す。</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Activate(this.ActiveCell, this.CurrentRowNum);
        }

        internal void PaintFixed(Graphics g_, IEnumerable<FixedCell> cells_, int top_, Color back_)
        {
            foreach (FixedCell cell in cells_.Where(c => c != null && c.Bounds.Width > 0 && c.Bounds.Height > 0))
            {
                Rectangle r = this.Inner(cell.Bounds, top_);
                this.PaintBox(g_, r, back_);
                this.PaintText(g_, cell.Text, r, cell.Alignment);
            }
        }

        internal void PaintCell(Graphics g_, Cell cell_, int row_, int top_, Color back_)
        {
            Rectangle r = this.Inner(cell_.Bounds, top_);
            this.PaintBox(g_, r, back_);
            bool editing = this.editor != null && this.editor.Visible && cell_ == this.ActiveCell && (row_ < 0 || row_ == this.CurrentRowNum);
            string text = editing ? null : Row.GetPaintText(cell_, this.GetValue(cell_, row_));
            this.PaintText(g_, text, r, cell_.ValueType == ValueType.Number ? StringAlignment.Far : StringAlignment.Near);
        }

        private Rectangle Inner(Rectangle bounds_, int top_)
        {
            return new Rectangle(this.RowCursorWidth + bounds_.X + 1, top_ + bounds_.Y + 1, bounds_.Width - 1, bounds_.Height - 1);
        }

        private void PaintBox(Graphics g_, Rectangle r_, Color back_)
        {
            using (Pen pen = new Pen(this.BackColor))
            using (SolidBrush brush = new SolidBrush(back_))
            {
                g_.FillRectangle(brush, r_);
                g_.DrawRectangle(pen, r_.X - 1, r_.Y - 1, r_.Width, r_.Height);
            }
        }

        private void PaintText(Graphics g_, string text_, Rectangle r_, StringAlignment align_)
        {
            if (string.IsNullOrEmpty(text_))
            {
                return;
            }
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = align_;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.Character;
                format.FormatFlags = StringFormatFlags.NoWrap;
                Rectangle t = Rectangle.Inflate(r_, -2, 0);
                g_.DrawString(text_, this.Font, SystemBrushes.WindowText, t, format);
            }
        }

        private string GetEditText(Cell cell_)
        {
            return Row.GetEditText(cell_, this.GetValue(cell_, this.CurrentRowNum));
        }

        private void ShowEditor()
        {
            Cell cell = this.ActiveCell;
            bool detail = this.MeisaiCells.Contains(cell);
            Control next = cell.ControlType == CellControl.TextArray && this.ComboEditor != null ? (Control)this.ComboEditor
                : !detail && this.FooterEditor != null ? this.FooterEditor : this.TextEditor;
            if (next == null)
            {
                return;
            }
            if (this.editor != null && this.editor != next)
            {
                this.HideEditor();
            }
            this.editor = next;
            this.loadedText = this.GetEditText(cell);
            DataItem item = detail || this.Mdi == null || this.Mdi.D == null ? null : this.Mdi.D[cell.FieldName];
            laTextBox text = next as laTextBox;
            laComboBox combo = next as laComboBox;
            if (text != null)
            {
                text.Cell = cell;
                text.DataItem = item;
                text.CurrentRecordNum = this.CurrentRowNum;
                text.IsInput = true;
                text.Multiline = cell.MultiLine;
                text.TextAlign = cell.ValueType == ValueType.Number ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                text.ReadOnly = this.Mdi != null && this.Mdi.D != null && this.Mdi.D.IsReadOnly;
            }
            else
            {
                combo.Cell = cell;
                combo.DataItem = item;
                combo.CurrentRecordNum = this.CurrentRowNum;
                combo.IsInput = true;
                combo.Items.Clear();
                combo.Items.AddRange(this.GetListItems(cell));
                combo.Enabled = this.Mdi == null || this.Mdi.D == null || !this.Mdi.D.IsReadOnly;
            }
            next.Text = this.loadedText;
            this.PlaceEditor();
            next.Visible = true;
            next.BringToFront();
            next.Focus();
            if (text != null)
            {
                text.SelectAll();
            }
        }

        /// <summary>
        /// リストの項目: 固定項目、ListData (SortKey 順)、D[項目].L の登録済み項目。
        /// </summary>
        private object[] GetListItems(Cell cell_)
        {
            List<string> items = new List<string>(cell_.Items);
            DataManager d = this.Mdi == null ? null : this.Mdi.D;
            if (d != null)
            {
                DataTable listData = d.T.Tables["ListData"];
                if (listData != null)
                {
                    foreach (DataRow r in listData.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["FieldNo"].ToString() == cell_.FieldName)
                        .OrderBy(r => r["SortKey"] == DBNull.Value ? 0 : Convert.ToInt32(r["SortKey"])))
                    {
                        items.Add(r["DispData"].ToString());
                    }
                }
                DataRow row = this.MeisaiCells.Contains(cell_) && this.CurrentRowNum < this.RowCount ? this.meisai.DataRows[this.CurrentRowNum] : null;
                string[,] list = d[cell_.FieldName].L[row];
                for (int i = 1; list != null && i < list.GetLength(0); i++)
                {
                    items.Add(list[i, 0]);
                }
            }
            return items.Where(s => !string.IsNullOrEmpty(s)).Distinct().Cast<object>().ToArray();
        }

        private void HideEditor()
        {
            Control old = this.editor;
            this.editor = null;
            if (old != null)
            {
                if (old.Focused || old.ContainsFocus)
                {
                    this.meisai.Focus();
                }
                old.Visible = false;
            }
        }

        /// <summary>エディタを入力中のセルの上に置く (エディタの親の座標で)。</summary>
        private void PlaceEditor()
        {
            Cell cell = this.ActiveCell;
            if (this.editor == null || cell == null || this.editor.Parent == null)
            {
                return;
            }
            Rectangle r;
            if (this.MeisaiCells.Contains(cell))
            {
                r = this.Inner(cell.Bounds, this.HeaderHeight + this.meisai.RowTop(this.CurrentRowNum));
            }
            else
            {
                r = this.Inner(cell.Bounds, this.Height - Math.Max(this.FooterHeight, 1));
            }
            Point mine = OffsetInForm(this);
            Point parent = OffsetInForm(this.editor.Parent);
            r.Offset(mine.X - parent.X, mine.Y - parent.Y);
            r.Width = this.EditorWidth(cell, r.Width);
            int height = this.editor is TextBox && ((TextBox)this.editor).Multiline ? r.Height : Math.Min(r.Height, this.editor.PreferredSize.Height);
            this.editor.Bounds = new Rectangle(r.X, r.Y + (r.Height - height) / 2, r.Width, height);
        }

        private static Point OffsetInForm(Control c_)
        {
            Point p = Point.Empty;
            for (Control c = c_; c != null && !(c is Form); c = c.Parent)
            {
                p.Offset(c.Left, c.Top);
            }
            return p;
        }
    }

    /// <summary>
    /// 明細部分。DataRows の 1 件ごとに MeisaiFixedCells と MeisaiCells を描き、縦にスクロールする。
    /// </summary>
    public class Meisai : Control
    {
        private readonly RowList list;

        private readonly VScrollBar scrollBar = new VScrollBar();

        private DataRow[] dataRows = new DataRow[0];

        internal Meisai(RowList list_)
        {
            this.list = list_;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            this.scrollBar.Scroll += (s, e) => this.SetTopRow(e.NewValue);
            this.Controls.Add(this.scrollBar);
        }

        /// <summary>表示する行 (VIEWIDX 順)</summary>
        public DataRow[] DataRows
        {
            get { return this.dataRows; }
            set
            {
                this.dataRows = value ?? new DataRow[0];
                this.UpdateScrollBar();
                this.list.RowsChanged();
            }
        }

        internal int TopRow { get; private set; }

        private int VisibleRows => Math.Max(1, this.Height / this.list.RowHeight);

        internal int RowTop(int row_)
        {
            return (row_ - this.TopRow) * this.list.RowHeight;
        }

        internal bool IsVisibleRow(int row_)
        {
            return row_ >= this.TopRow && row_ < this.TopRow + this.VisibleRows;
        }

        internal void EnsureVisible(int row_)
        {
            if (row_ < this.TopRow)
            {
                this.SetTopRow(row_);
            }
            else if (row_ >= this.TopRow + this.VisibleRows)
            {
                this.SetTopRow(row_ - this.VisibleRows + 1);
            }
        }

        internal void ScrollBy(int rows_)
        {
            this.SetTopRow(this.TopRow + rows_);
        }

        private void SetTopRow(int top_)
        {
            int top = Math.Max(0, Math.Min(top_, this.dataRows.Length - this.VisibleRows));
            if (top == this.TopRow)
            {
                return;
            }
            this.TopRow = top;
            this.scrollBar.Value = Math.Min(top, this.scrollBar.Maximum);
            this.Invalidate();
            this.list.Scrolled();
        }

        private void UpdateScrollBar()
        {
            this.scrollBar.Minimum = 0;
            this.scrollBar.Maximum = Math.Max(0, this.dataRows.Length - 1);
            this.scrollBar.LargeChange = this.VisibleRows;
            this.scrollBar.SmallChange = 1;
            this.TopRow = Math.Max(0, Math.Min(this.TopRow, this.dataRows.Length - this.VisibleRows));
            this.scrollBar.Value = Math.Min(this.TopRow, this.scrollBar.Maximum);
            this.Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int x = this.list.RowCursorWidth + this.list.HeaderWidth + 1;
            this.scrollBar.SetBounds(x, 0, Math.Max(this.Width - x, 1), this.Height);
            this.UpdateScrollBar();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            int height = this.list.RowHeight;
            for (int i = this.TopRow; i < this.dataRows.Length && this.RowTop(i) < this.Height; i++)
            {
                int top = this.RowTop(i);
                Color back = i % 2 == 1 ? this.list.AlternatingRowColor : Color.White;
                if (this.list.ShowRowCursor && this.list.RowCursorWidth > 0)
                {
                    using (Pen pen = new Pen(this.list.BackColor))
                    {
                        g.DrawRectangle(pen, 0, top, this.list.RowCursorWidth, height);
                    }
                    if (i == this.list.CurrentRowNum)
                    {
                        int m = top + height / 2;
                        g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(4, m - 4), new Point(4, m + 4), new Point(this.list.RowCursorWidth - 4, m) });
                    }
                }
                this.list.PaintFixed(g, this.list.MeisaiFixedCells, top, back);
                foreach (Cell cell in this.list.MeisaiCells.Where(c => c != null))
                {
                    this.list.PaintCell(g, cell, i, top, this.list.IsCalculated(cell, i) ? RowList.CalcColor : back);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int row = this.TopRow + e.Y / this.list.RowHeight;
            Point p = new Point(e.X - this.list.RowCursorWidth, e.Y - this.RowTop(row));
            if (!this.list.Activate(this.list.MeisaiCells.FirstOrDefault(c => c != null && c.Bounds.Contains(p)), row))
            {
                this.Focus();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            this.ScrollBy(-Math.Sign(e.Delta) * 3);
        }
    }
}
