/*
 * Serves as the edit screen for the UKAIKA1 detail table, shown as a FormMDIBase child. The
 * DataManager constructor stores the manager in D and sets the default field. DBReDraw then
 * prepares rows up to the grid's design row count and binds them in VIEWIDX order. After a cell is
 * calculated, the base handler runs first, and then D is replaced with the manager
 * SortUtility.AddListAdjustment returns, so later redraws read that one.
 */
namespace Hand.Fendevio.Uchi31 {
    using Hand.Fendevio.Lambda;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 買掛金 (未払金・未払費用) の内訳書の入力画面。明細 UKAIKA1 と、合計欄の下に未払配当金・未払役員賞与の支払確定年月日と金額。
    /// </summary>
    public class Table_UKAIKA : FormMDIBase {
        public Table_UKAIKA() {
            this.InitializeComponent();
        }

        public Table_UKAIKA(DataManager dataManager_) {
            this.InitializeComponent();
            this.DefaultFieldNo = "UKAIKA_D_1_C4";
            this.D = dataManager_;
        }

        public override void DBReDraw() {
            // DesignRowCount is 30, so rows are prepared up to that count before the select below
            // reads the table.
            this.D.CreateInitDBRows("UKAIKA1", this.rowList1.DesignRowCount);
            // An empty filter selects every row, and sorting on VIEWIDX sets the order the grid
            // shows them in.
            this.rowList1.meisai.DataRows = this.D.T.Tables["UKAIKA1"].Select("", "VIEWIDX");
        }

        public override void FormMDIBase_CalculatedCell(string fno_) {
            base.FormMDIBase_CalculatedCell(fno_);
            this.D = SortUtility.AddListAdjustment(this.D, fno_);
        }
        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_UKAIKA));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.SuspendLayout();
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
            this.rowList1.DesignRowCount = 30;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells4"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells5"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells6"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells7"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells8"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells9"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells10"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells11"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells12"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells13"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells14"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells15"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells16"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells17"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells18"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells19"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells20"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells4"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells5"))));
            this.rowList1.FooterHeight = 126;
            this.rowList1.FooterWidth = 629;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.LargeClosingGrid;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderHeight = 41;
            this.rowList1.HeaderWidth = 629;
            this.rowList1.Location = new System.Drawing.Point(1, 1);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(644, 338);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.Location = new System.Drawing.Point(425, 51);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.Location = new System.Drawing.Point(154, 270);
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
            this.laComboBox1.Location = new System.Drawing.Point(298, 50);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // Table_UKAIKA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(664, 363);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Name = "Table_UKAIKA";
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
    }
}
