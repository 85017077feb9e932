using Hand.Fendevio.Lambda.Controls;
using Microsoft.VisualBasic.CompilerServices;

namespace Hand.Fendevio.Uchi31
{
    partial class Table_KKIHON
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KKIHON));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.lrdoKakutei = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.lrdoChukan = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.lrdoGaikyoHojin = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.lrdoGaikyoKaisha = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.lrdoHojinNaikoku = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.lrdoHojinGaikoku = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.lrdoHigaito = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.lrdoGaito = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.lrdoYoshikiNew = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.lrdoYoshikiOld = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.laRadioGroup5.SuspendLayout();
            this.laRadioGroup4.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.LaTextBoxPreCalc;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(607, 339);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(320, 51);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.lrdoKakutei);
            this.laRadioGroup1.Controls.Add(this.lrdoChukan);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(137, 163);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.lrdoKakutei);
            this.laRadioGroup1.RadioButton.Add(this.lrdoChukan);
            this.laRadioGroup1.Size = new System.Drawing.Size(224, 18);
            this.laRadioGroup1.TabIndex = 10;
            // 
            // lrdoKakutei
            // 
            this.lrdoKakutei.AutoSize = true;
            this.lrdoKakutei.Location = new System.Drawing.Point(7, 1);
            this.lrdoKakutei.Name = "lrdoKakutei";
            this.lrdoKakutei.Size = new System.Drawing.Size(53, 17);
            this.lrdoKakutei.TabIndex = 0;
            this.lrdoKakutei.TabStop = true;
            this.lrdoKakutei.Text = "確定";
            this.lrdoKakutei.UseVisualStyleBackColor = true;
            // 
            // lrdoChukan
            // 
            this.lrdoChukan.AutoSize = true;
            this.lrdoChukan.Location = new System.Drawing.Point(86, 1);
            this.lrdoChukan.Name = "lrdoChukan";
            this.lrdoChukan.Size = new System.Drawing.Size(53, 17);
            this.lrdoChukan.TabIndex = 1;
            this.lrdoChukan.TabStop = true;
            this.lrdoChukan.Text = "中間";
            this.lrdoChukan.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.lrdoGaikyoHojin);
            this.laRadioGroup2.Controls.Add(this.lrdoGaikyoKaisha);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(137, 203);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.lrdoGaikyoHojin);
            this.laRadioGroup2.RadioButton.Add(this.lrdoGaikyoKaisha);
            this.laRadioGroup2.Size = new System.Drawing.Size(368, 18);
            this.laRadioGroup2.TabIndex = 11;
            // 
            // lrdoGaikyoHojin
            // 
            this.lrdoGaikyoHojin.AutoSize = true;
            this.lrdoGaikyoHojin.Location = new System.Drawing.Point(7, 1);
            this.lrdoGaikyoHojin.Name = "lrdoGaikyoHojin";
            this.lrdoGaikyoHojin.Size = new System.Drawing.Size(151, 17);
            this.lrdoGaikyoHojin.TabIndex = 0;
            this.lrdoGaikyoHojin.TabStop = true;
            this.lrdoGaikyoHojin.Text = "法人事業概況説明書";
            this.lrdoGaikyoHojin.UseVisualStyleBackColor = true;
            // 
            // lrdoGaikyoKaisha
            // 
            this.lrdoGaikyoKaisha.AutoSize = true;
            this.lrdoGaikyoKaisha.Location = new System.Drawing.Point(198, 1);
            this.lrdoGaikyoKaisha.Name = "lrdoGaikyoKaisha";
            this.lrdoGaikyoKaisha.Size = new System.Drawing.Size(123, 17);
            this.lrdoGaikyoKaisha.TabIndex = 1;
            this.lrdoGaikyoKaisha.TabStop = true;
            this.lrdoGaikyoKaisha.Text = "会社事業概況書";
            this.lrdoGaikyoKaisha.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.lrdoHojinNaikoku);
            this.laRadioGroup3.Controls.Add(this.lrdoHojinGaikoku);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(137, 242);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.lrdoHojinNaikoku);
            this.laRadioGroup3.RadioButton.Add(this.lrdoHojinGaikoku);
            this.laRadioGroup3.Size = new System.Drawing.Size(368, 18);
            this.laRadioGroup3.TabIndex = 12;
            // 
            // lrdoHojinNaikoku
            // 
            this.lrdoHojinNaikoku.AutoSize = true;
            this.lrdoHojinNaikoku.Location = new System.Drawing.Point(7, 1);
            this.lrdoHojinNaikoku.Name = "lrdoHojinNaikoku";
            this.lrdoHojinNaikoku.Size = new System.Drawing.Size(81, 17);
            this.lrdoHojinNaikoku.TabIndex = 0;
            this.lrdoHojinNaikoku.TabStop = true;
            this.lrdoHojinNaikoku.Text = "内国法人";
            this.lrdoHojinNaikoku.UseVisualStyleBackColor = true;
            // 
            // lrdoHojinGaikoku
            // 
            this.lrdoHojinGaikoku.AutoSize = true;
            this.lrdoHojinGaikoku.Location = new System.Drawing.Point(121, 1);
            this.lrdoHojinGaikoku.Name = "lrdoHojinGaikoku";
            this.lrdoHojinGaikoku.Size = new System.Drawing.Size(81, 17);
            this.lrdoHojinGaikoku.TabIndex = 1;
            this.lrdoHojinGaikoku.TabStop = true;
            this.lrdoHojinGaikoku.Text = "外国法人";
            this.lrdoHojinGaikoku.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup5
            // 
            this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup5.Cell = null;
            this.laRadioGroup5.Controls.Add(this.lrdoHigaito);
            this.laRadioGroup5.Controls.Add(this.lrdoGaito);
            this.laRadioGroup5.CurrentRecordNum = 0;
            this.laRadioGroup5.DataItem = null;
            this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup5.IsDBFirstSetting = true;
            this.laRadioGroup5.Location = new System.Drawing.Point(137, 262);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.lrdoHigaito);
            this.laRadioGroup5.RadioButton.Add(this.lrdoGaito);
            this.laRadioGroup5.Size = new System.Drawing.Size(368, 18);
            this.laRadioGroup5.TabIndex = 14;
            // 
            // lrdoHigaito
            // 
            this.lrdoHigaito.AutoSize = true;
            this.lrdoHigaito.Location = new System.Drawing.Point(7, 1);
            this.lrdoHigaito.Name = "lrdoHigaito";
            this.lrdoHigaito.Size = new System.Drawing.Size(67, 17);
            this.lrdoHigaito.TabIndex = 0;
            this.lrdoHigaito.TabStop = true;
            this.lrdoHigaito.Text = "非該当";
            this.lrdoHigaito.UseVisualStyleBackColor = true;
            // 
            // lrdoGaito
            // 
            this.lrdoGaito.AutoSize = true;
            this.lrdoGaito.Location = new System.Drawing.Point(121, 1);
            this.lrdoGaito.Name = "lrdoGaito";
            this.lrdoGaito.Size = new System.Drawing.Size(53, 17);
            this.lrdoGaito.TabIndex = 1;
            this.lrdoGaito.TabStop = true;
            this.lrdoGaito.Text = "該当";
            this.lrdoGaito.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(392, 142);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 15;
            // 
            // laRadioGroup4
            // 
            this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4.Cell = null;
            this.laRadioGroup4.Controls.Add(this.lrdoYoshikiNew);
            this.laRadioGroup4.Controls.Add(this.lrdoYoshikiOld);
            this.laRadioGroup4.CurrentRecordNum = 0;
            this.laRadioGroup4.DataItem = null;
            this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4.IsDBFirstSetting = true;
            this.laRadioGroup4.Location = new System.Drawing.Point(137, 221);
            this.laRadioGroup4.Name = "laRadioGroup4";
            this.laRadioGroup4.RadioButton.Add(this.lrdoYoshikiNew);
            this.laRadioGroup4.RadioButton.Add(this.lrdoYoshikiOld);
            this.laRadioGroup4.Size = new System.Drawing.Size(448, 18);
            this.laRadioGroup4.TabIndex = 13;
            // 
            // lrdoYoshikiNew
            // 
            this.lrdoYoshikiNew.AutoSize = true;
            this.lrdoYoshikiNew.Location = new System.Drawing.Point(7, 1);
            this.lrdoYoshikiNew.Name = "lrdoYoshikiNew";
            this.lrdoYoshikiNew.Size = new System.Drawing.Size(207, 17);
            this.lrdoYoshikiNew.TabIndex = 0;
            this.lrdoYoshikiNew.TabStop = true;
            this.lrdoYoshikiNew.Text = "新様式(令和2年4月以後終了)";
            this.lrdoYoshikiNew.UseVisualStyleBackColor = true;
            // 
            // lrdoYoshikiOld
            // 
            this.lrdoYoshikiOld.AutoSize = true;
            this.lrdoYoshikiOld.Location = new System.Drawing.Point(237, 1);
            this.lrdoYoshikiOld.Name = "lrdoYoshikiOld";
            this.lrdoYoshikiOld.Size = new System.Drawing.Size(207, 17);
            this.lrdoYoshikiOld.TabIndex = 1;
            this.lrdoYoshikiOld.TabStop = true;
            this.lrdoYoshikiOld.Text = "旧様式(令和2年3月以前終了)";
            this.lrdoYoshikiOld.UseVisualStyleBackColor = true;
            // 
            // Table_KKIHON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(618, 352);
            this.Controls.Add(this.laRadioGroup4);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laRadioGroup5);
            this.Controls.Add(this.laRadioGroup3);
            this.Controls.Add(this.laRadioGroup2);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KKIHON";
            this.Load += new System.EventHandler(this.Table_KKIHON_Load);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup2, 0);
            this.Controls.SetChildIndex(this.laRadioGroup3, 0);
            this.Controls.SetChildIndex(this.laRadioGroup5, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup4, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.laRadioGroup5.ResumeLayout(false);
            this.laRadioGroup5.PerformLayout();
            this.laRadioGroup4.ResumeLayout(false);
            this.laRadioGroup4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
