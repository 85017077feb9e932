/*
 * Binds the grid rowList1 to the "UKENRI1" table of a shared DataManager, with UKENRI_D_1_C4 as
 * the default field. It has no custom key handling of its own. After each calculated cell, D is
 * replaced by the result of SortUtility.AddListAdjustment.
 */
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// 経理情報２●算出受託料
    /// </summary>
    public partial class Table_UKENRI : Hand.Fendevio.Lambda.FormMDIBase
    {
        public Table_UKENRI()
        {
            InitializeComponent();
        }


        public Table_UKENRI( Hand.Fendevio.Lambda.DataManager dataManager_ )
        {
            this.InitializeComponent();
            this.DefaultFieldNo = "UKENRI_D_1_C4";
            this.D = dataManager_;
        }

        /// <summary>
        /// 画面初期表示
        /// </summary>
        public override void DBReDraw()
        {
            this.D.CreateInitDBRows( "UKENRI1", rowList1.DesignRowCount );
            // An empty filter selects every row, sorted by VIEWIDX.
            this.rowList1.meisai.DataRows = this.D.T.Tables[ "UKENRI1" ].Select( "", "VIEWIDX" );
        }

        /// <summary>
        /// 項目移動
        /// </summary>
        public override void FormMDIBase_CalculatedCell( string fno_ )
        {
            base.FormMDIBase_CalculatedCell( fno_ );

            // This runs after the base calculation, and D is swapped for the returned manager.
            this.D = SortUtility.AddListAdjustment( this.D, fno_ );
        }

    }
}
