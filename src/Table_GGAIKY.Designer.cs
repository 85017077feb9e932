using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
	public partial class Table_GGAIKY : FormMDIBase
	{
		/// <summary>
		/// Builds the sheet from resources; SetChildIndex calls at the end fix stacking order.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_GGAIKY));
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laCheckBox12 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox11 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox10 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox9 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row3 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laCheckBox32 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox31 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox30 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox29 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox28 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox27 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox26 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox25 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox24 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox23 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox22 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox21 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox20 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox19 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox18 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row5 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laCheckBox17 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox16 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox15 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox14 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox13 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row4 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laCheckBox63 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox62 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.row7 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laCheckBox53 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox52 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox51 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox50 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox49 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox48 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox47 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox46 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox45 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox44 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox43 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox42 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox41 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laTextBox6 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row6 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox7 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row8 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox9 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row10 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox8 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row9 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox11 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row13 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox10 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row11 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laCheckBox75 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox74 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox73 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox72 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox71 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox70 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox69 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox68 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laTextBox13 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row15 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox12 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row14 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox15 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row17 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox14 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row16 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox16 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row18 = new Hand.Fendevio.Lambda.Controls.Row();
			this.row19 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laCheckBox77 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox76 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox54 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox55 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox56 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox57 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.row12 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laCheckBox33 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox34 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox35 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox36 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox37 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox38 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox39 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox40 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.row20 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox17 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(291, 168);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 7;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 99);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(700, 211);
			this.row2.TabIndex = 6;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(127, 11);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 5;
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(700, 91);
			this.row1.TabIndex = 4;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laCheckBox12
			// 
			this.laCheckBox12.AutoSize = true;
			this.laCheckBox12.Cell = null;
			this.laCheckBox12.CurrentRecordNum = 0;
			this.laCheckBox12.DataItem = null;
			this.laCheckBox12.Location = new System.Drawing.Point(37, 698);
			this.laCheckBox12.Name = "laCheckBox12";
			this.laCheckBox12.Size = new System.Drawing.Size(68, 17);
			this.laCheckBox12.TabIndex = 31;
			this.laCheckBox12.Text = "その他";
			this.laCheckBox12.UseVisualStyleBackColor = true;
			// 
			// laCheckBox11
			// 
			this.laCheckBox11.AutoSize = true;
			this.laCheckBox11.Cell = null;
			this.laCheckBox11.CurrentRecordNum = 0;
			this.laCheckBox11.DataItem = null;
			this.laCheckBox11.Location = new System.Drawing.Point(293, 678);
			this.laCheckBox11.Name = "laCheckBox11";
			this.laCheckBox11.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox11.TabIndex = 30;
			this.laCheckBox11.Text = "不動産の売買";
			this.laCheckBox11.UseVisualStyleBackColor = true;
			// 
			// laCheckBox10
			// 
			this.laCheckBox10.AutoSize = true;
			this.laCheckBox10.Cell = null;
			this.laCheckBox10.CurrentRecordNum = 0;
			this.laCheckBox10.DataItem = null;
			this.laCheckBox10.Location = new System.Drawing.Point(152, 678);
			this.laCheckBox10.Name = "laCheckBox10";
			this.laCheckBox10.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox10.TabIndex = 29;
			this.laCheckBox10.Text = "金銭の貸借";
			this.laCheckBox10.UseVisualStyleBackColor = true;
			// 
			// laCheckBox9
			// 
			this.laCheckBox9.AutoSize = true;
			this.laCheckBox9.Cell = null;
			this.laCheckBox9.CurrentRecordNum = 0;
			this.laCheckBox9.DataItem = null;
			this.laCheckBox9.Location = new System.Drawing.Point(37, 678);
			this.laCheckBox9.Name = "laCheckBox9";
			this.laCheckBox9.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox9.TabIndex = 28;
			this.laCheckBox9.Text = "証券の売買";
			this.laCheckBox9.UseVisualStyleBackColor = true;
			// 
			// laCheckBox8
			// 
			this.laCheckBox8.AutoSize = true;
			this.laCheckBox8.Cell = null;
			this.laCheckBox8.CurrentRecordNum = 0;
			this.laCheckBox8.DataItem = null;
			this.laCheckBox8.Location = new System.Drawing.Point(293, 662);
			this.laCheckBox8.Name = "laCheckBox8";
			this.laCheckBox8.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox8.TabIndex = 27;
			this.laCheckBox8.Text = "役務の提供";
			this.laCheckBox8.UseVisualStyleBackColor = true;
			// 
			// laCheckBox7
			// 
			this.laCheckBox7.AutoSize = true;
			this.laCheckBox7.Cell = null;
			this.laCheckBox7.CurrentRecordNum = 0;
			this.laCheckBox7.DataItem = null;
			this.laCheckBox7.Location = new System.Drawing.Point(152, 659);
			this.laCheckBox7.Name = "laCheckBox7";
			this.laCheckBox7.Size = new System.Drawing.Size(124, 17);
			this.laCheckBox7.TabIndex = 26;
			this.laCheckBox7.Text = "ロイヤルティー";
			this.laCheckBox7.UseVisualStyleBackColor = true;
			// 
			// laCheckBox6
			// 
			this.laCheckBox6.AutoSize = true;
			this.laCheckBox6.Cell = null;
			this.laCheckBox6.CurrentRecordNum = 0;
			this.laCheckBox6.DataItem = null;
			this.laCheckBox6.Location = new System.Drawing.Point(37, 659);
			this.laCheckBox6.Name = "laCheckBox6";
			this.laCheckBox6.Size = new System.Drawing.Size(68, 17);
			this.laCheckBox6.TabIndex = 25;
			this.laCheckBox6.Text = "手数料";
			this.laCheckBox6.UseVisualStyleBackColor = true;
			// 
			// laCheckBox5
			// 
			this.laCheckBox5.AutoSize = true;
			this.laCheckBox5.Cell = null;
			this.laCheckBox5.CurrentRecordNum = 0;
			this.laCheckBox5.DataItem = null;
			this.laCheckBox5.Location = new System.Drawing.Point(152, 639);
			this.laCheckBox5.Name = "laCheckBox5";
			this.laCheckBox5.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox5.TabIndex = 24;
			this.laCheckBox5.Text = "無";
			this.laCheckBox5.UseVisualStyleBackColor = true;
			// 
			// laCheckBox4
			// 
			this.laCheckBox4.AutoSize = true;
			this.laCheckBox4.Cell = null;
			this.laCheckBox4.CurrentRecordNum = 0;
			this.laCheckBox4.DataItem = null;
			this.laCheckBox4.Location = new System.Drawing.Point(37, 639);
			this.laCheckBox4.Name = "laCheckBox4";
			this.laCheckBox4.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox4.TabIndex = 23;
			this.laCheckBox4.Text = "有";
			this.laCheckBox4.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3
			// 
			this.laCheckBox3.AutoSize = true;
			this.laCheckBox3.Cell = null;
			this.laCheckBox3.CurrentRecordNum = 0;
			this.laCheckBox3.DataItem = null;
			this.laCheckBox3.Location = new System.Drawing.Point(185, 538);
			this.laCheckBox3.Name = "laCheckBox3";
			this.laCheckBox3.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox3.TabIndex = 22;
			this.laCheckBox3.Text = "無";
			this.laCheckBox3.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new System.Drawing.Point(110, 538);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox2.TabIndex = 21;
			this.laCheckBox2.Text = "輸出";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(37, 538);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox1.TabIndex = 20;
			this.laCheckBox1.Text = "輸入";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(566, 407);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 19;
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells4"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells5"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells6"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells7"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells8"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells9"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells10"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells11"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells12"))));
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells7"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells8"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells9"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells10"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells11"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells12"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells13"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells14"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells15"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells16"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells17"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells18"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells19"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells20"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells21"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells22"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells23"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells24"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells25"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells26"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells27"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells28"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells29"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells30"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells31"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells32"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells33"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells34"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells35"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells36"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells37"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells38"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells39"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells40"))));
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(1, 317);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(700, 170);
			this.row3.TabIndex = 18;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// laCheckBox32
			// 
			this.laCheckBox32.AutoSize = true;
			this.laCheckBox32.Cell = null;
			this.laCheckBox32.CurrentRecordNum = 0;
			this.laCheckBox32.DataItem = null;
			this.laCheckBox32.Location = new System.Drawing.Point(374, 1176);
			this.laCheckBox32.Name = "laCheckBox32";
			this.laCheckBox32.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox32.TabIndex = 74;
			this.laCheckBox32.Text = "ＰＣサーバ";
			this.laCheckBox32.UseVisualStyleBackColor = true;
			// 
			// laCheckBox31
			// 
			this.laCheckBox31.AutoSize = true;
			this.laCheckBox31.Cell = null;
			this.laCheckBox31.CurrentRecordNum = 0;
			this.laCheckBox31.DataItem = null;
			this.laCheckBox31.Location = new System.Drawing.Point(165, 1096);
			this.laCheckBox31.Name = "laCheckBox31";
			this.laCheckBox31.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox31.TabIndex = 73;
			this.laCheckBox31.Text = "財務管理";
			this.laCheckBox31.UseVisualStyleBackColor = true;
			// 
			// laCheckBox30
			// 
			this.laCheckBox30.AutoSize = true;
			this.laCheckBox30.Cell = null;
			this.laCheckBox30.CurrentRecordNum = 0;
			this.laCheckBox30.DataItem = null;
			this.laCheckBox30.Location = new System.Drawing.Point(346, 1096);
			this.laCheckBox30.Name = "laCheckBox30";
			this.laCheckBox30.Size = new System.Drawing.Size(124, 17);
			this.laCheckBox30.TabIndex = 72;
			this.laCheckBox30.Text = "在庫・販売管理";
			this.laCheckBox30.UseVisualStyleBackColor = true;
			// 
			// laCheckBox29
			// 
			this.laCheckBox29.AutoSize = true;
			this.laCheckBox29.Cell = null;
			this.laCheckBox29.CurrentRecordNum = 0;
			this.laCheckBox29.DataItem = null;
			this.laCheckBox29.Location = new System.Drawing.Point(478, 1096);
			this.laCheckBox29.Name = "laCheckBox29";
			this.laCheckBox29.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox29.TabIndex = 71;
			this.laCheckBox29.Text = "生産管理";
			this.laCheckBox29.UseVisualStyleBackColor = true;
			// 
			// laCheckBox28
			// 
			this.laCheckBox28.AutoSize = true;
			this.laCheckBox28.Cell = null;
			this.laCheckBox28.CurrentRecordNum = 0;
			this.laCheckBox28.DataItem = null;
			this.laCheckBox28.Location = new System.Drawing.Point(256, 1176);
			this.laCheckBox28.Name = "laCheckBox28";
			this.laCheckBox28.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox28.TabIndex = 70;
			this.laCheckBox28.Text = "外部記録媒体";
			this.laCheckBox28.UseVisualStyleBackColor = true;
			// 
			// laCheckBox27
			// 
			this.laCheckBox27.AutoSize = true;
			this.laCheckBox27.Cell = null;
			this.laCheckBox27.CurrentRecordNum = 0;
			this.laCheckBox27.DataItem = null;
			this.laCheckBox27.Location = new System.Drawing.Point(165, 1176);
			this.laCheckBox27.Name = "laCheckBox27";
			this.laCheckBox27.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox27.TabIndex = 69;
			this.laCheckBox27.Text = "クラウド";
			this.laCheckBox27.UseVisualStyleBackColor = true;
			// 
			// laCheckBox26
			// 
			this.laCheckBox26.AutoSize = true;
			this.laCheckBox26.Cell = null;
			this.laCheckBox26.CurrentRecordNum = 0;
			this.laCheckBox26.DataItem = null;
			this.laCheckBox26.Location = new System.Drawing.Point(256, 1096);
			this.laCheckBox26.Name = "laCheckBox26";
			this.laCheckBox26.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox26.TabIndex = 68;
			this.laCheckBox26.Text = "給与管理";
			this.laCheckBox26.UseVisualStyleBackColor = true;
			// 
			// laCheckBox25
			// 
			this.laCheckBox25.AutoSize = true;
			this.laCheckBox25.Cell = null;
			this.laCheckBox25.CurrentRecordNum = 0;
			this.laCheckBox25.DataItem = null;
			this.laCheckBox25.Location = new System.Drawing.Point(380, 1076);
			this.laCheckBox25.Name = "laCheckBox25";
			this.laCheckBox25.Size = new System.Drawing.Size(68, 17);
			this.laCheckBox25.TabIndex = 67;
			this.laCheckBox25.Text = "その他";
			this.laCheckBox25.UseVisualStyleBackColor = true;
			// 
			// laCheckBox24
			// 
			this.laCheckBox24.AutoSize = true;
			this.laCheckBox24.Cell = null;
			this.laCheckBox24.CurrentRecordNum = 0;
			this.laCheckBox24.DataItem = null;
			this.laCheckBox24.Location = new System.Drawing.Point(309, 1076);
			this.laCheckBox24.Name = "laCheckBox24";
			this.laCheckBox24.Size = new System.Drawing.Size(61, 17);
			this.laCheckBox24.TabIndex = 66;
			this.laCheckBox24.Text = "Linux";
			this.laCheckBox24.UseVisualStyleBackColor = true;
			// 
			// laCheckBox23
			// 
			this.laCheckBox23.AutoSize = true;
			this.laCheckBox23.Cell = null;
			this.laCheckBox23.CurrentRecordNum = 0;
			this.laCheckBox23.DataItem = null;
			this.laCheckBox23.Location = new System.Drawing.Point(251, 1076);
			this.laCheckBox23.Name = "laCheckBox23";
			this.laCheckBox23.Size = new System.Drawing.Size(47, 17);
			this.laCheckBox23.TabIndex = 65;
			this.laCheckBox23.Text = "Mac";
			this.laCheckBox23.UseVisualStyleBackColor = true;
			// 
			// laCheckBox22
			// 
			this.laCheckBox22.AutoSize = true;
			this.laCheckBox22.Cell = null;
			this.laCheckBox22.CurrentRecordNum = 0;
			this.laCheckBox22.DataItem = null;
			this.laCheckBox22.Location = new System.Drawing.Point(165, 1076);
			this.laCheckBox22.Name = "laCheckBox22";
			this.laCheckBox22.Size = new System.Drawing.Size(75, 17);
			this.laCheckBox22.TabIndex = 64;
			this.laCheckBox22.Text = "Windows";
			this.laCheckBox22.UseVisualStyleBackColor = true;
			// 
			// laCheckBox21
			// 
			this.laCheckBox21.AutoSize = true;
			this.laCheckBox21.Cell = null;
			this.laCheckBox21.CurrentRecordNum = 0;
			this.laCheckBox21.DataItem = null;
			this.laCheckBox21.Location = new System.Drawing.Point(224, 1116);
			this.laCheckBox21.Name = "laCheckBox21";
			this.laCheckBox21.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox21.TabIndex = 63;
			this.laCheckBox21.Text = "無";
			this.laCheckBox21.UseVisualStyleBackColor = true;
			// 
			// laCheckBox20
			// 
			this.laCheckBox20.AutoSize = true;
			this.laCheckBox20.Cell = null;
			this.laCheckBox20.CurrentRecordNum = 0;
			this.laCheckBox20.DataItem = null;
			this.laCheckBox20.Location = new System.Drawing.Point(165, 1116);
			this.laCheckBox20.Name = "laCheckBox20";
			this.laCheckBox20.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox20.TabIndex = 62;
			this.laCheckBox20.Text = "有";
			this.laCheckBox20.UseVisualStyleBackColor = true;
			// 
			// laCheckBox19
			// 
			this.laCheckBox19.AutoSize = true;
			this.laCheckBox19.Cell = null;
			this.laCheckBox19.CurrentRecordNum = 0;
			this.laCheckBox19.DataItem = null;
			this.laCheckBox19.Location = new System.Drawing.Point(224, 1055);
			this.laCheckBox19.Name = "laCheckBox19";
			this.laCheckBox19.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox19.TabIndex = 61;
			this.laCheckBox19.Text = "無";
			this.laCheckBox19.UseVisualStyleBackColor = true;
			// 
			// laCheckBox18
			// 
			this.laCheckBox18.AutoSize = true;
			this.laCheckBox18.Cell = null;
			this.laCheckBox18.CurrentRecordNum = 0;
			this.laCheckBox18.DataItem = null;
			this.laCheckBox18.Location = new System.Drawing.Point(165, 1055);
			this.laCheckBox18.Name = "laCheckBox18";
			this.laCheckBox18.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox18.TabIndex = 60;
			this.laCheckBox18.Text = "有";
			this.laCheckBox18.UseVisualStyleBackColor = true;
			// 
			// laTextBox5
			// 
			this.laTextBox5.Cell = null;
			this.laTextBox5.CurrentRecordNum = 0;
			this.laTextBox5.DataItem = null;
			this.laTextBox5.IsInput = false;
			this.laTextBox5.Location = new System.Drawing.Point(498, 1137);
			this.laTextBox5.Name = "laTextBox5";
			this.laTextBox5.Size = new System.Drawing.Size(100, 20);
			this.laTextBox5.TabIndex = 59;
			// 
			// row5
			// 
			this.row5.BackColor = System.Drawing.Color.LightGray;
			this.row5.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells1"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells2"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells3"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells4"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells5"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells6"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells7"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells8"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells9"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells10"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells11"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells12"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells13"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells14"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells15"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells16"))));
			this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells17"))));
			this.row5.DataManager = null;
			this.row5.Editor = null;
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells1"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells2"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells3"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells4"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells5"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells6"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells7"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells8"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells9"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells10"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells11"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells12"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells13"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells14"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells15"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells16"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells17"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells18"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells19"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells20"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells21"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells22"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells23"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells24"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells25"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells26"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells27"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells28"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells29"))));
			this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells30"))));
			this.row5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row5.IsAtrCalc = false;
			this.row5.IsMoveControl = true;
			this.row5.IsScrollEx = false;
			this.row5.IsStopPaint = false;
			this.row5.Location = new System.Drawing.Point(1, 1013);
			this.row5.MDI = null;
			this.row5.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row5.MinusCancelFNoList")));
			this.row5.Name = "row5";
			this.row5.Size = new System.Drawing.Size(700, 193);
			this.row5.TabIndex = 58;
			this.row5.TabStop = false;
			this.row5.Text = "row5";
			// 
			// laCheckBox17
			// 
			this.laCheckBox17.AutoSize = true;
			this.laCheckBox17.Cell = null;
			this.laCheckBox17.CurrentRecordNum = 0;
			this.laCheckBox17.DataItem = null;
			this.laCheckBox17.Location = new System.Drawing.Point(82, 975);
			this.laCheckBox17.Name = "laCheckBox17";
			this.laCheckBox17.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox17.TabIndex = 57;
			this.laCheckBox17.Text = "無";
			this.laCheckBox17.UseVisualStyleBackColor = true;
			// 
			// laCheckBox16
			// 
			this.laCheckBox16.AutoSize = true;
			this.laCheckBox16.Cell = null;
			this.laCheckBox16.CurrentRecordNum = 0;
			this.laCheckBox16.DataItem = null;
			this.laCheckBox16.Location = new System.Drawing.Point(5, 975);
			this.laCheckBox16.Name = "laCheckBox16";
			this.laCheckBox16.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox16.TabIndex = 56;
			this.laCheckBox16.Text = "有";
			this.laCheckBox16.UseVisualStyleBackColor = true;
			// 
			// laCheckBox15
			// 
			this.laCheckBox15.AutoSize = true;
			this.laCheckBox15.Cell = null;
			this.laCheckBox15.CurrentRecordNum = 0;
			this.laCheckBox15.DataItem = null;
			this.laCheckBox15.Location = new System.Drawing.Point(198, 936);
			this.laCheckBox15.Name = "laCheckBox15";
			this.laCheckBox15.Size = new System.Drawing.Size(68, 17);
			this.laCheckBox15.TabIndex = 55;
			this.laCheckBox15.Text = "AB併用";
			this.laCheckBox15.UseVisualStyleBackColor = true;
			// 
			// laCheckBox14
			// 
			this.laCheckBox14.AutoSize = true;
			this.laCheckBox14.Cell = null;
			this.laCheckBox14.CurrentRecordNum = 0;
			this.laCheckBox14.DataItem = null;
			this.laCheckBox14.Location = new System.Drawing.Point(102, 936);
			this.laCheckBox14.Name = "laCheckBox14";
			this.laCheckBox14.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox14.TabIndex = 54;
			this.laCheckBox14.Text = "B 歩合給";
			this.laCheckBox14.UseVisualStyleBackColor = true;
			// 
			// laCheckBox13
			// 
			this.laCheckBox13.AutoSize = true;
			this.laCheckBox13.Cell = null;
			this.laCheckBox13.CurrentRecordNum = 0;
			this.laCheckBox13.DataItem = null;
			this.laCheckBox13.Location = new System.Drawing.Point(5, 936);
			this.laCheckBox13.Name = "laCheckBox13";
			this.laCheckBox13.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox13.TabIndex = 53;
			this.laCheckBox13.Text = "A 固定給";
			this.laCheckBox13.UseVisualStyleBackColor = true;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(395, 818);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 52;
			// 
			// row4
			// 
			this.row4.BackColor = System.Drawing.Color.LightGray;
			this.row4.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells1"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells2"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells3"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells4"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells5"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells6"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells7"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells8"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells9"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells10"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells11"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells12"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells13"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells14"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells15"))));
			this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells16"))));
			this.row4.DataManager = null;
			this.row4.Editor = null;
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells2"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells3"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells4"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells5"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells6"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells7"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells8"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells9"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells10"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells11"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells12"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells13"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells14"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells15"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells16"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells17"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells18"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells19"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells20"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells21"))));
			this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells22"))));
			this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row4.IsAtrCalc = false;
			this.row4.IsMoveControl = true;
			this.row4.IsScrollEx = false;
			this.row4.IsStopPaint = false;
			this.row4.Location = new System.Drawing.Point(1, 735);
			this.row4.MDI = null;
			this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
			this.row4.Name = "row4";
			this.row4.Size = new System.Drawing.Size(700, 265);
			this.row4.TabIndex = 51;
			this.row4.TabStop = false;
			this.row4.Text = "row4";
			// 
			// laCheckBox63
			// 
			this.laCheckBox63.AutoSize = true;
			this.laCheckBox63.Cell = null;
			this.laCheckBox63.CurrentRecordNum = 0;
			this.laCheckBox63.DataItem = null;
			this.laCheckBox63.Location = new System.Drawing.Point(52, 1352);
			this.laCheckBox63.Name = "laCheckBox63";
			this.laCheckBox63.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox63.TabIndex = 109;
			this.laCheckBox63.Text = "無";
			this.laCheckBox63.UseVisualStyleBackColor = true;
			// 
			// laCheckBox62
			// 
			this.laCheckBox62.AutoSize = true;
			this.laCheckBox62.Cell = null;
			this.laCheckBox62.CurrentRecordNum = 0;
			this.laCheckBox62.DataItem = null;
			this.laCheckBox62.Location = new System.Drawing.Point(3, 1352);
			this.laCheckBox62.Name = "laCheckBox62";
			this.laCheckBox62.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox62.TabIndex = 108;
			this.laCheckBox62.Text = "有";
			this.laCheckBox62.UseVisualStyleBackColor = true;
			// 
			// row7
			// 
			this.row7.BackColor = System.Drawing.Color.LightGray;
			this.row7.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row7.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row7.Cells"))));
			this.row7.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row7.Cells1"))));
			this.row7.DataManager = null;
			this.row7.Editor = null;
			this.row7.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells"))));
			this.row7.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells1"))));
			this.row7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row7.IsAtrCalc = false;
			this.row7.IsMoveControl = true;
			this.row7.IsScrollEx = false;
			this.row7.IsStopPaint = false;
			this.row7.Location = new System.Drawing.Point(0, 1309);
			this.row7.MDI = null;
			this.row7.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row7.MinusCancelFNoList")));
			this.row7.Name = "row7";
			this.row7.Size = new System.Drawing.Size(702, 69);
			this.row7.TabIndex = 107;
			this.row7.TabStop = false;
			this.row7.Text = "row7";
			// 
			// laCheckBox53
			// 
			this.laCheckBox53.AutoSize = true;
			this.laCheckBox53.Cell = null;
			this.laCheckBox53.CurrentRecordNum = 0;
			this.laCheckBox53.DataItem = null;
			this.laCheckBox53.Location = new System.Drawing.Point(358, 1552);
			this.laCheckBox53.Name = "laCheckBox53";
			this.laCheckBox53.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox53.TabIndex = 98;
			this.laCheckBox53.Text = "退職";
			this.laCheckBox53.UseVisualStyleBackColor = true;
			// 
			// laCheckBox52
			// 
			this.laCheckBox52.AutoSize = true;
			this.laCheckBox52.Cell = null;
			this.laCheckBox52.CurrentRecordNum = 0;
			this.laCheckBox52.DataItem = null;
			this.laCheckBox52.Location = new System.Drawing.Point(228, 1552);
			this.laCheckBox52.Name = "laCheckBox52";
			this.laCheckBox52.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox52.TabIndex = 97;
			this.laCheckBox52.Text = "非居住者";
			this.laCheckBox52.UseVisualStyleBackColor = true;
			// 
			// laCheckBox51
			// 
			this.laCheckBox51.AutoSize = true;
			this.laCheckBox51.Cell = null;
			this.laCheckBox51.CurrentRecordNum = 0;
			this.laCheckBox51.DataItem = null;
			this.laCheckBox51.Location = new System.Drawing.Point(124, 1552);
			this.laCheckBox51.Name = "laCheckBox51";
			this.laCheckBox51.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox51.TabIndex = 96;
			this.laCheckBox51.Text = "配当";
			this.laCheckBox51.UseVisualStyleBackColor = true;
			// 
			// laCheckBox50
			// 
			this.laCheckBox50.AutoSize = true;
			this.laCheckBox50.Cell = null;
			this.laCheckBox50.CurrentRecordNum = 0;
			this.laCheckBox50.DataItem = null;
			this.laCheckBox50.Location = new System.Drawing.Point(358, 1532);
			this.laCheckBox50.Name = "laCheckBox50";
			this.laCheckBox50.Size = new System.Drawing.Size(68, 17);
			this.laCheckBox50.TabIndex = 95;
			this.laCheckBox50.Text = "利子等";
			this.laCheckBox50.UseVisualStyleBackColor = true;
			// 
			// laCheckBox49
			// 
			this.laCheckBox49.AutoSize = true;
			this.laCheckBox49.Cell = null;
			this.laCheckBox49.CurrentRecordNum = 0;
			this.laCheckBox49.DataItem = null;
			this.laCheckBox49.Location = new System.Drawing.Point(228, 1532);
			this.laCheckBox49.Name = "laCheckBox49";
			this.laCheckBox49.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox49.TabIndex = 94;
			this.laCheckBox49.Text = "報酬・料金";
			this.laCheckBox49.UseVisualStyleBackColor = true;
			// 
			// laCheckBox48
			// 
			this.laCheckBox48.AutoSize = true;
			this.laCheckBox48.Cell = null;
			this.laCheckBox48.CurrentRecordNum = 0;
			this.laCheckBox48.DataItem = null;
			this.laCheckBox48.Location = new System.Drawing.Point(124, 1532);
			this.laCheckBox48.Name = "laCheckBox48";
			this.laCheckBox48.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox48.TabIndex = 93;
			this.laCheckBox48.Text = "給与";
			this.laCheckBox48.UseVisualStyleBackColor = true;
			// 
			// laCheckBox47
			// 
			this.laCheckBox47.AutoSize = true;
			this.laCheckBox47.Cell = null;
			this.laCheckBox47.CurrentRecordNum = 0;
			this.laCheckBox47.DataItem = null;
			this.laCheckBox47.Location = new System.Drawing.Point(228, 1492);
			this.laCheckBox47.Name = "laCheckBox47";
			this.laCheckBox47.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox47.TabIndex = 92;
			this.laCheckBox47.Text = "おおむね";
			this.laCheckBox47.UseVisualStyleBackColor = true;
			// 
			// laCheckBox46
			// 
			this.laCheckBox46.AutoSize = true;
			this.laCheckBox46.Cell = null;
			this.laCheckBox46.CurrentRecordNum = 0;
			this.laCheckBox46.DataItem = null;
			this.laCheckBox46.Location = new System.Drawing.Point(358, 1492);
			this.laCheckBox46.Name = "laCheckBox46";
			this.laCheckBox46.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox46.TabIndex = 91;
			this.laCheckBox46.Text = "決算時のみ";
			this.laCheckBox46.UseVisualStyleBackColor = true;
			// 
			// laCheckBox45
			// 
			this.laCheckBox45.AutoSize = true;
			this.laCheckBox45.Cell = null;
			this.laCheckBox45.CurrentRecordNum = 0;
			this.laCheckBox45.DataItem = null;
			this.laCheckBox45.Location = new System.Drawing.Point(124, 1492);
			this.laCheckBox45.Name = "laCheckBox45";
			this.laCheckBox45.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox45.TabIndex = 90;
			this.laCheckBox45.Text = "毎月";
			this.laCheckBox45.UseVisualStyleBackColor = true;
			// 
			// laCheckBox44
			// 
			this.laCheckBox44.AutoSize = true;
			this.laCheckBox44.Cell = null;
			this.laCheckBox44.CurrentRecordNum = 0;
			this.laCheckBox44.DataItem = null;
			this.laCheckBox44.Location = new System.Drawing.Point(435, 1472);
			this.laCheckBox44.Name = "laCheckBox44";
			this.laCheckBox44.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox44.TabIndex = 89;
			this.laCheckBox44.Text = "他人";
			this.laCheckBox44.UseVisualStyleBackColor = true;
			// 
			// laCheckBox43
			// 
			this.laCheckBox43.AutoSize = true;
			this.laCheckBox43.Cell = null;
			this.laCheckBox43.CurrentRecordNum = 0;
			this.laCheckBox43.DataItem = null;
			this.laCheckBox43.Location = new System.Drawing.Point(358, 1472);
			this.laCheckBox43.Name = "laCheckBox43";
			this.laCheckBox43.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox43.TabIndex = 88;
			this.laCheckBox43.Text = "親族";
			this.laCheckBox43.UseVisualStyleBackColor = true;
			// 
			// laCheckBox42
			// 
			this.laCheckBox42.AutoSize = true;
			this.laCheckBox42.Cell = null;
			this.laCheckBox42.CurrentRecordNum = 0;
			this.laCheckBox42.DataItem = null;
			this.laCheckBox42.Location = new System.Drawing.Point(435, 1452);
			this.laCheckBox42.Name = "laCheckBox42";
			this.laCheckBox42.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox42.TabIndex = 87;
			this.laCheckBox42.Text = "他人";
			this.laCheckBox42.UseVisualStyleBackColor = true;
			// 
			// laCheckBox41
			// 
			this.laCheckBox41.AutoSize = true;
			this.laCheckBox41.Cell = null;
			this.laCheckBox41.CurrentRecordNum = 0;
			this.laCheckBox41.DataItem = null;
			this.laCheckBox41.Location = new System.Drawing.Point(358, 1452);
			this.laCheckBox41.Name = "laCheckBox41";
			this.laCheckBox41.Size = new System.Drawing.Size(54, 17);
			this.laCheckBox41.TabIndex = 86;
			this.laCheckBox41.Text = "親族";
			this.laCheckBox41.UseVisualStyleBackColor = true;
			// 
			// laTextBox6
			// 
			this.laTextBox6.Cell = null;
			this.laTextBox6.CurrentRecordNum = 0;
			this.laTextBox6.DataItem = null;
			this.laTextBox6.IsInput = false;
			this.laTextBox6.Location = new System.Drawing.Point(527, 1517);
			this.laTextBox6.Name = "laTextBox6";
			this.laTextBox6.Size = new System.Drawing.Size(100, 20);
			this.laTextBox6.TabIndex = 85;
			// 
			// row6
			// 
			this.row6.BackColor = System.Drawing.Color.LightGray;
			this.row6.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells1"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells2"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells3"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells4"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells5"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells6"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells7"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells8"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells9"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells10"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells11"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells12"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells13"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells14"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells15"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells16"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells17"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells18"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells19"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells20"))));
			this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells21"))));
			this.row6.DataManager = null;
			this.row6.Editor = null;
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells1"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells2"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells3"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells4"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells5"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells6"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells7"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells8"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells9"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells10"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells11"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells12"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells13"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells14"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells15"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells16"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells17"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells18"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells19"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells20"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells21"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells22"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells23"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells24"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells25"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells26"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells27"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells28"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells29"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells30"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells31"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells32"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells33"))));
			this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells34"))));
			this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row6.IsAtrCalc = false;
			this.row6.IsMoveControl = true;
			this.row6.IsScrollEx = false;
			this.row6.IsStopPaint = false;
			this.row6.Location = new System.Drawing.Point(1, 1389);
			this.row6.MDI = null;
			this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
			this.row6.Name = "row6";
			this.row6.Size = new System.Drawing.Size(700, 275);
			this.row6.TabIndex = 84;
			this.row6.TabStop = false;
			this.row6.Text = "row6";
			// 
			// laTextBox7
			// 
			this.laTextBox7.Cell = null;
			this.laTextBox7.CurrentRecordNum = 0;
			this.laTextBox7.DataItem = null;
			this.laTextBox7.IsInput = false;
			this.laTextBox7.Location = new System.Drawing.Point(566, 1885);
			this.laTextBox7.Name = "laTextBox7";
			this.laTextBox7.Size = new System.Drawing.Size(100, 20);
			this.laTextBox7.TabIndex = 111;
			// 
			// row8
			// 
			this.row8.BackColor = System.Drawing.Color.LightGray;
			this.row8.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells1"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells2"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells3"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells4"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells5"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells6"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells7"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells8"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells9"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells10"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells11"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells12"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells13"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells14"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells15"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells16"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells17"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells18"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells19"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells20"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells21"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells22"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells23"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells24"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells25"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells26"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells27"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells28"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells29"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells30"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells31"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells32"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells33"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells34"))));
			this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells35"))));
			this.row8.DataManager = null;
			this.row8.Editor = null;
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells1"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells2"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells3"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells4"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells5"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells6"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells7"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells8"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells9"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells10"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells11"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells12"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells13"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells14"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells15"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells16"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells17"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells18"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells19"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells20"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells21"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells22"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells23"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells24"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells25"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells26"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells27"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells28"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells29"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells30"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells31"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells32"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells33"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells34"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells35"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells36"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells37"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells38"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells39"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells40"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells41"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells42"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells43"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells44"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells45"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells46"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells47"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells48"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells49"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells50"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells51"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells52"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells53"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells54"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells55"))));
			this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells56"))));
			this.row8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row8.IsAtrCalc = false;
			this.row8.IsMoveControl = true;
			this.row8.IsScrollEx = false;
			this.row8.IsStopPaint = false;
			this.row8.Location = new System.Drawing.Point(1, 1749);
			this.row8.MDI = null;
			this.row8.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row8.MinusCancelFNoList")));
			this.row8.Name = "row8";
			this.row8.Size = new System.Drawing.Size(700, 416);
			this.row8.TabIndex = 110;
			this.row8.TabStop = false;
			this.row8.Text = "row8";
			// 
			// laTextBox9
			// 
			this.laTextBox9.Cell = null;
			this.laTextBox9.CurrentRecordNum = 0;
			this.laTextBox9.DataItem = null;
			this.laTextBox9.IsInput = false;
			this.laTextBox9.Location = new System.Drawing.Point(235, 2459);
			this.laTextBox9.Name = "laTextBox9";
			this.laTextBox9.Size = new System.Drawing.Size(100, 20);
			this.laTextBox9.TabIndex = 115;
			// 
			// row10
			// 
			this.row10.BackColor = System.Drawing.Color.LightGray;
			this.row10.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row10.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row10.Cells"))));
			this.row10.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row10.Cells1"))));
			this.row10.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row10.Cells2"))));
			this.row10.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row10.Cells3"))));
			this.row10.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row10.Cells4"))));
			this.row10.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row10.Cells5"))));
			this.row10.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row10.Cells6"))));
			this.row10.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row10.Cells7"))));
			this.row10.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row10.Cells8"))));
			this.row10.DataManager = null;
			this.row10.Editor = null;
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells1"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells2"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells3"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells4"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells5"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells6"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells7"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells8"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells9"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells10"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells11"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells12"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells13"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells14"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells15"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells16"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells17"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells18"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells19"))));
			this.row10.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells20"))));
			this.row10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row10.IsAtrCalc = false;
			this.row10.IsMoveControl = true;
			this.row10.IsScrollEx = false;
			this.row10.IsStopPaint = false;
			this.row10.Location = new System.Drawing.Point(1, 2369);
			this.row10.MDI = null;
			this.row10.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row10.MinusCancelFNoList")));
			this.row10.Name = "row10";
			this.row10.Size = new System.Drawing.Size(699, 308);
			this.row10.TabIndex = 114;
			this.row10.TabStop = false;
			this.row10.Text = "row10";
			// 
			// laTextBox8
			// 
			this.laTextBox8.Cell = null;
			this.laTextBox8.CurrentRecordNum = 0;
			this.laTextBox8.DataItem = null;
			this.laTextBox8.IsInput = false;
			this.laTextBox8.Location = new System.Drawing.Point(288, 2234);
			this.laTextBox8.Name = "laTextBox8";
			this.laTextBox8.Size = new System.Drawing.Size(100, 20);
			this.laTextBox8.TabIndex = 113;
			// 
			// row9
			// 
			this.row9.BackColor = System.Drawing.Color.LightGray;
			this.row9.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row9.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row9.Cells"))));
			this.row9.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row9.Cells1"))));
			this.row9.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row9.Cells2"))));
			this.row9.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row9.Cells3"))));
			this.row9.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row9.Cells4"))));
			this.row9.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row9.Cells5"))));
			this.row9.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row9.Cells6"))));
			this.row9.DataManager = null;
			this.row9.Editor = null;
			this.row9.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells"))));
			this.row9.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells1"))));
			this.row9.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells2"))));
			this.row9.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells3"))));
			this.row9.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells4"))));
			this.row9.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells5"))));
			this.row9.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells6"))));
			this.row9.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells7"))));
			this.row9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row9.IsAtrCalc = false;
			this.row9.IsMoveControl = true;
			this.row9.IsScrollEx = false;
			this.row9.IsStopPaint = false;
			this.row9.Location = new System.Drawing.Point(1, 2170);
			this.row9.MDI = null;
			this.row9.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row9.MinusCancelFNoList")));
			this.row9.Name = "row9";
			this.row9.Size = new System.Drawing.Size(700, 189);
			this.row9.TabIndex = 112;
			this.row9.TabStop = false;
			this.row9.Text = "row9";
			// 
			// laTextBox11
			// 
			this.laTextBox11.Cell = null;
			this.laTextBox11.CurrentRecordNum = 0;
			this.laTextBox11.DataItem = null;
			this.laTextBox11.IsInput = false;
			this.laTextBox11.Location = new System.Drawing.Point(287, 3093);
			this.laTextBox11.Name = "laTextBox11";
			this.laTextBox11.Size = new System.Drawing.Size(100, 20);
			this.laTextBox11.TabIndex = 124;
			// 
			// row13
			// 
			this.row13.BackColor = System.Drawing.Color.LightGray;
			this.row13.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row13.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row13.Cells"))));
			this.row13.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row13.Cells1"))));
			this.row13.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row13.Cells2"))));
			this.row13.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row13.Cells3"))));
			this.row13.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row13.Cells4"))));
			this.row13.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row13.Cells5"))));
			this.row13.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row13.Cells6"))));
			this.row13.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row13.Cells7"))));
			this.row13.DataManager = null;
			this.row13.Editor = null;
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells1"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells2"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells3"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells4"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells5"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells6"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells7"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells8"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells9"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells10"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells11"))));
			this.row13.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row13.FixedCells12"))));
			this.row13.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row13.IsAtrCalc = false;
			this.row13.IsMoveControl = true;
			this.row13.IsScrollEx = false;
			this.row13.IsStopPaint = false;
			this.row13.Location = new System.Drawing.Point(1, 3029);
			this.row13.MDI = null;
			this.row13.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row13.MinusCancelFNoList")));
			this.row13.Name = "row13";
			this.row13.Size = new System.Drawing.Size(699, 128);
			this.row13.TabIndex = 123;
			this.row13.TabStop = false;
			this.row13.Text = "row13";
			// 
			// laTextBox10
			// 
			this.laTextBox10.Cell = null;
			this.laTextBox10.CurrentRecordNum = 0;
			this.laTextBox10.DataItem = null;
			this.laTextBox10.IsInput = false;
			this.laTextBox10.Location = new System.Drawing.Point(338, 2765);
			this.laTextBox10.Name = "laTextBox10";
			this.laTextBox10.Size = new System.Drawing.Size(100, 20);
			this.laTextBox10.TabIndex = 117;
			// 
			// row11
			// 
			this.row11.BackColor = System.Drawing.Color.LightGray;
			this.row11.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row11.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row11.Cells"))));
			this.row11.DataManager = null;
			this.row11.Editor = null;
			this.row11.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row11.FixedCells"))));
			this.row11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row11.IsAtrCalc = false;
			this.row11.IsMoveControl = true;
			this.row11.IsScrollEx = false;
			this.row11.IsStopPaint = false;
			this.row11.Location = new System.Drawing.Point(1, 2689);
			this.row11.MDI = null;
			this.row11.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row11.MinusCancelFNoList")));
			this.row11.Name = "row11";
			this.row11.Size = new System.Drawing.Size(699, 329);
			this.row11.TabIndex = 116;
			this.row11.TabStop = false;
			this.row11.Text = "row11";
			// 
			// laCheckBox75
			// 
			this.laCheckBox75.AutoSize = true;
			this.laCheckBox75.Cell = null;
			this.laCheckBox75.CurrentRecordNum = 0;
			this.laCheckBox75.DataItem = null;
			this.laCheckBox75.Location = new System.Drawing.Point(325, 3533);
			this.laCheckBox75.Name = "laCheckBox75";
			this.laCheckBox75.Size = new System.Drawing.Size(138, 17);
			this.laCheckBox75.TabIndex = 136;
			this.laCheckBox75.Text = "源泉徴収関係事務";
			this.laCheckBox75.UseVisualStyleBackColor = true;
			// 
			// laCheckBox74
			// 
			this.laCheckBox74.AutoSize = true;
			this.laCheckBox74.Cell = null;
			this.laCheckBox74.CurrentRecordNum = 0;
			this.laCheckBox74.DataItem = null;
			this.laCheckBox74.Location = new System.Drawing.Point(149, 3533);
			this.laCheckBox74.Name = "laCheckBox74";
			this.laCheckBox74.Size = new System.Drawing.Size(138, 17);
			this.laCheckBox74.TabIndex = 135;
			this.laCheckBox74.Text = "総勘定元帳の記帳";
			this.laCheckBox74.UseVisualStyleBackColor = true;
			// 
			// laCheckBox73
			// 
			this.laCheckBox73.AutoSize = true;
			this.laCheckBox73.Cell = null;
			this.laCheckBox73.CurrentRecordNum = 0;
			this.laCheckBox73.DataItem = null;
			this.laCheckBox73.Location = new System.Drawing.Point(389, 3513);
			this.laCheckBox73.Name = "laCheckBox73";
			this.laCheckBox73.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox73.TabIndex = 134;
			this.laCheckBox73.Text = "補助簿の記帳";
			this.laCheckBox73.UseVisualStyleBackColor = true;
			// 
			// laCheckBox72
			// 
			this.laCheckBox72.AutoSize = true;
			this.laCheckBox72.Cell = null;
			this.laCheckBox72.CurrentRecordNum = 0;
			this.laCheckBox72.DataItem = null;
			this.laCheckBox72.Location = new System.Drawing.Point(269, 3513);
			this.laCheckBox72.Name = "laCheckBox72";
			this.laCheckBox72.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox72.TabIndex = 133;
			this.laCheckBox72.Text = "伝票の整理";
			this.laCheckBox72.UseVisualStyleBackColor = true;
			// 
			// laCheckBox71
			// 
			this.laCheckBox71.AutoSize = true;
			this.laCheckBox71.Cell = null;
			this.laCheckBox71.CurrentRecordNum = 0;
			this.laCheckBox71.DataItem = null;
			this.laCheckBox71.Location = new System.Drawing.Point(149, 3513);
			this.laCheckBox71.Name = "laCheckBox71";
			this.laCheckBox71.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox71.TabIndex = 132;
			this.laCheckBox71.Text = "決算書の作成";
			this.laCheckBox71.UseVisualStyleBackColor = true;
			// 
			// laCheckBox70
			// 
			this.laCheckBox70.AutoSize = true;
			this.laCheckBox70.Cell = null;
			this.laCheckBox70.CurrentRecordNum = 0;
			this.laCheckBox70.DataItem = null;
			this.laCheckBox70.Location = new System.Drawing.Point(389, 3493);
			this.laCheckBox70.Name = "laCheckBox70";
			this.laCheckBox70.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox70.TabIndex = 131;
			this.laCheckBox70.Text = "税務相談";
			this.laCheckBox70.UseVisualStyleBackColor = true;
			// 
			// laCheckBox69
			// 
			this.laCheckBox69.AutoSize = true;
			this.laCheckBox69.Cell = null;
			this.laCheckBox69.CurrentRecordNum = 0;
			this.laCheckBox69.DataItem = null;
			this.laCheckBox69.Location = new System.Drawing.Point(269, 3493);
			this.laCheckBox69.Name = "laCheckBox69";
			this.laCheckBox69.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox69.TabIndex = 130;
			this.laCheckBox69.Text = "調査立会";
			this.laCheckBox69.UseVisualStyleBackColor = true;
			// 
			// laCheckBox68
			// 
			this.laCheckBox68.AutoSize = true;
			this.laCheckBox68.Cell = null;
			this.laCheckBox68.CurrentRecordNum = 0;
			this.laCheckBox68.DataItem = null;
			this.laCheckBox68.Location = new System.Drawing.Point(149, 3493);
			this.laCheckBox68.Name = "laCheckBox68";
			this.laCheckBox68.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox68.TabIndex = 129;
			this.laCheckBox68.Text = "申告書の作成";
			this.laCheckBox68.UseVisualStyleBackColor = true;
			// 
			// laTextBox13
			// 
			this.laTextBox13.Cell = null;
			this.laTextBox13.CurrentRecordNum = 0;
			this.laTextBox13.DataItem = null;
			this.laTextBox13.IsInput = false;
			this.laTextBox13.Location = new System.Drawing.Point(566, 3455);
			this.laTextBox13.Name = "laTextBox13";
			this.laTextBox13.Size = new System.Drawing.Size(100, 20);
			this.laTextBox13.TabIndex = 128;
			// 
			// row15
			// 
			this.row15.BackColor = System.Drawing.Color.LightGray;
			this.row15.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells1"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells2"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells3"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells4"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells5"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells6"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells7"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells8"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells9"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells10"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells11"))));
			this.row15.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row15.Cells12"))));
			this.row15.DataManager = null;
			this.row15.Editor = null;
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells1"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells2"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells3"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells4"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells5"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells6"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells7"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells8"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells9"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells10"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells11"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells12"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells13"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells14"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells15"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells16"))));
			this.row15.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row15.FixedCells17"))));
			this.row15.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row15.IsAtrCalc = false;
			this.row15.IsMoveControl = true;
			this.row15.IsScrollEx = false;
			this.row15.IsStopPaint = false;
			this.row15.Location = new System.Drawing.Point(1, 3390);
			this.row15.MDI = null;
			this.row15.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row15.MinusCancelFNoList")));
			this.row15.Name = "row15";
			this.row15.Size = new System.Drawing.Size(699, 170);
			this.row15.TabIndex = 127;
			this.row15.TabStop = false;
			this.row15.Text = "row15";
			// 
			// laTextBox12
			// 
			this.laTextBox12.Cell = null;
			this.laTextBox12.CurrentRecordNum = 0;
			this.laTextBox12.DataItem = null;
			this.laTextBox12.IsInput = false;
			this.laTextBox12.Location = new System.Drawing.Point(514, 3269);
			this.laTextBox12.Name = "laTextBox12";
			this.laTextBox12.Size = new System.Drawing.Size(100, 20);
			this.laTextBox12.TabIndex = 126;
			// 
			// row14
			// 
			this.row14.BackColor = System.Drawing.Color.LightGray;
			this.row14.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells1"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells2"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells3"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells4"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells5"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells6"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells7"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells8"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells9"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells10"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells11"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells12"))));
			this.row14.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row14.Cells13"))));
			this.row14.DataManager = null;
			this.row14.Editor = null;
			this.row14.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row14.FixedCells"))));
			this.row14.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row14.FixedCells1"))));
			this.row14.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row14.IsAtrCalc = false;
			this.row14.IsMoveControl = true;
			this.row14.IsScrollEx = false;
			this.row14.IsStopPaint = false;
			this.row14.Location = new System.Drawing.Point(1, 3170);
			this.row14.MDI = null;
			this.row14.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row14.MinusCancelFNoList")));
			this.row14.Name = "row14";
			this.row14.Size = new System.Drawing.Size(699, 208);
			this.row14.TabIndex = 125;
			this.row14.TabStop = false;
			this.row14.Text = "row14";
			// 
			// laTextBox15
			// 
			this.laTextBox15.Cell = null;
			this.laTextBox15.CurrentRecordNum = 0;
			this.laTextBox15.DataItem = null;
			this.laTextBox15.IsInput = false;
			this.laTextBox15.Location = new System.Drawing.Point(209, 3920);
			this.laTextBox15.Name = "laTextBox15";
			this.laTextBox15.Size = new System.Drawing.Size(100, 20);
			this.laTextBox15.TabIndex = 140;
			// 
			// row17
			// 
			this.row17.BackColor = System.Drawing.Color.LightGray;
			this.row17.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells1"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells2"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells3"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells4"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells5"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells6"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells7"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells8"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells9"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells10"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells11"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells12"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells13"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells14"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells15"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells16"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells17"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells18"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells19"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells20"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells21"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells22"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells23"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells24"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells25"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells26"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells27"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells28"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells29"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells30"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells31"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells32"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells33"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells34"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells35"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells36"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells37"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells38"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells39"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells40"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells41"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells42"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells43"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells44"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells45"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells46"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells47"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells48"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells49"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells50"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells51"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells52"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells53"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells54"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells55"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells56"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells57"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells58"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells59"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells60"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells61"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells62"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells63"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells64"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells65"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells66"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells67"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells68"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells69"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells70"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells71"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells72"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells73"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells74"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells75"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells76"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells77"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells78"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells79"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells80"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells81"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells82"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells83"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells84"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells85"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells86"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells87"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells88"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells89"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells90"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells91"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells92"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells93"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells94"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells95"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells96"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells97"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells98"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells99"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells100"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells101"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells102"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells103"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells104"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells105"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells106"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells107"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells108"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells109"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells110"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells111"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells112"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells113"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells114"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells115"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells116"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells117"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells118"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells119"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells120"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells121"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells122"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells123"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells124"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells125"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells126"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells127"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells128"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells129"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells130"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells131"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells132"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells133"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells134"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells135"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells136"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells137"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells138"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells139"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells140"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells141"))));
			this.row17.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row17.Cells142"))));
			this.row17.DataManager = null;
			this.row17.Editor = null;
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells1"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells2"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells3"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells4"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells5"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells6"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells7"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells8"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells9"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells10"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells11"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells12"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells13"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells14"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells15"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells16"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells17"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells18"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells19"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells20"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells21"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells22"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells23"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells24"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells25"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells26"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells27"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells28"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells29"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells30"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells31"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells32"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells33"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells34"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells35"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells36"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells37"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells38"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells39"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells40"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells41"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells42"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells43"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells44"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells45"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells46"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells47"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells48"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells49"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells50"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells51"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells52"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells53"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells54"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells55"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells56"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells57"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells58"))));
			this.row17.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row17.FixedCells59"))));
			this.row17.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row17.IsAtrCalc = false;
			this.row17.IsMoveControl = true;
			this.row17.IsScrollEx = false;
			this.row17.IsStopPaint = false;
			this.row17.Location = new System.Drawing.Point(1, 3749);
			this.row17.MDI = null;
			this.row17.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row17.MinusCancelFNoList")));
			this.row17.Name = "row17";
			this.row17.Size = new System.Drawing.Size(818, 387);
			this.row17.TabIndex = 139;
			this.row17.TabStop = false;
			this.row17.Text = "row17";
			// 
			// laTextBox14
			// 
			this.laTextBox14.Cell = null;
			this.laTextBox14.CurrentRecordNum = 0;
			this.laTextBox14.DataItem = null;
			this.laTextBox14.IsInput = false;
			this.laTextBox14.Location = new System.Drawing.Point(370, 3644);
			this.laTextBox14.Name = "laTextBox14";
			this.laTextBox14.Size = new System.Drawing.Size(100, 20);
			this.laTextBox14.TabIndex = 138;
			// 
			// row16
			// 
			this.row16.BackColor = System.Drawing.Color.LightGray;
			this.row16.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells"))));
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells1"))));
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells2"))));
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells3"))));
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells4"))));
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells5"))));
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells6"))));
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells7"))));
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells8"))));
			this.row16.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row16.Cells9"))));
			this.row16.DataManager = null;
			this.row16.Editor = null;
			this.row16.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row16.FixedCells"))));
			this.row16.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row16.FixedCells1"))));
			this.row16.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row16.FixedCells2"))));
			this.row16.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row16.FixedCells3"))));
			this.row16.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row16.FixedCells4"))));
			this.row16.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row16.FixedCells5"))));
			this.row16.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row16.FixedCells6"))));
			this.row16.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row16.FixedCells7"))));
			this.row16.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row16.FixedCells8"))));
			this.row16.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row16.IsAtrCalc = false;
			this.row16.IsMoveControl = true;
			this.row16.IsScrollEx = false;
			this.row16.IsStopPaint = false;
			this.row16.Location = new System.Drawing.Point(1, 3570);
			this.row16.MDI = null;
			this.row16.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row16.MinusCancelFNoList")));
			this.row16.Name = "row16";
			this.row16.Size = new System.Drawing.Size(699, 168);
			this.row16.TabIndex = 137;
			this.row16.TabStop = false;
			this.row16.Text = "row16";
			// 
			// laTextBox16
			// 
			this.laTextBox16.Cell = null;
			this.laTextBox16.CurrentRecordNum = 0;
			this.laTextBox16.DataItem = null;
			this.laTextBox16.IsInput = false;
			this.laTextBox16.Location = new System.Drawing.Point(517, 4225);
			this.laTextBox16.Name = "laTextBox16";
			this.laTextBox16.Size = new System.Drawing.Size(100, 20);
			this.laTextBox16.TabIndex = 142;
			// 
			// row18
			// 
			this.row18.BackColor = System.Drawing.Color.LightGray;
			this.row18.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row18.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row18.Cells"))));
			this.row18.DataManager = null;
			this.row18.Editor = null;
			this.row18.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row18.FixedCells"))));
			this.row18.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row18.IsAtrCalc = false;
			this.row18.IsMoveControl = true;
			this.row18.IsScrollEx = false;
			this.row18.IsStopPaint = false;
			this.row18.Location = new System.Drawing.Point(1, 4149);
			this.row18.MDI = null;
			this.row18.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row18.MinusCancelFNoList")));
			this.row18.Name = "row18";
			this.row18.Size = new System.Drawing.Size(699, 147);
			this.row18.TabIndex = 141;
			this.row18.TabStop = false;
			this.row18.Text = "row18";
			// 
			// row19
			// 
			this.row19.BackColor = System.Drawing.Color.LightGray;
			this.row19.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row19.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row19.Cells"))));
			this.row19.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row19.Cells1"))));
			this.row19.DataManager = null;
			this.row19.Editor = null;
			this.row19.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row19.FixedCells"))));
			this.row19.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row19.FixedCells1"))));
			this.row19.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row19.IsAtrCalc = false;
			this.row19.IsMoveControl = true;
			this.row19.IsScrollEx = false;
			this.row19.IsStopPaint = false;
			this.row19.Location = new System.Drawing.Point(1, 1669);
			this.row19.MDI = null;
			this.row19.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row19.MinusCancelFNoList")));
			this.row19.Name = "row19";
			this.row19.Size = new System.Drawing.Size(700, 68);
			this.row19.TabIndex = 143;
			this.row19.TabStop = false;
			this.row19.Text = "row19";
			// 
			// laCheckBox77
			// 
			this.laCheckBox77.AutoSize = true;
			this.laCheckBox77.Cell = null;
			this.laCheckBox77.CurrentRecordNum = 0;
			this.laCheckBox77.DataItem = null;
			this.laCheckBox77.Location = new System.Drawing.Point(59, 1712);
			this.laCheckBox77.Name = "laCheckBox77";
			this.laCheckBox77.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox77.TabIndex = 145;
			this.laCheckBox77.Text = "無";
			this.laCheckBox77.UseVisualStyleBackColor = true;
			// 
			// laCheckBox76
			// 
			this.laCheckBox76.AutoSize = true;
			this.laCheckBox76.Cell = null;
			this.laCheckBox76.CurrentRecordNum = 0;
			this.laCheckBox76.DataItem = null;
			this.laCheckBox76.Location = new System.Drawing.Point(5, 1712);
			this.laCheckBox76.Name = "laCheckBox76";
			this.laCheckBox76.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox76.TabIndex = 144;
			this.laCheckBox76.Text = "有";
			this.laCheckBox76.UseVisualStyleBackColor = true;
			// 
			// laCheckBox54
			// 
			this.laCheckBox54.AutoSize = true;
			this.laCheckBox54.Cell = null;
			this.laCheckBox54.CurrentRecordNum = 0;
			this.laCheckBox54.DataItem = null;
			this.laCheckBox54.Location = new System.Drawing.Point(243, 1592);
			this.laCheckBox54.Name = "laCheckBox54";
			this.laCheckBox54.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox54.TabIndex = 146;
			this.laCheckBox54.Text = "税抜経理方式";
			this.laCheckBox54.UseVisualStyleBackColor = true;
			// 
			// laCheckBox55
			// 
			this.laCheckBox55.AutoSize = true;
			this.laCheckBox55.Cell = null;
			this.laCheckBox55.CurrentRecordNum = 0;
			this.laCheckBox55.DataItem = null;
			this.laCheckBox55.Location = new System.Drawing.Point(374, 1592);
			this.laCheckBox55.Name = "laCheckBox55";
			this.laCheckBox55.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox55.TabIndex = 147;
			this.laCheckBox55.Text = "税込経理方式";
			this.laCheckBox55.UseVisualStyleBackColor = true;
			// 
			// laCheckBox56
			// 
			this.laCheckBox56.AutoSize = true;
			this.laCheckBox56.Cell = null;
			this.laCheckBox56.CurrentRecordNum = 0;
			this.laCheckBox56.DataItem = null;
			this.laCheckBox56.Location = new System.Drawing.Point(243, 1612);
			this.laCheckBox56.Name = "laCheckBox56";
			this.laCheckBox56.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox56.TabIndex = 148;
			this.laCheckBox56.Text = "有";
			this.laCheckBox56.UseVisualStyleBackColor = true;
			// 
			// laCheckBox57
			// 
			this.laCheckBox57.AutoSize = true;
			this.laCheckBox57.Cell = null;
			this.laCheckBox57.CurrentRecordNum = 0;
			this.laCheckBox57.DataItem = null;
			this.laCheckBox57.Location = new System.Drawing.Point(296, 1612);
			this.laCheckBox57.Name = "laCheckBox57";
			this.laCheckBox57.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox57.TabIndex = 149;
			this.laCheckBox57.Text = "無";
			this.laCheckBox57.UseVisualStyleBackColor = true;
			// 
			// row12
			// 
			this.row12.BackColor = System.Drawing.Color.LightGray;
			this.row12.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row12.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row12.Cells"))));
			this.row12.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row12.Cells1"))));
			this.row12.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row12.Cells2"))));
			this.row12.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row12.Cells3"))));
			this.row12.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row12.Cells4"))));
			this.row12.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row12.Cells5"))));
			this.row12.DataManager = null;
			this.row12.Editor = null;
			this.row12.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells"))));
			this.row12.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells1"))));
			this.row12.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells2"))));
			this.row12.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells3"))));
			this.row12.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells4"))));
			this.row12.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells5"))));
			this.row12.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells6"))));
			this.row12.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells7"))));
			this.row12.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells8"))));
			this.row12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row12.IsAtrCalc = false;
			this.row12.IsMoveControl = true;
			this.row12.IsScrollEx = false;
			this.row12.IsStopPaint = false;
			this.row12.Location = new System.Drawing.Point(0, 1211);
			this.row12.MDI = null;
			this.row12.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row12.MinusCancelFNoList")));
			this.row12.Name = "row12";
			this.row12.Size = new System.Drawing.Size(701, 92);
			this.row12.TabIndex = 150;
			this.row12.TabStop = false;
			this.row12.Text = "row12";
			// 
			// laCheckBox33
			// 
			this.laCheckBox33.AutoSize = true;
			this.laCheckBox33.Cell = null;
			this.laCheckBox33.CurrentRecordNum = 0;
			this.laCheckBox33.DataItem = null;
			this.laCheckBox33.Location = new System.Drawing.Point(165, 1254);
			this.laCheckBox33.Name = "laCheckBox33";
			this.laCheckBox33.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox33.TabIndex = 151;
			this.laCheckBox33.Text = "有・売上";
			this.laCheckBox33.UseVisualStyleBackColor = true;
			// 
			// laCheckBox34
			// 
			this.laCheckBox34.AutoSize = true;
			this.laCheckBox34.Cell = null;
			this.laCheckBox34.CurrentRecordNum = 0;
			this.laCheckBox34.DataItem = null;
			this.laCheckBox34.Location = new System.Drawing.Point(256, 1254);
			this.laCheckBox34.Name = "laCheckBox34";
			this.laCheckBox34.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox34.TabIndex = 152;
			this.laCheckBox34.Text = "有・仕入";
			this.laCheckBox34.UseVisualStyleBackColor = true;
			// 
			// laCheckBox35
			// 
			this.laCheckBox35.AutoSize = true;
			this.laCheckBox35.Cell = null;
			this.laCheckBox35.CurrentRecordNum = 0;
			this.laCheckBox35.DataItem = null;
			this.laCheckBox35.Location = new System.Drawing.Point(346, 1254);
			this.laCheckBox35.Name = "laCheckBox35";
			this.laCheckBox35.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox35.TabIndex = 153;
			this.laCheckBox35.Text = "有・経費";
			this.laCheckBox35.UseVisualStyleBackColor = true;
			// 
			// laCheckBox36
			// 
			this.laCheckBox36.AutoSize = true;
			this.laCheckBox36.Cell = null;
			this.laCheckBox36.CurrentRecordNum = 0;
			this.laCheckBox36.DataItem = null;
			this.laCheckBox36.Location = new System.Drawing.Point(436, 1254);
			this.laCheckBox36.Name = "laCheckBox36";
			this.laCheckBox36.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox36.TabIndex = 154;
			this.laCheckBox36.Text = "無";
			this.laCheckBox36.UseVisualStyleBackColor = true;
			// 
			// laCheckBox37
			// 
			this.laCheckBox37.AutoSize = true;
			this.laCheckBox37.Cell = null;
			this.laCheckBox37.CurrentRecordNum = 0;
			this.laCheckBox37.DataItem = null;
			this.laCheckBox37.Location = new System.Drawing.Point(165, 1274);
			this.laCheckBox37.Name = "laCheckBox37";
			this.laCheckBox37.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox37.TabIndex = 155;
			this.laCheckBox37.Text = "自社ＨＰ";
			this.laCheckBox37.UseVisualStyleBackColor = true;
			// 
			// laCheckBox38
			// 
			this.laCheckBox38.AutoSize = true;
			this.laCheckBox38.Cell = null;
			this.laCheckBox38.CurrentRecordNum = 0;
			this.laCheckBox38.DataItem = null;
			this.laCheckBox38.Location = new System.Drawing.Point(256, 1274);
			this.laCheckBox38.Name = "laCheckBox38";
			this.laCheckBox38.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox38.TabIndex = 156;
			this.laCheckBox38.Text = "他社ＨＰ";
			this.laCheckBox38.UseVisualStyleBackColor = true;
			// 
			// laCheckBox39
			// 
			this.laCheckBox39.AutoSize = true;
			this.laCheckBox39.Cell = null;
			this.laCheckBox39.CurrentRecordNum = 0;
			this.laCheckBox39.DataItem = null;
			this.laCheckBox39.Location = new System.Drawing.Point(93, 44);
			this.laCheckBox39.Name = "laCheckBox39";
			this.laCheckBox39.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox39.TabIndex = 157;
			this.laCheckBox39.Text = "有";
			this.laCheckBox39.UseVisualStyleBackColor = true;
			// 
			// laCheckBox40
			// 
			this.laCheckBox40.AutoSize = true;
			this.laCheckBox40.Cell = null;
			this.laCheckBox40.CurrentRecordNum = 0;
			this.laCheckBox40.DataItem = null;
			this.laCheckBox40.Location = new System.Drawing.Point(93, 64);
			this.laCheckBox40.Name = "laCheckBox40";
			this.laCheckBox40.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox40.TabIndex = 158;
			this.laCheckBox40.Text = "無";
			this.laCheckBox40.UseVisualStyleBackColor = true;
			// 
			// row20
			// 
			this.row20.BackColor = System.Drawing.Color.LightGray;
			this.row20.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells1"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells2"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells3"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells4"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells5"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells6"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells7"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells8"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells9"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells10"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells11"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells12"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells13"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells14"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells15"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells16"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells17"))));
			this.row20.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row20.Cells18"))));
			this.row20.DataManager = null;
			this.row20.Editor = null;
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells1"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells2"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells3"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells4"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells5"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells6"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells7"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells8"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells9"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells10"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells11"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells12"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells13"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells14"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells15"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells16"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells17"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells18"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells19"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells20"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells21"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells22"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells23"))));
			this.row20.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row20.FixedCells24"))));
			this.row20.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row20.IsAtrCalc = false;
			this.row20.IsMoveControl = true;
			this.row20.IsScrollEx = false;
			this.row20.IsStopPaint = false;
			this.row20.Location = new System.Drawing.Point(1, 496);
			this.row20.MDI = null;
			this.row20.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row20.MinusCancelFNoList")));
			this.row20.Name = "row20";
			this.row20.Size = new System.Drawing.Size(700, 230);
			this.row20.TabIndex = 159;
			this.row20.TabStop = false;
			this.row20.Text = "row20";
			// 
			// laTextBox17
			// 
			this.laTextBox17.Cell = null;
			this.laTextBox17.CurrentRecordNum = 0;
			this.laTextBox17.DataItem = null;
			this.laTextBox17.IsInput = false;
			this.laTextBox17.Location = new System.Drawing.Point(480, 601);
			this.laTextBox17.Name = "laTextBox17";
			this.laTextBox17.Size = new System.Drawing.Size(73, 20);
			this.laTextBox17.TabIndex = 160;
			// 
			// Table_GGAIKY
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(875, 630);
			this.Controls.Add(this.laTextBox17);
			this.Controls.Add(this.laCheckBox12);
			this.Controls.Add(this.laCheckBox11);
			this.Controls.Add(this.laCheckBox10);
			this.Controls.Add(this.laCheckBox9);
			this.Controls.Add(this.laCheckBox8);
			this.Controls.Add(this.laCheckBox7);
			this.Controls.Add(this.laCheckBox6);
			this.Controls.Add(this.laCheckBox5);
			this.Controls.Add(this.laCheckBox4);
			this.Controls.Add(this.laCheckBox3);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.row20);
			this.Controls.Add(this.laCheckBox40);
			this.Controls.Add(this.laCheckBox39);
			this.Controls.Add(this.laCheckBox38);
			this.Controls.Add(this.laCheckBox37);
			this.Controls.Add(this.laCheckBox36);
			this.Controls.Add(this.laCheckBox35);
			this.Controls.Add(this.laCheckBox34);
			this.Controls.Add(this.laCheckBox33);
			this.Controls.Add(this.row12);
			this.Controls.Add(this.laCheckBox57);
			this.Controls.Add(this.laCheckBox56);
			this.Controls.Add(this.laCheckBox55);
			this.Controls.Add(this.laCheckBox54);
			this.Controls.Add(this.laCheckBox77);
			this.Controls.Add(this.laCheckBox76);
			this.Controls.Add(this.row19);
			this.Controls.Add(this.laTextBox16);
			this.Controls.Add(this.row18);
			this.Controls.Add(this.laTextBox15);
			this.Controls.Add(this.row17);
			this.Controls.Add(this.laTextBox14);
			this.Controls.Add(this.row16);
			this.Controls.Add(this.laCheckBox75);
			this.Controls.Add(this.laCheckBox74);
			this.Controls.Add(this.laCheckBox73);
			this.Controls.Add(this.laCheckBox72);
			this.Controls.Add(this.laCheckBox71);
			this.Controls.Add(this.laCheckBox70);
			this.Controls.Add(this.laCheckBox69);
			this.Controls.Add(this.laCheckBox68);
			this.Controls.Add(this.laTextBox13);
			this.Controls.Add(this.row15);
			this.Controls.Add(this.laTextBox12);
			this.Controls.Add(this.row14);
			this.Controls.Add(this.laTextBox11);
			this.Controls.Add(this.row13);
			this.Controls.Add(this.laTextBox10);
			this.Controls.Add(this.row11);
			this.Controls.Add(this.laTextBox9);
			this.Controls.Add(this.row10);
			this.Controls.Add(this.laTextBox8);
			this.Controls.Add(this.row9);
			this.Controls.Add(this.laTextBox7);
			this.Controls.Add(this.row8);
			this.Controls.Add(this.laCheckBox63);
			this.Controls.Add(this.laCheckBox62);
			this.Controls.Add(this.row7);
			this.Controls.Add(this.laCheckBox53);
			this.Controls.Add(this.laCheckBox52);
			this.Controls.Add(this.laCheckBox51);
			this.Controls.Add(this.laCheckBox50);
			this.Controls.Add(this.laCheckBox49);
			this.Controls.Add(this.laCheckBox48);
			this.Controls.Add(this.laCheckBox47);
			this.Controls.Add(this.laCheckBox46);
			this.Controls.Add(this.laCheckBox45);
			this.Controls.Add(this.laCheckBox44);
			this.Controls.Add(this.laCheckBox43);
			this.Controls.Add(this.laCheckBox42);
			this.Controls.Add(this.laCheckBox41);
			this.Controls.Add(this.laTextBox6);
			this.Controls.Add(this.row6);
			this.Controls.Add(this.laCheckBox32);
			this.Controls.Add(this.laCheckBox31);
			this.Controls.Add(this.laCheckBox30);
			this.Controls.Add(this.laCheckBox29);
			this.Controls.Add(this.laCheckBox28);
			this.Controls.Add(this.laCheckBox27);
			this.Controls.Add(this.laCheckBox26);
			this.Controls.Add(this.laCheckBox25);
			this.Controls.Add(this.laCheckBox24);
			this.Controls.Add(this.laCheckBox23);
			this.Controls.Add(this.laCheckBox22);
			this.Controls.Add(this.laCheckBox21);
			this.Controls.Add(this.laCheckBox20);
			this.Controls.Add(this.laCheckBox19);
			this.Controls.Add(this.laCheckBox18);
			this.Controls.Add(this.laTextBox5);
			this.Controls.Add(this.row5);
			this.Controls.Add(this.laCheckBox17);
			this.Controls.Add(this.laCheckBox16);
			this.Controls.Add(this.laCheckBox15);
			this.Controls.Add(this.laCheckBox14);
			this.Controls.Add(this.laCheckBox13);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.row4);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.row3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Name = "Table_GGAIKY";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_GGAIKY_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.row3, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.row4, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.laCheckBox13, 0);
			this.Controls.SetChildIndex(this.laCheckBox14, 0);
			this.Controls.SetChildIndex(this.laCheckBox15, 0);
			this.Controls.SetChildIndex(this.laCheckBox16, 0);
			this.Controls.SetChildIndex(this.laCheckBox17, 0);
			this.Controls.SetChildIndex(this.row5, 0);
			this.Controls.SetChildIndex(this.laTextBox5, 0);
			this.Controls.SetChildIndex(this.laCheckBox18, 0);
			this.Controls.SetChildIndex(this.laCheckBox19, 0);
			this.Controls.SetChildIndex(this.laCheckBox20, 0);
			this.Controls.SetChildIndex(this.laCheckBox21, 0);
			this.Controls.SetChildIndex(this.laCheckBox22, 0);
			this.Controls.SetChildIndex(this.laCheckBox23, 0);
			this.Controls.SetChildIndex(this.laCheckBox24, 0);
			this.Controls.SetChildIndex(this.laCheckBox25, 0);
			this.Controls.SetChildIndex(this.laCheckBox26, 0);
			this.Controls.SetChildIndex(this.laCheckBox27, 0);
			this.Controls.SetChildIndex(this.laCheckBox28, 0);
			this.Controls.SetChildIndex(this.laCheckBox29, 0);
			this.Controls.SetChildIndex(this.laCheckBox30, 0);
			this.Controls.SetChildIndex(this.laCheckBox31, 0);
			this.Controls.SetChildIndex(this.laCheckBox32, 0);
			this.Controls.SetChildIndex(this.row6, 0);
			this.Controls.SetChildIndex(this.laTextBox6, 0);
			this.Controls.SetChildIndex(this.laCheckBox41, 0);
			this.Controls.SetChildIndex(this.laCheckBox42, 0);
			this.Controls.SetChildIndex(this.laCheckBox43, 0);
			this.Controls.SetChildIndex(this.laCheckBox44, 0);
			this.Controls.SetChildIndex(this.laCheckBox45, 0);
			this.Controls.SetChildIndex(this.laCheckBox46, 0);
			this.Controls.SetChildIndex(this.laCheckBox47, 0);
			this.Controls.SetChildIndex(this.laCheckBox48, 0);
			this.Controls.SetChildIndex(this.laCheckBox49, 0);
			this.Controls.SetChildIndex(this.laCheckBox50, 0);
			this.Controls.SetChildIndex(this.laCheckBox51, 0);
			this.Controls.SetChildIndex(this.laCheckBox52, 0);
			this.Controls.SetChildIndex(this.laCheckBox53, 0);
			this.Controls.SetChildIndex(this.row7, 0);
			this.Controls.SetChildIndex(this.laCheckBox62, 0);
			this.Controls.SetChildIndex(this.laCheckBox63, 0);
			this.Controls.SetChildIndex(this.row8, 0);
			this.Controls.SetChildIndex(this.laTextBox7, 0);
			this.Controls.SetChildIndex(this.row9, 0);
			this.Controls.SetChildIndex(this.laTextBox8, 0);
			this.Controls.SetChildIndex(this.row10, 0);
			this.Controls.SetChildIndex(this.laTextBox9, 0);
			this.Controls.SetChildIndex(this.row11, 0);
			this.Controls.SetChildIndex(this.laTextBox10, 0);
			this.Controls.SetChildIndex(this.row13, 0);
			this.Controls.SetChildIndex(this.laTextBox11, 0);
			this.Controls.SetChildIndex(this.row14, 0);
			this.Controls.SetChildIndex(this.laTextBox12, 0);
			this.Controls.SetChildIndex(this.row15, 0);
			this.Controls.SetChildIndex(this.laTextBox13, 0);
			this.Controls.SetChildIndex(this.laCheckBox68, 0);
			this.Controls.SetChildIndex(this.laCheckBox69, 0);
			this.Controls.SetChildIndex(this.laCheckBox70, 0);
			this.Controls.SetChildIndex(this.laCheckBox71, 0);
			this.Controls.SetChildIndex(this.laCheckBox72, 0);
			this.Controls.SetChildIndex(this.laCheckBox73, 0);
			this.Controls.SetChildIndex(this.laCheckBox74, 0);
			this.Controls.SetChildIndex(this.laCheckBox75, 0);
			this.Controls.SetChildIndex(this.row16, 0);
			this.Controls.SetChildIndex(this.laTextBox14, 0);
			this.Controls.SetChildIndex(this.row17, 0);
			this.Controls.SetChildIndex(this.laTextBox15, 0);
			this.Controls.SetChildIndex(this.row18, 0);
			this.Controls.SetChildIndex(this.laTextBox16, 0);
			this.Controls.SetChildIndex(this.row19, 0);
			this.Controls.SetChildIndex(this.laCheckBox76, 0);
			this.Controls.SetChildIndex(this.laCheckBox77, 0);
			this.Controls.SetChildIndex(this.laCheckBox54, 0);
			this.Controls.SetChildIndex(this.laCheckBox55, 0);
			this.Controls.SetChildIndex(this.laCheckBox56, 0);
			this.Controls.SetChildIndex(this.laCheckBox57, 0);
			this.Controls.SetChildIndex(this.row12, 0);
			this.Controls.SetChildIndex(this.laCheckBox33, 0);
			this.Controls.SetChildIndex(this.laCheckBox34, 0);
			this.Controls.SetChildIndex(this.laCheckBox35, 0);
			this.Controls.SetChildIndex(this.laCheckBox36, 0);
			this.Controls.SetChildIndex(this.laCheckBox37, 0);
			this.Controls.SetChildIndex(this.laCheckBox38, 0);
			this.Controls.SetChildIndex(this.laCheckBox39, 0);
			this.Controls.SetChildIndex(this.laCheckBox40, 0);
			this.Controls.SetChildIndex(this.row20, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laCheckBox3, 0);
			this.Controls.SetChildIndex(this.laCheckBox4, 0);
			this.Controls.SetChildIndex(this.laCheckBox5, 0);
			this.Controls.SetChildIndex(this.laCheckBox6, 0);
			this.Controls.SetChildIndex(this.laCheckBox7, 0);
			this.Controls.SetChildIndex(this.laCheckBox8, 0);
			this.Controls.SetChildIndex(this.laCheckBox9, 0);
			this.Controls.SetChildIndex(this.laCheckBox10, 0);
			this.Controls.SetChildIndex(this.laCheckBox11, 0);
			this.Controls.SetChildIndex(this.laCheckBox12, 0);
			this.Controls.SetChildIndex(this.laTextBox17, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
