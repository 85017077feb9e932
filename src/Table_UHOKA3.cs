/*
 * Binds a list screen to the UHOKA31 table of a shared DataManager. The data constructor stores
 * the manager, DBReDraw fills the list with rows sorted by VIEWIDX, and each calculated cell is
 * followed by a row adjustment that replaces the manager.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    public class Table_UHOKA3 :FormMDIBase
    {
        #region Windows フォーム デザイナで生成されたコード 

        public Table_UHOKA3()
        {
            //この呼び出しは Windows フォーム デザイナで必要です。
            InitializeComponent();
        }


        /// <summary>
        /// Only this constructor sets D and DefaultFieldNo; the parameterless one assigns neither
        /// of them.
        /// </summary>
        public Table_UHOKA3(DataManager dataManager_)
        {
            //この呼び出しは Windows フォーム デザイナで必要です。
            InitializeComponent();

            DefaultFieldNo = "UHOKA3_D_1_C4";
            D = dataManager_;
        }
        /// <summary>
        /// Row creation must come before the Select, because Select returns a fixed array and rows
        /// added afterwards would not appear in the list.
        /// </summary>
        public override void DBReDraw()
        {
            //一覧の行数分データベースの行を追加する。
            D.CreateInitDBRows("UHOKA31", rowList1.DesignRowCount);
            //仮想行を一覧表示するには rowList1.meisai.DataRows が必要
            rowList1.meisai.DataRows = D.T.Tables["UHOKA31"].Select("", "VIEWIDX");
        }


        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // The base calculation runs first so the row adjustment sees the new cell value; the
            // manager returned by AddListAdjustment then replaces D.
            base.FormMDIBase_CalculatedCell(fno_);
            //行の増減を調整する
            D = SortUtility.AddListAdjustment(D, fno_);
        }

        //Form は、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        // Windows フォーム デザイナを使用して変更してください。  
        // コード エディタは使用しないでください。
        private System.ComponentModel.IContainer components;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_UHOKA3));
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.SuspendLayout();
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.Location = new System.Drawing.Point(425, 55);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 11;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.Location = new System.Drawing.Point(283, 54);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 10;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.Location = new System.Drawing.Point(133, 54);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 9;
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
            this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells1"));
            this.rowList1.FooterHeight = 41;
            this.rowList1.FooterWidth = 581;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.RowHeight;
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
            this.rowList1.HeaderHeight = 41;
            this.rowList1.HeaderWidth = 581;
            this.rowList1.Location = new System.Drawing.Point(1, 1);
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(596, 220);
            this.rowList1.TabIndex = 8;
            this.rowList1.Text = "rowList1";
            // 
            // Table_UHOKA3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(614, 244);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.rowList1);
            this.Name = "Table_UHOKA3";
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
