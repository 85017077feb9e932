/*
 * Shows the UURIAG1 rows of a shared DataManager in a 20-row grid with footer cells and redirects
 * two arrow-key moves across rows. The constructor that takes a DataManager stores it in D and
 * makes UURIAG_D_1_C4 the default field. DBReDraw then binds the table's rows ordered by VIEWIDX.
 * Down from C12 jumps to C10 on the next row, and Up from C13 jumps to C14 on the previous row.
 * Other moves go to the base form, and after each recalculation D is replaced with the result of
 * SortUtility.AddListAdjustment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// Table_UURIAG の概要の説明です。
	/// </summary>
	public class Table_UURIAG : Hand.Fendevio.Lambda.FormMDIBase
	{


		public Table_UURIAG()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The parameterless constructor leaves D and DefaultFieldNo unassigned.
		/// </summary>
		public Table_UURIAG(Hand.Fendevio.Lambda.DataManager dataManager_)
		{
			this.InitializeComponent();

			this.DefaultFieldNo = "UURIAG_D_1_C4";
			this.D = dataManager_;
		}


		/// <summary> DBにある生きている行を画面に表示するメソッド </summary>
		public override void DBReDraw()
		{
			// Rows come back sorted ascending by VIEWIDX. An empty filter keeps every current row.
			this.D.CreateInitDBRows("UURIAG1", this.rowList1.DesignRowCount);

			// ユーザーの表示用のデータを作成
			this.rowList1.meisai.DataRows = this.D.T.Tables["UURIAG1"].Select("", "VIEWIDX");
		}


		#region イベントハンドラ
		/// <summary> フィールドを移動したときに発生するイベント </summary>
		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
		{
			#region そのフィールド番号にセットする処理
			// If a lookup or move throws, the exception is ignored and Handled stays false, so the
			// base handler runs.
			try
			{
				// 下
				if(e_.FNo == "UURIAG_D_1_C12"
					&& e_.KeyEventArgs.KeyCode == Keys.Down)
				{
					// The last bound row has no row below it. With 20 rows, Down from index 18
					// moves to row 19, but at index 19 the key goes to the base handler.
					if(this.GetActiveRowIndex() < rowList1.meisai.DataRows.Length-1) 
					{
						this.MoveFieldNo("UURIAG_D_1_C10", this.GetActiveRowIndex()+1);
						e_.Handled = true;
					}
				}
				// 上
				else if(e_.FNo == "UURIAG_D_1_C13"
					&& e_.KeyEventArgs.KeyCode == Keys.Up
					&& this.GetActiveRowIndex() > 0)
				{
					// Example: Up on C13 in row 5 lands on C14 of row 4. Row 0 fails the guard, so
					// the key goes to the base handler.
					this.MoveFieldNo("UURIAG_D_1_C14", this.GetActiveRowIndex()-1);
					e_.Handled = true;
				}
			}
			catch
			{
			}
			#endregion

			// Skipping the base handler after a redirect keeps the cursor from being moved a
			// second time.
			if(!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}


		/// <summary> 計算値フィールドが更新されたら発生するイベントハンドラ。全ての計算値フィールドで共通 </summary>
		/// <param name="fno_">影響を受けた計算値フィールド。</param>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			// D is replaced only after the base calculation has finished.
			base.FormMDIBase_CalculatedCell(fno_);

			// 明細の並び順を修正
			this.D = SortUtility.AddListAdjustment(this.D, fno_);
		}
		#endregion



		#region Designer で生成されたコード
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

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

		#region Windows フォーム デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_UURIAG));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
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
			this.rowList1.DesignRowCount = 20;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterHeight = 61;
			this.rowList1.FooterWidth = 579;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.MEISAI;
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
			this.rowList1.HeaderHeight = 61;
			this.rowList1.HeaderWidth = 579;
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
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(594, 318);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(271, 87);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(390, 87);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 2;
			// 
			// Table_UURIAG
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(615, 341);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Name = "Table_UURIAG";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
