// Stand-in for the Lambda2 print layer: the form list grid of the blank-paper print dialog, with check cells that can be disabled or hidden.
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票一覧の表。行の追加・削除は利用者にさせない。
    /// </summary>
    public class HandDataGridView : DataGridView
    {
        public HandDataGridView()
        {
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.BackgroundColor = SystemColors.Window;
        }

        /// <summary>チェック欄のクリックをすぐ値にする。</summary>
        protected override void OnCurrentCellDirtyStateChanged(System.EventArgs e)
        {
            base.OnCurrentCellDirtyStateChanged(e);
            if (this.IsCurrentCellDirty && this.CurrentCell is DataGridViewCheckBoxCell)
            {
                this.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
    }

    /// <summary>
    /// 使えなくできる (EnabledCell)、隠せる (VisibleCell) チェック欄。
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        public DataGridViewDisableCheckBoxCell()
        {
            this.EnabledCell = true;
            this.VisibleCell = true;
        }

        public bool EnabledCell { get; set; }

        public bool VisibleCell { get; set; }

        public override bool ReadOnly
        {
            get { return base.ReadOnly || !this.EnabledCell || !this.VisibleCell; }
            set { base.ReadOnly = value; }
        }

        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.EnabledCell = this.EnabledCell;
            cell.VisibleCell = this.VisibleCell;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (!this.VisibleCell)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
                return;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (!this.EnabledCell)
            {
                using (Brush shade = new SolidBrush(Color.FromArgb(128, SystemColors.Control)))
                {
                    graphics.FillRectangle(shade, cellBounds);
                }
            }
        }
    }

    /// <summary>DataGridViewDisableCheckBoxCell の列。</summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            this.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }
}
