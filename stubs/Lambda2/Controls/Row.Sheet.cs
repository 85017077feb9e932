// Stand-in for the Lambda2 framework: Row, the block of single fields of a sheet (its cells are D[field]), with its designer members and cursor movement.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 単一項目の行。Cells・FixedCells を描き、重ねたエディタ・チェックボックス・ラジオボタンで D[項目] を入力させる
    /// (RowList の合計欄が行全体を占めるもの)。
    /// </summary>
    public partial class Row
    {
        public Row()
        {
            this.HeaderHeight = 0;
            this.HeaderWidth = 0;
            this.RowCursorWidth = 0;
            this.ShowRowCursor = false;
            this.meisai.Visible = false;
            this.MinusCancelFNoList = new FNoList();
        }

        /// <summary>入力セル (単一項目)</summary>
        public new CellCollection Cells => this.FooterCells;

        /// <summary>固定の見出し</summary>
        public FixedCellCollection FixedCells => this.FooterFixedCells;

        /// <summary>計算項目の色の種類</summary>
        public new LaColorIndex CalcColor { get; set; }

        public DataManager DataManager { get; set; }

        public Control Editor { get; set; }

        public bool IsAtrCalc { get; set; }

        public bool IsMoveControl { get; set; }

        public bool IsScrollEx { get; set; }

        public bool IsStopPaint { get; set; }

        public FormMDIBase MDI { get; set; }

        /// <summary>マイナスの入力を取り消す項目</summary>
        public ArrayList MinusCancelFNoList { get; set; }

        /// <summary>この行の項目へ移動する。</summary>
        public void MoveFieldNo(string fieldNo_)
        {
            if (this.Mdi != null)
            {
                this.Mdi.MoveFieldNo(fieldNo_);
            }
        }

        internal override void ReDraw()
        {
            base.ReDraw();
            this.LoadCellControls();
        }

        /// <summary>
        /// 既定の移動: Tab・Enter はセルの順に次 (Shift で前)、上下キーは上下で一番近いセル。
        /// 行の端では画面の次 (前) の行・一覧 (TabIndex 順) へ、なければ行の先頭 (末尾) へ。
        /// </summary>
        internal override void MoveDefault(Keys keyData_)
        {
            Cell cell = this.ActiveCell;
            if (cell == null)
            {
                return;
            }
            Keys code = keyData_ & Keys.KeyCode;
            bool forward;
            List<Cell> input = this.FooterCells.Where(c => c != null && c.IsInput && (c == cell || this.IsCellUsable(c))).ToList();
            Cell next = null;
            if (code == Keys.Tab || code == Keys.Return)
            {
                forward = (keyData_ & Keys.Shift) == 0;
                int i = input.IndexOf(cell) + (forward ? 1 : -1);
                next = i >= 0 && i < input.Count ? input[i] : null;
            }
            else if (code == Keys.Up || code == Keys.Down)
            {
                forward = code == Keys.Down;
                List<Cell> line = forward
                    ? input.Where(c => c.Bounds.Top >= cell.Bounds.Bottom).ToList()
                    : input.Where(c => c.Bounds.Bottom <= cell.Bounds.Top).ToList();
                if (line.Count > 0)
                {
                    int y = forward ? line.Min(c => c.Bounds.Top) : line.Max(c => c.Bounds.Bottom);
                    int x = cell.Bounds.X + cell.Bounds.Width / 2;
                    next = line.Where(c => forward ? c.Bounds.Top < y + 4 : c.Bounds.Bottom > y - 4)
                        .OrderBy(c => Math.Abs(c.Bounds.X + c.Bounds.Width / 2 - x)).First();
                }
            }
            else
            {
                return;
            }
            if (next != null)
            {
                this.Activate(next, 0);
                return;
            }
            // 画面の次 (前) の行・一覧
            List<RowList> lists = this.Mdi == null ? new List<RowList>() : this.Mdi.RowList.OfType<RowList>().OrderBy(l => l.TabIndex).ToList();
            int at = lists.IndexOf(this);
            for (int j = at + (forward ? 1 : -1); j >= 0 && j < lists.Count; j += forward ? 1 : -1)
            {
                RowList other = lists[j];
                if (other is Row)
                {
                    List<Cell> cells = other.FooterCells.Where(c => c != null && c.IsInput && other.IsCellUsable(c)).ToList();
                    if (cells.Count > 0 && other.Activate(forward ? cells[0] : cells[cells.Count - 1], 0))
                    {
                        return;
                    }
                }
                else if (other.RowCount > 0)
                {
                    List<Cell> cells = other.MeisaiCells.Where(c => c != null && c.IsInput).ToList();
                    if (cells.Count > 0 && other.Activate(forward ? cells[0] : cells[cells.Count - 1], forward ? 0 : other.RowCount - 1))
                    {
                        return;
                    }
                }
            }
            // 画面にほかの行・一覧がなければ、Tab・Enter は行の先頭 (末尾) に戻る
            if ((code == Keys.Tab || code == Keys.Return) && input.Count > 1)
            {
                this.Activate(forward ? input[0] : input[input.Count - 1], 0);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            this.FooterHeight = this.Height;
            this.FooterWidth = this.Width;
            base.OnSizeChanged(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            this.FooterHeight = this.Height;
            this.FooterWidth = this.Width;
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            this.FooterHeight = this.Height;
            this.BindCellControls();
            base.OnPaint(e);
        }
    }

    /// <summary>計算項目の色の種類</summary>
    public enum LaColorIndex
    {
        Calc = 0,
        NAKAYOMI,
        LaTextBoxPreCalc,
    }
}
