// Stand-in for the Lambda2 framework: RowList, here the check boxes and radio groups that stand on its cells, and the screen's cell-entry and editor-width events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    public partial class RowList
    {
        /// <summary>セルの上に置かれたチェックボックス・ラジオボタンの組 (入力はその部品で)</summary>
        private readonly Dictionary<Cell, Control> cellControls = new Dictionary<Cell, Control>();

        private bool cellControlsBound;

        /// <summary>
        /// 画面の laCheckBox・laRadioGroup のうち、中心が合計欄 (Row ではその全体) のセルにあるものをそのセルに結ぶ (RowSetting の後)。
        /// </summary>
        internal void BindCellControls()
        {
            if (this.cellControlsBound || this.Mdi == null)
            {
                return;
            }
            this.cellControlsBound = true;
            Point mine = OffsetInForm(this);
            int top = this.Height - Math.Max(this.FooterHeight, 1);
            foreach (Control c in AllControls(this.Mdi.Controls).Where(c => c is laCheckBox || c is laRadioGroup))
            {
                Point at = OffsetInForm(c);
                Point center = new Point(at.X + c.Width / 2 - mine.X - this.RowCursorWidth, at.Y + c.Height / 2 - mine.Y - top);
                Cell cell = this.FooterCells.FirstOrDefault(x => x != null && x.Bounds.Contains(center));
                if (cell == null)
                {
                    continue;
                }
                cell.ControlType = CellControl.Check;
                this.cellControls[cell] = c;
                if (c is laCheckBox)
                {
                    ((laCheckBox)c).Cell = cell;
                    ((laCheckBox)c).Owner = this;
                }
                else
                {
                    ((laRadioGroup)c).Cell = cell;
                    ((laRadioGroup)c).Owner = this;
                }
            }
            this.LoadCellControls();
        }

        /// <summary>結んだ部品に項目の値を出す。</summary>
        internal void LoadCellControls()
        {
            if (this.Mdi == null || this.Mdi.D == null)
            {
                return;
            }
            foreach (KeyValuePair<Cell, Control> p in this.cellControls)
            {
                string value = this.Mdi.D[p.Key.FieldName].S;
                laCheckBox check = p.Value as laCheckBox;
                if (check != null)
                {
                    check.Loading = true;
                    check.Checked = value == "1";
                    check.Loading = false;
                }
                else
                {
                    ((laRadioGroup)p.Value).SetValue(value);
                }
            }
        }

        /// <summary>部品の値を保存する。取り消されたら部品を項目の値に戻す。</summary>
        internal void StoreCellControl(Control c_, string value_)
        {
            Cell cell = this.cellControls.FirstOrDefault(p => p.Value == c_).Key;
            if (cell != null && this.Mdi != null && !this.Mdi.StoreValue(cell, null, value_))
            {
                this.LoadCellControls();
            }
        }

        /// <summary>部品が入力中になった (クリック・フォーカス)。</summary>
        internal void CellControlEnter(Control c_)
        {
            Cell cell = this.cellControls.FirstOrDefault(p => p.Value == c_).Key;
            if (cell == null || cell == this.ActiveCell || this.Mdi == null)
            {
                return;
            }
            this.CommitEdit();
            this.HideEditor();
            this.ActiveCell = cell;
            this.Mdi.ActiveList = this;
            this.Invalidate(true);
            this.CellEntered();
        }

        /// <summary>部品での移動キー (Tab・Enter・上下) を画面の移動に渡す。渡したら true。</summary>
        internal bool CellControlKey(Control c_, Keys keyData_)
        {
            Keys code = keyData_ & Keys.KeyCode;
            if ((keyData_ & (Keys.Control | Keys.Alt)) != 0 || (code != Keys.Tab && code != Keys.Return && code != Keys.Up && code != Keys.Down) || this.Mdi == null)
            {
                return false;
            }
            this.CellControlEnter(c_);
            Cell cell = this.cellControls.FirstOrDefault(p => p.Value == c_).Key;
            if (cell == null)
            {
                return false;
            }
            this.Mdi.DispatchMove(new MoveEventArgs(cell.FieldName, new KeyEventArgs(keyData_)));
            return true;
        }

        /// <summary>入力できる部品か (無効な部品のセルには移らない)。</summary>
        internal bool IsCellUsable(Cell cell_)
        {
            this.BindCellControls();
            Control c;
            if (!this.cellControls.TryGetValue(cell_, out c))
            {
                return true;
            }
            laRadioGroup group = c as laRadioGroup;
            return group != null ? group.Enabled && group.RadioButton.Any(b => b.Enabled) : c.Enabled;
        }

        /// <summary>部品を持つセルなら、エディタを隠して部品にフォーカスを移す。</summary>
        private bool ShowCellControl(Cell cell_)
        {
            this.BindCellControls();
            Control c;
            if (!this.cellControls.TryGetValue(cell_, out c))
            {
                return false;
            }
            this.HideEditor();
            laRadioGroup group = c as laRadioGroup;
            Control target = group == null ? c : (Control)group.RadioButton.FirstOrDefault(b => b.Checked && b.Enabled) ?? group.RadioButton.FirstOrDefault(b => b.Enabled);
            if (target != null && !target.Focused)
            {
                target.Focus();
            }
            return true;
        }

        /// <summary>セルに入ったことを画面に知らせる (FormMDIBase_EnterCell、できる行の編集の変化)。ほかの行・一覧のエディタは隠す。</summary>
        private void CellEntered()
        {
            if (this.Mdi != null)
            {
                foreach (RowList other in this.Mdi.RowList.OfType<RowList>().Where(l => l != this))
                {
                    other.HideEditor();
                }
                this.Mdi.FormMDIBase_EnterCell(this);
                this.Mdi.OnRowEditStateChanged();
            }
        }

        /// <summary>エディタの幅 (画面の FormMDIBase_InputAreaSizeChange が決めればその幅)。</summary>
        private int EditorWidth(Cell cell_, int width_)
        {
            if (this.Mdi == null)
            {
                return width_;
            }
            SizeChangeEventArgs e = new SizeChangeEventArgs(cell_.FieldName, width_);
            this.Mdi.FormMDIBase_InputAreaSizeChange(e);
            return e.Handled ? e.Width : width_;
        }

        private static IEnumerable<Control> AllControls(Control.ControlCollection controls_)
        {
            foreach (Control c in controls_)
            {
                yield return c;
                foreach (Control inner in AllControls(c.Controls))
                {
                    yield return inner;
                }
            }
        }
    }
}
