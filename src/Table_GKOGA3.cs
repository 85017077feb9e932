/*
 * A Windows Forms MDI child form that shows GKOGAI1 table rows in a row list and overrides how
 * arrow keys move between cells. DBReDraw builds the rows through the shared DataManager D and
 * binds them in VIEWIDX order. FormMDIBase_MovingCell catches Up and Down keys on certain fields
 * and sends the cursor to a chosen field on the next or previous row. Any key it does not handle
 * goes to the base class. D must be set by the DataManager constructor before DBReDraw runs.
 */
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31 {
	/// <summary>
	/// GKOGA_D_1 の概要の説明です。
	/// </summary>
	public class Table_GKOGA3 : FormMDIBase {
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region デザイナで作成したコンポーネント

		private RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;

		#endregion
		#region 構築
		public Table_GKOGA3() {
			//
			// デザイナ サポートに必要なメソッドです。
			//
			InitializeComponent();
		}

		/// <summary>
		/// The parameterless constructor leaves D unset, so DBReDraw needs this constructor.
		/// </summary>
		public Table_GKOGA3(DataManager dataManager_) {
			//
			// デザイナ サポートに必要なメソッドです。
			//
			InitializeComponent();

			this.DefaultFieldNo = "GKOGAI_D_1_C1";	//初期カーソル位置
			this.D = dataManager_;

		}
		#endregion

		#region 画面再描画：DBReDraw

		public override void DBReDraw() {
			// Asks D to build GKOGAI1 rows sized by DesignRowCount, which the designer sets to 8.
			D.CreateInitDBRows("GKOGAI1", rowList1.DesignRowCount);		//新しいDataRowを作成する
			// The empty filter selects every row, and sorting by VIEWIDX fixes their display
			// order.
			rowList1.meisai.DataRows = D.T.Tables["GKOGAI1"].Select("", "VIEWIDX");	//再表示の際にこれで表示される

		}

		#endregion

		#region セルのフォーカスが移る際の特殊処理　FormMDIBase_MovingCell
		/// <summary>
		/// セルのフォーカスが移る際の特殊処理
		/// （Focusイベントで取ろうとしたが、取れなかった）
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_) {
			try {
				// Example: with 5 rows, Down on C6 at row 2 passes the 2 < 4 check, so the cursor
				// moves to C1 on row 3. On the last row nothing is handled and the base class
				// takes the key.
				switch (e_.FNo) {
				///-----------和暦----------------------------------------
				case "GKOGAI_D_1_C6":		//行目
				case "GKOGAI_D_1_C7":		//行目
					if (e_.KeyEventArgs.KeyCode == Keys.Down) {
						if (GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1) {
							MoveFieldNo("GKOGAI_D_1_C1", GetActiveRowIndex() + 1);
							e_.Handled = true;
							break;
						}
					}
					break;
				case "GKOGAI_D_1_C8":		//年目
					if (e_.KeyEventArgs.KeyCode == Keys.Down) {
						if (GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1) {
							MoveFieldNo("GKOGAI_D_1_C8", GetActiveRowIndex() + 1);
							e_.Handled = true;
							break;
						}
					}
					// Up on row 0 is left unhandled, so the base class handles it.
					if (e_.KeyEventArgs.KeyCode == Keys.Up && GetActiveRowIndex() > 0) {
						MoveFieldNo("GKOGAI_D_1_C8", GetActiveRowIndex() - 1);
						e_.Handled = true;
					}
					break;
				//----------元号が１行目の場合---------------
				case "GKOGAI_D_1_C11"://１行しかないのに、元号に降りて行くと２行目に降りてしまう
					if (e_.KeyEventArgs.KeyCode == Keys.Down && GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1) {
						MoveFieldNo("GKOGAI_D_1_C3", GetActiveRowIndex() + 1);
						e_.Handled = true;
					}
					break;
				//-----------上に上がる---------------
				case "GKOGAI_D_1_C1":		//下書業者コード（和暦）
					// This is the reverse of the C6/C7 Down jump: Up from C1 returns to C6 on the
					// row above.
					if (e_.KeyEventArgs.KeyCode == Keys.Up && GetActiveRowIndex() > 0) {
						MoveFieldNo("GKOGAI_D_1_C6", GetActiveRowIndex() - 1);
						e_.Handled = true;
					}
					break;
				case "GKOGAI_D_1_C2":		//下書業者コード（年目）
				case "GKOGAI_D_1_C3":		//下書業者コード（元号）
					// This is the reverse of the C11 Down jump to C3.
					if (e_.KeyEventArgs.KeyCode == Keys.Up && GetActiveRowIndex() > 0) {
						MoveFieldNo("GKOGAI_D_1_C11", GetActiveRowIndex() - 1);
						e_.Handled = true;
					}
					break;
				}
			} catch {
			}

			// Exceptions in the switch are swallowed. Any key not marked Handled gets the base
			// class's default move.
			if (!e_.Handled) {
				base.FormMDIBase_MovingCell(e_);
			}
		}

		#endregion
		#region 使用されているリソースに後処理を実行します。
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GKOGA3));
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
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.And;
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 747;
			this.rowList1.Location = new System.Drawing.Point(3, 0);
			this.rowList1.MeisaiCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11")))});
			this.rowList1.MeisaiFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28")))});
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(762, 548);
			this.rowList1.TabIndex = 6;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(349, 247);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 7;
			// 
			// Table_GKOGA3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(798, 557);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Name = "Table_GKOGA3";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

	}
}
