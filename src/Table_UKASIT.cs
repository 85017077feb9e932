/*
 * Binds the grid rowList1 to the "UKASIT1" table of a shared DataManager and adds custom keyboard
 * moves around that grid. The constructor that takes a DataManager stores it in D, and DBReDraw
 * reads D, so D must be set before the screen is drawn. FormMDIBase_MovingCell sends Down, Tab and
 * Enter keys to fixed targets for three fields, and passes every other key to the base handler.
 * After each calculated cell, D is replaced by the result of SortUtility.AddListAdjustment.
 */
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// 算出内訳データ入力
    /// </summary>
    public partial class Table_UKASIT : Hand.Fendevio.Lambda.FormMDIBase
    {
        public Table_UKASIT()
        {
            InitializeComponent();
        }


        public Table_UKASIT( Hand.Fendevio.Lambda.DataManager dataManager_ )
        {
            this.InitializeComponent();

            this.DefaultFieldNo = "UKASIT_D_1_C4";

            this.D = dataManager_;
        }

        /// <summary>
        /// 画面初期表示
        /// </summary>
		public override void DBReDraw()
		{
			this.D.CreateInitDBRows( "UKASIT1", rowList1.DesignRowCount );
            // An empty filter selects every row, sorted ascending by VIEWIDX, so the grid order
            // follows VIEWIDX and not insertion order.
            this.rowList1.meisai.DataRows = this.D.T.Tables[ "UKASIT1" ].Select( "", "VIEWIDX" );
		}

        /// <summary>
        /// セルの移動前
        /// </summary>
		public override void FormMDIBase_MovingCell( Hand.Fendevio.Lambda.Controls.MoveEventArgs e_ )
		{
            // Any exception in the custom moves is swallowed, and the base handler then runs if
            // Handled is still false.
            try
            {
                if ( e_.FNo == "UKASIT_D_1_C9" && e_.KeyEventArgs.KeyCode == Keys.Down )
                {
                    // Down from C9 jumps to C8 of the next row only when one exists: with 20 rows,
                    // row 18 goes to row 19, while row 19 falls through to the base handler.
                    if ( GetActiveRowIndex() < this.rowList1.meisai.DataRows.Length - 1 )
                    {
                        this.MoveFieldNo( "UKASIT_D_1_C8", GetActiveRowIndex() + 1 );
                        e_.Handled = true;
                    }
                }
                else if ( ( !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ) ||
                          ( !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
                {
                    switch ( e_.FNo )
                    {
                        case "UKASIT_D_1_C11":
                            // Only on the final row does Tab or Enter from C11 leave the grid for
                            // UKASIT_T_1_1_2; on other rows the base handler moves as usual.
                            if ( GetIsFinalRow() == true )
                            {
                                this.MoveFieldNo( "UKASIT_T_1_1_2" );
                                e_.Handled = true;
                            }
                            break;
                    }
                }
                else if ( ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ) ||
                          ( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
                {
                    switch ( e_.FNo )
                    {
                        case "UKASIT_T_1_1_2":
                            // This reverses the step above, so Shift+Tab or Shift+Enter from
                            // UKASIT_T_1_1_2 returns to C11 in the grid.
                            base.MoveFieldNo( this.rowList1, "UKASIT_D_1_C11", false );
                            e_.Handled = true;
                            break;
                    }
                }
            }
            
            catch { }

            // The base navigation runs only when no custom rule set Handled.
            if ( !e_.Handled ) base.FormMDIBase_MovingCell( e_ );
		}

        /// <summary>
        /// 項目移動
        /// </summary>
        public override void FormMDIBase_CalculatedCell( string fno_ )
        {
            base.FormMDIBase_CalculatedCell( fno_ );

            // Base calculation runs first, then D is reassigned to the returned manager so later
            // reads use it.
            this.D = SortUtility.AddListAdjustment( this.D, fno_ );
        }

    }
}
