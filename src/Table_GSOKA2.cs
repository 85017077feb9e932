/*
 * A Windows Forms MDI child form with a header grid (row1), a five-row detail list (rowList1)
 * bound to the GSOKA11 table, and a footer grid (row2). DBReDraw rebinds the detail list from the
 * DataManager in D and, on non-96 DPI, makes the list taller. The Shown handler widens and shifts
 * the grids for non-96 DPI. FormMDIBase_MovingCell redirects Tab, Return and arrow keys between
 * named header, detail and footer fields, and passes any event left unhandled on to the base
 * handler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    public class Table_GSOKA2 : FormMDIBase
    {
        private System.ComponentModel.IContainer components;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox2;
        private laTextBox laTextBox2;
        private laComboBox laComboBox3;
        private laTextBox laTextBox3;

        public Table_GSOKA2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Use this constructor when the form will be redrawn, because DBReDraw reads D.
        /// </summary>
        public Table_GSOKA2(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        public override void DBReDraw()
        {
            // Runs before the Select so that GSOKA11 is prepared for the list's design row count,
            // which InitializeComponent sets to 5.
            this.D.CreateInitDBRows("GSOKA11", rowList1.DesignRowCount);
            // An empty filter selects every row, and the rows are sorted by VIEWIDX ascending to
            // give the display order.
            rowList1.meisai.DataRows = this.D.T.Tables["GSOKA11"].Select(string.Empty, "VIEWIDX");

            // 20150114 クリアスコアの情報欄の高さがおかしいので修正
            if (ControlsManager.GetInstance().DPI != 96)
            {
                // The added height scales with DPI. At DPI 192, 3 * 192 / 96 = 6, so the list
                // grows by 6 pixels.
                rowList1.meisai.Size = new Size(rowList1.meisai.Size.Width, (int)(rowList1.meisai.Size.Height + 3 * ControlsManager.GetInstance().DPI / 96));
            }
        }

        private void Table_GSOKA2_Shown(object sender, EventArgs e)
        {
            if (ControlsManager.GetInstance().DPI != 96)
            {
                // At DPI 192 the ratio is 2. row1 widens from 650 to 1300, rowList1 moves up 36,
                // row2 moves up 44 and widens from 642 to 1284. Heights are left unchanged. At 96
                // DPI nothing moves.
                float ratio = ControlsManager.GetInstance().DPI / 96;
                row1.Size = new Size((int)(row1.Size.Width * ratio), row1.Size.Height);
                rowList1.Location = new Point(rowList1.Location.X, (int)(rowList1.Location.Y - 18 * ratio));
                row2.Location = new Point(row2.Location.X, (int)(row2.Location.Y - 22 * ratio));
                row2.Size = new Size((int)(row2.Size.Width * ratio), row2.Size.Height);
            }
        }

        /// <summary>
        /// Row index 0 gets a fresh default state and skips the base. Row 1 takes the base state
        /// with IsTop cleared. All other rows use the base state unchanged.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            RowEditState rowEdit = new RowEditState();

            switch (GetActiveRowIndex())
            {
                case 0:
                    return rowEdit;
                case 1:
                    rowEdit = base.ChangeRowEditStateEx();
                    rowEdit.IsTop = false;
                    return rowEdit;
                default:
                    return base.ChangeRowEditStateEx();
            }
        }

        #region フォーカス移動

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Because && binds tighter than ||, this tests (Shift and Tab) or (Shift and
                // Return), which is backward movement.
                if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
                    || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    switch (e_.FNo)
                    {
                        case "GSOKA1_T_12_1_1":
                            MoveFieldNo(rowList1, "GSOKA1_D_1_C6", false);
                            break;
                        // Only the first row leaves the list upward. On other rows nothing happens
                        // here, and the base handler decides.
                        case "GSOKA1_D_1_C1":
                            if ((this.GetIsFirstRow() == false))
                            {
                                break;
                            }
                            MoveFieldNo("GSOKA1_T_10_1_1");
                            break;
                    }
                }
                else if ((e_.KeyEventArgs.Shift == false 
                    && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab 
                    || e_.KeyEventArgs.Shift == false 
                    && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
                {

                    // Forward movement mirrors the backward cases: T_10_1_1 enters the list at C1,
                    // and C6 on the final row exits to the footer.
                    switch (e_.FNo)
                    {
                        case "GSOKA1_T_10_1_1":
                            MoveFieldNo(rowList1, "GSOKA1_D_1_C1", true);
                            break;
                        case "GSOKA1_D_1_C6":
                            if ((this.GetIsFinalRow() == false))
                            {
                                break;
                            }

                            MoveFieldNo("GSOKA1_T_12_1_1");
                            break;

                    }
                }
                else if ((e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up))
                {
                    switch ((e_.FNo))
                    {
                        case "GSOKA1_T_12_1_1":
                            MoveFieldNo(rowList1, "GSOKA1_D_1_C1", false);
                            break;

                        // This case tests for active row index 1 rather than GetIsFirstRow.
                        case "GSOKA1_D_1_C2":
                            if ((this.GetActiveRowIndex() != 1))
                            {
                                break;
                            }
                            MoveFieldNo("GSOKA1_T_7_2_8");
                            break;

                        case "GSOKA1_D_1_C1":
                            if ((this.GetIsFirstRow() == false))
                            {
                                break;
                            }
                            MoveFieldNo("GSOKA1_T_7_2_8");
                            break;

                        // Up from C3–C6 on the first row goes to T_10_1_1, while C1 goes to
                        // T_7_2_8. Down reverses this, so T_7_2_8 pairs with C1 and T_10_1_1 pairs
                        // with C3.
                        case "GSOKA1_D_1_C3":
                        case "GSOKA1_D_1_C4":
                        case "GSOKA1_D_1_C5":
                        case "GSOKA1_D_1_C6":
                            if ((this.GetIsFirstRow() == false))
                            {
                                break;
                            }
                            MoveFieldNo("GSOKA1_T_10_1_1");
                            break;
                    }
                }
                else if ((e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down))
                {
                    // From any detail column, Down exits to the footer only on the final row.
                    switch ((e_.FNo))
                    {
                        case "GSOKA1_D_1_C1":
                        case "GSOKA1_D_1_C2":
                        case "GSOKA1_D_1_C3":
                        case "GSOKA1_D_1_C4":
                        case "GSOKA1_D_1_C5":
                        case "GSOKA1_D_1_C6":
                            if ((this.GetIsFinalRow() == false))
                            {
                                break;
                            }
                            MoveFieldNo("GSOKA1_T_12_1_1");
                            break;

                        case "GSOKA1_T_7_2_8":
                            MoveFieldNo(rowList1, "GSOKA1_D_1_C1", true);
                            break;
                        case "GSOKA1_T_10_1_1":
                            MoveFieldNo(rowList1, "GSOKA1_D_1_C3", true);
                            break;

                    }
                }
            }
            catch
            {
            }
            // Exceptions from the navigation above are discarded by the empty catch. The base
            // handler still runs whenever the event is not marked handled.
            if (e_.Handled == false)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.Row row2;

        /// <summary>
        /// row1 sits at y 1 with height 761, so rowList1 starts at 762. Adding its height of 121
        /// and a gap of 1 places row2 at 884. The Shown handler later shifts these positions. Each
        /// SetChildIndex(…, 0) moves the control to the front, so laComboBox3, set last, ends
        /// frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GSOKA2));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.NAKAYOMI;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells68"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells69"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells70"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells71"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells72"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells73"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells74"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells75"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells98"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells99"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells100"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells101"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells102"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells103"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells104"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells105"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells106"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells107"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells108"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells109"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells110"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells111"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells112"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells113"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells114"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells115"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells116"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells117"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells118"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells119"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells120"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells121"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells122"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells123"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells124"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells125"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells126"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells127"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells128"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells129"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells130"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(650, 761);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 5;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 500;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.None;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderHeight = 21;
            this.rowList1.HeaderWidth = 500;
            this.rowList1.Location = new System.Drawing.Point(1, 762);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(500, 121);
            this.rowList1.TabIndex = 5;
            this.rowList1.Text = "rowList1";
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.NAKAYOMI;
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(1, 884);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(642, 132);
            this.row2.TabIndex = 11;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(306, 102);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 12;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(421, 167);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 13;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(157, 810);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 14;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(327, 831);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 15;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(121, 921);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 16;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(336, 920);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox3.TabIndex = 17;
            // 
            // Table_GSOKA2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(693, 618);
            this.Controls.Add(this.laComboBox3);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row1);
            this.Name = "Table_GSOKA2";
            this.Shown += new System.EventHandler(this.Table_GSOKA2_Shown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laComboBox3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
