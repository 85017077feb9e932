/*
 * An MDI child form that binds the rows of the "UYOKIN1" table to a grid with a header and a
 * footer, sorted by VIEWIDX. Before binding, the table is given as many rows as the grid's
 * designed count (60). D must be set by the DataManager constructor before DBReDraw runs. After
 * each cell is recalculated, D is replaced by the result of SortUtility.AddListAdjustment.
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
    public class Table_UYOKIN : FormMDIBase
    {

        private System.ComponentModel.IContainer components = null;
        private Controls.RowList rowList1;
        private Controls.laTextBox laTextBox1;
        private Controls.laTextBox laTextBox2;
        private Controls.laComboBox laComboBox1;

        public Table_UYOKIN()
        {
            InitializeComponent();
        }

        public Table_UYOKIN(DataManager dataManager_)
            : this()
        {
            this.DefaultFieldNo = "UYOKIN_D_1_C4";
            this.D = dataManager_;
        }

        public override void DBReDraw()
        {
            // DesignRowCount is 60 here, so the table is given enough rows for all 60 grid rows
            // before the select.
            this.D.CreateInitDBRows("UYOKIN1", this.rowList1.DesignRowCount);
            this.rowList1.meisai.DataRows = this.D.T.Tables["UYOKIN1"].Select("", "VIEWIDX");
        }
        
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
        	base.FormMDIBase_CalculatedCell(fno_);
        	// The adjustment runs after the base calculation, so it sees the recalculated values.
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
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_UYOKIN));
        	this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
        	this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        	this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        	this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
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
        	this.rowList1.DesignRowCount = 60;
        	this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        	this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
        	this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
        	this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
        	this.rowList1.FooterHeight = 41;
        	this.rowList1.FooterWidth = 661;
        	this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Jusin;
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
        	this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
        	this.rowList1.HeaderHeight = 41;
        	this.rowList1.HeaderWidth = 661;
        	this.rowList1.Location = new System.Drawing.Point(1, 1);
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
        	this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
        	this.rowList1.Name = "rowList1";
        	this.rowList1.RowCursorWidth = 15;
        	this.rowList1.ShowColumnCursor = false;
        	this.rowList1.ShowRowCursor = true;
        	this.rowList1.Size = new System.Drawing.Size(676, 193);
        	this.rowList1.TabIndex = 0;
        	this.rowList1.Text = "rowList1";
        	// 
        	// laTextBox1
        	// 
        	this.laTextBox1.Cell = null;
        	this.laTextBox1.CurrentRecordNum = 0;
        	this.laTextBox1.DataItem = null;
        	this.laTextBox1.Location = new System.Drawing.Point(444, 44);
        	this.laTextBox1.Name = "laTextBox1";
        	this.laTextBox1.Size = new System.Drawing.Size(100, 20);
        	this.laTextBox1.TabIndex = 1;
        	// 
        	// laTextBox2
        	// 
        	this.laTextBox2.Cell = null;
        	this.laTextBox2.CurrentRecordNum = 0;
        	this.laTextBox2.DataItem = null;
        	this.laTextBox2.Location = new System.Drawing.Point(148, 44);
        	this.laTextBox2.Name = "laTextBox2";
        	this.laTextBox2.Size = new System.Drawing.Size(100, 20);
        	this.laTextBox2.TabIndex = 2;
        	// 
        	// laComboBox1
        	// 
        	this.laComboBox1.Cell = null;
        	this.laComboBox1.CurrentRecordNum = 0;
        	this.laComboBox1.DataItem = null;
        	this.laComboBox1.FormattingEnabled = true;
        	this.laComboBox1.Location = new System.Drawing.Point(300, 43);
        	this.laComboBox1.Name = "laComboBox1";
        	this.laComboBox1.Size = new System.Drawing.Size(121, 21);
        	this.laComboBox1.TabIndex = 3;
        	// 
        	// Table_UYOKIN
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
        	this.ClientSize = new System.Drawing.Size(697, 217);
        	this.Controls.Add(this.laComboBox1);
        	this.Controls.Add(this.laTextBox2);
        	this.Controls.Add(this.laTextBox1);
        	this.Controls.Add(this.rowList1);
        	this.Name = "Table_UYOKIN";
        	this.Controls.SetChildIndex(this.rowList1, 0);
        	this.Controls.SetChildIndex(this.laTextBox1, 0);
        	this.Controls.SetChildIndex(this.laTextBox2, 0);
        	this.Controls.SetChildIndex(this.laComboBox1, 0);
        	base.ResumeLayout(false);
        	base.PerformLayout();
        }
		#endregion
    }
}
