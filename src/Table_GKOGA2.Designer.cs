using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
	public class Table_GKOGA2 : FormMDIBase
    {        
        private System.ComponentModel.IContainer components;
        private RowList rowList1;
        private laTextBox laTextBox1;

		public Table_GKOGA2()
		{
			InitializeComponent();
		}
        
        public Table_GKOGA2(DataManager dataManager_)
        {
            InitializeComponent();
            DefaultFieldNo = "GKOGAI_D_1_C1";
            D = dataManager_;
        }

        public override void DBReDraw()
        {
            D.CreateInitDBRows("GKOGAI1", this.rowList1.DesignRowCount);

            rowList1.meisai.DataRows = D.T.Tables["GKOGAI1"].Select("", "VIEWIDX");
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "GKOGAI_D_1_C6":
                    case "GKOGAI_D_1_C7":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down && GetActiveRowIndex() < this.rowList1.meisai.DataRows.Length - 1)
                        {
                            MoveFieldNo("GKOGAI_D_1_C1", GetActiveRowIndex() + 1);
                            e_.Handled = true;
                        }

                        break;

                    case "GKOGAI_D_1_C8":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down && GetActiveRowIndex() < this.rowList1.meisai.DataRows.Length - 1)
                        {
                            MoveFieldNo("GKOGAI_D_1_C8", GetActiveRowIndex() + 1);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up && GetActiveRowIndex() > 0)
                        {
                            MoveFieldNo("GKOGAI_D_1_C8", GetActiveRowIndex() - 1);
                            e_.Handled = true;
                        }
                        break;

                    case "GKOGAI_D_1_C11":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down && GetActiveRowIndex() < this.rowList1.meisai.DataRows.Length - 1)
                        {
                            MoveFieldNo("GKOGAI_D_1_C3", GetActiveRowIndex() + 1);
                            e_.Handled = true;
                        }
                        break;

                    case "GKOGAI_D_1_C1":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up && GetActiveRowIndex() > 0)
                        {
                            MoveFieldNo("GKOGAI_D_1_C6", GetActiveRowIndex() - 1);
                            e_.Handled = true;
                        }
                        break;

                    case "GKOGAI_D_1_C2":
                    case "GKOGAI_D_1_C3":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up && GetActiveRowIndex() > 0)
                        {
                            MoveFieldNo("GKOGAI_D_1_C11", GetActiveRowIndex() - 1);
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {/* 無視 */}

            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GKOGA2));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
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
            this.rowList1.DesignRowCount = 8;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 747;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Width;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 747;
            this.rowList1.Location = new System.Drawing.Point(3, 0);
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
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(762, 506);
            this.rowList1.TabIndex = 5;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(344, 172);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 6;
            // 
            // Table_GKOGA2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(798, 515);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Name = "Table_GKOGA2";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
