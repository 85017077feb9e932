/*
 * An MDI child form that shows the rows of the "UYATIN1" table in a grid and changes how the Up
 * and Down keys move between certain cells. DBReDraw first ensures the table has as many rows as
 * the grid was designed for (20), then binds those rows to the grid sorted by VIEWIDX. It depends
 * on D, which only the DataManager constructor sets. After any cell is recalculated, D is replaced
 * by the result of SortUtility.AddListAdjustment.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Controls = Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
    public class Table_UYATIN : FormMDIBase
    {

        private System.ComponentModel.IContainer components = null;

        private Controls.RowList rowList1;
        private Controls.laComboBox laComboBox1;
        private Controls.laTextBox laTextBox1;

        public Table_UYATIN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer and the parameterless constructor only build the controls, so this overload
        /// is needed to give the form its data and its starting field.
        /// </summary>
        public Table_UYATIN(DataManager dataManager_)
            : this()
        {
            this.DefaultFieldNo = "UYATIN_D_1_C4";
            this.D = dataManager_;
        }

        public override void DBReDraw()
        {
            // The table rows are created before they are selected, so the grid receives at least
            // DesignRowCount rows. The empty filter selects every row, ordered by VIEWIDX.
            this.D.CreateInitDBRows("UYATIN1", this.rowList1.DesignRowCount);
            this.rowList1.meisai.DataRows = this.D.T.Tables["UYATIN1"].Select("", "VIEWIDX");
        }

        public override void FormMDIBase_MovingCell(Controls.MoveEventArgs e_)
        {
            try{
                // Down from C17 goes to C19 on the next row. On the last row it is not handled:
                // with 20 rows and index 19 active, 19 < 19 is false, so the base handles the key.
                if (e_.FNo == "UYATIN_D_1_C17" && e_.KeyEventArgs.KeyCode == Keys.Down)
                {
                    if (GetActiveRowIndex() < this.rowList1.meisai.DataRows.Length - 1)
                    {
                        MoveFieldNo("UYATIN_D_1_C19", GetActiveRowIndex() + 1);
                        e_.Handled = true;
                    }
                }
                else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                {
                    // Up from any listed field goes to C17 on the row above. On row 0 the move is
                    // left to the base.
                    switch(e_.FNo)
                    {
                        case "UYATIN_D_1_C19":
                        case "UYATIN_D_1_C10":
                        case "UYATIN_D_1_C11":
                        case "UYATIN_D_1_C12":
                        case "UYATIN_D_1_C20":
                        case "UYATIN_D_1_C14":
                        case "UYATIN_D_1_C15":
                        case "UYATIN_D_1_C16":
                            if (GetActiveRowIndex() > 0)
                            {
                                MoveFieldNo("UYATIN_D_1_C17", GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                            break;
                    }
                }
            }catch{}

            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
        	base.FormMDIBase_CalculatedCell(fno_);
        	// The base calculation runs first, and only then does the adjusted DataManager replace
        	// D.
        	this.D = SortUtility.AddListAdjustment(this.D, fno_);
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
        	if( disposing && ( components != null ) ) components.Dispose();
        	base.Dispose( disposing );
        }
        #region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent() {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_UYATIN));
        	this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
        	this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
        	this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        	base.SuspendLayout();
        	// 
        	// rowList1
        	// 
        	this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
        	this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
        	this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
        	this.rowList1.ColumnCursorHeight = 0;
        	this.rowList1.CurrentRowNum = 0;
        	this.rowList1.DataRows = null;
        	this.rowList1.DesignRowCount = 20;
        	this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        	this.rowList1.FooterHeight = 1;
        	this.rowList1.FooterWidth = 770;
        	this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Jusin;
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
        	this.rowList1.HeaderHeight = 61;
        	this.rowList1.HeaderWidth = 770;
        	this.rowList1.Location = new System.Drawing.Point(1, 1);
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
        	this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
        	this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
        	this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
        	this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
        	this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
        	this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
        	this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
        	this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
        	this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
        	this.rowList1.Name = "rowList1";
        	this.rowList1.RowCursorWidth = 15;
        	this.rowList1.ShowColumnCursor = false;
        	this.rowList1.ShowRowCursor = true;
        	this.rowList1.Size = new System.Drawing.Size(785, 257);
        	this.rowList1.TabIndex = 0;
        	this.rowList1.Text = "rowList1";
        	// 
        	// laComboBox1
        	// 
        	this.laComboBox1.Cell = null;
        	this.laComboBox1.CurrentRecordNum = 0;
        	this.laComboBox1.DataItem = null;
        	this.laComboBox1.FormattingEnabled = true;
        	this.laComboBox1.IsInput = false;
        	this.laComboBox1.IsNoChangeBeforeCalc = false;
        	this.laComboBox1.Location = new System.Drawing.Point(303, 99);
        	this.laComboBox1.Name = "laComboBox1";
        	this.laComboBox1.Size = new System.Drawing.Size(121, 21);
        	this.laComboBox1.TabIndex = 1;
        	// 
        	// laTextBox1
        	// 
        	this.laTextBox1.Cell = null;
        	this.laTextBox1.CurrentRecordNum = 0;
        	this.laTextBox1.DataItem = null;
        	this.laTextBox1.IsInput = false;
        	this.laTextBox1.Location = new System.Drawing.Point(474, 99);
        	this.laTextBox1.Name = "laTextBox1";
        	this.laTextBox1.Size = new System.Drawing.Size(100, 20);
        	this.laTextBox1.TabIndex = 2;
        	// 
        	// Table_UYATIN
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
        	this.ClientSize = new System.Drawing.Size(816, 280);
        	this.Controls.Add(this.laTextBox1);
        	this.Controls.Add(this.laComboBox1);
        	this.Controls.Add(this.rowList1);
        	this.Name = "Table_UYATIN";
        	this.Controls.SetChildIndex(this.DummyScrollControl, 0);
        	this.Controls.SetChildIndex(this.rowList1, 0);
        	this.Controls.SetChildIndex(this.laComboBox1, 0);
        	this.Controls.SetChildIndex(this.laTextBox1, 0);
        	base.ResumeLayout(false);
        	base.PerformLayout();
        }
		#endregion
    }
}
