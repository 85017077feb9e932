/*
 * A dialog for editing the print title and the menu name of five report slots, その他（１） to その他（５）.
 * The constructor that takes a DataManager reads the print titles from that manager's keyed
 * values. It reads the menu names from the MEI column of MainMenu rows, selected by ID and KUBUN.
 * The OK button writes all ten text boxes back into the same manager and sets Modified, unless the
 * manager is read-only. Cancel closes without writing. The static GetUHOKAMenuName reads a single
 * menu name with the same filter, so callers can get the name without opening the dialog.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Uchi31.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// フォーム＿帳票名の編集
	/// </summary>
	public class FormNameEdit : FormDialogBaseUchi
	{
		/// <summary>
		/// DatManager
		/// </summary>
		DataManager D = new DataManager();

		/// <summary>
		/// その他（１）印刷タイトル
		/// </summary>
		public static readonly string UHOKA1_PNAME = "UHOKA1_T_0_PrintName";
		/// <summary>
		/// その他（２）印刷タイトル
		/// </summary>
		public static readonly string UHOKA2_PNAME = "UHOKA2_T_0_PrintName";
		/// <summary>
		/// その他（３）印刷タイトル
		/// </summary>
		public static readonly string UHOKA3_PNAME = "UHOKA3_T_0_PrintName";
		/// <summary>
		/// その他（４）印刷タイトル
		/// </summary>
		public static readonly string UHOKA4_PNAME = "UHOKA4_T_0_PrintName";
		/// <summary>
		/// その他（５）印刷タイトル
		/// </summary>
		public static readonly string UHOKA5_PNAME = "UHOKA5_T_0_PrintName";

		/// <summary>
		/// SQL文字列
		/// </summary>
		private const string SQL_UHOKA1 = "ID = 'UHOKA1' AND KUBUN = 'UCHI'";
		/// <summary>
		/// SQL文字列
		/// </summary>
		private const string SQL_UHOKA2 = "ID = 'UHOKA2' AND KUBUN = 'UCHI'";
		/// <summary>
		/// SQL文字列
		/// </summary>
		private const string SQL_UHOKA3 = "ID = 'UHOKA3' AND KUBUN = 'UCHI'";
		/// <summary>
		/// SQL文字列
		/// </summary>
		private const string SQL_UHOKA4 = "ID = 'UHOKA4' AND KUBUN = 'UCHI'";
		/// <summary>
		/// SQL文字列
		/// </summary>
		private const string SQL_UHOKA5 = "ID = 'UHOKA5' AND KUBUN = 'UCHI'";

		private System.ComponentModel.IContainer components;
		private DialogTextBox txtMenuTitle5;
		private Label label13;
		private DialogTextBox txtPrintTitle5;
		private Label label14;
		private Label label15;
		private DialogTextBox txtMenuTitle4;
		private Label label10;
		private DialogTextBox txtPrintTitle4;
		private Label label11;
		private Label label12;
		private DialogTextBox txtMenuTitle3;
		private Label label7;
		private DialogTextBox txtPrintTitle3;
		private Label label8;
		private Label label9;
		private DialogTextBox txtMenuTitle2;
		private Label label4;
		private DialogTextBox txtPrintTitle2;
		private Label label5;
		private Label label6;
		private DialogTextBox txtMenuTitle1;
		private Label label3;
		private DialogTextBox txtPrintTitle1;
		private Label label2;
		private Label label1;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormNameEdit()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns MEI from the first MainMenu row that matches the id with KUBUN 'UCHI'. For
		/// example, "UHOKA3" builds "ID = 'UHOKA3' AND KUBUN = 'UCHI'", which equals SQL_UHOKA3.
		/// The result is an empty string when the id is not one of the five known values or when no
		/// row matches.
		/// </summary>
		public static string GetUHOKAMenuName(string id, DataManager D_)
		{
			string id_name = string.Empty;

			switch (id)
			{
				case "UHOKA1":
				case "UHOKA2":
				case "UHOKA3":
				case "UHOKA4":
				case "UHOKA5":
					{
						// The switch only lets the five known ids reach here, so the filter is
						// always one of the five forms held in the SQL_UHOKA constants.
						string SQL = string.Format("ID = '{0}' AND KUBUN = 'UCHI'", id);
						DataRow[] dra = D_.T.Tables["MainMenu"].Select(SQL);
						if (dra.Length > 0)
						{
							// The cast expects a string in MEI; a DBNull value there makes it
							// throw InvalidCastException instead of returning empty.
							id_name = (string)dra[0]["MEI"];
						}
					}
					break;

				// Any other id skips the lookup and returns the initial empty string.
				default:
					// ここに来ないように上位で調整
					break;
			}

			return id_name;
		}
		/// <summary>
		/// コンストラクタ（メインから）
		/// </summary>
		public FormNameEdit(DataManager D_)
		{
			InitializeComponent();

			// The caller's manager replaces the one created by the field initializer. OK therefore
			// edits the caller's data, and the caller can see the Modified flag.
			D = D_;

			// Print titles are read through .S here and written back through .SS in
			// buttonOK_Click, under the same five keys.
			txtPrintTitle1.Text = D[FormNameEdit.UHOKA1_PNAME].S;
			txtPrintTitle2.Text = D[FormNameEdit.UHOKA2_PNAME].S;
			txtPrintTitle3.Text = D[FormNameEdit.UHOKA3_PNAME].S;
			txtPrintTitle4.Text = D[FormNameEdit.UHOKA4_PNAME].S;
			txtPrintTitle5.Text = D[FormNameEdit.UHOKA5_PNAME].S;

			// Only the first matching row is shown; if no row matches, the menu box keeps its
			// designer default.
			DataRow[] dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA1);
			if (dra.Length > 0)
			{
				txtMenuTitle1.Text = (string)dra[0]["MEI"];
			}

			dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA2);
			if (dra.Length > 0)
			{
				txtMenuTitle2.Text = (string)dra[0]["MEI"];
			}

			dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA3);
			if (dra.Length > 0)
			{
				txtMenuTitle3.Text = (string)dra[0]["MEI"];
			}

			dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA4);
			if (dra.Length > 0)
			{
				txtMenuTitle4.Text = (string)dra[0]["MEI"];
			}

			dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA5);
			if (dra.Length > 0)
			{
				txtMenuTitle5.Text = (string)dra[0]["MEI"];
			}

			// フォームのToolTip設定
			this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
			// Tooltips on this form follow the global configuration setting.
			this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}
		/// <summary>
		/// DialogTextBoxでEnterキーが押されたら、
		/// タブオーダーに従ってカーソルを移動させる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormNameEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// フォーカスのあるコントロールによって処理を実装
			try
			{
				switch (e.KeyCode)
				{
					case Keys.Enter:
						// シフト+エンターは、コントロールフォーカス
						// DialogTextBoxのみ、シフト+エンターでフォーカスを戻す
						if (this.ActiveControl is DialogTextBox &&
							((DialogTextBox)this.ActiveControl).IsEnterMove)
						{
							// Only Shift alone moves backward. Any other modifier set, such as
							// Ctrl or Ctrl+Shift, compares unequal and moves forward.
							bool fwd = (e.Modifiers != Keys.Shift);
							// The arguments are tab stops only, nested controls included, and
							// wrap. From the last tab stop, focus wraps to the first one.
							this.SelectNextControl(this.ActiveControl, fwd, true, true, true);
							e.Handled = true;
						}
						break;
					case Keys.Up:
						// Up and Down move focus for any active control, not only DialogTextBox,
						// and mark the key handled.
						this.SelectNextControl(this.ActiveControl, false, true, true, true);
						e.Handled = true;
						break;
					case Keys.Down:
						this.SelectNextControl(this.ActiveControl, true, true, true, true);
						e.Handled = true;
						break;
					// Right is listed but takes no action, so the key passes on unhandled.
					case Keys.Right:
						break;
				}
			}
			catch
			{
			}
			return;
		}
		/// <summary>
		/// ＯＫボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// When read-only, nothing is written and OK acts like Cancel. Otherwise the focused
			// box runs its leave processing first, so its checked value is in place before the
			// texts are read.
			if (!(D.IsReadOnly))
			{
				// フォーカスのあるコントロールがダイアログテキストボックスであった場合は
				// 入力をチェックする
				if (this.ActiveControl is DialogTextBox)
				{
					((DialogTextBox)this.ActiveControl).ExecuteOnLeave();
				}

				// 入力された印刷タイトルを取得する
				D[FormNameEdit.UHOKA1_PNAME].SS = this.txtPrintTitle1.Text;
				D[FormNameEdit.UHOKA2_PNAME].SS = this.txtPrintTitle2.Text;
				D[FormNameEdit.UHOKA3_PNAME].SS = this.txtPrintTitle3.Text;
				D[FormNameEdit.UHOKA4_PNAME].SS = this.txtPrintTitle4.Text;
				D[FormNameEdit.UHOKA5_PNAME].SS = this.txtPrintTitle5.Text;

				// Menu names go into the first matching row. A slot with no row is skipped without
				// any message, so that name is lost.
				DataRow[] dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA1);
				if (dra.Length > 0)
				{
					dra[0]["MEI"] = this.txtMenuTitle1.Text;
				}

				dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA2);
				if (dra.Length > 0)
				{
					dra[0]["MEI"] = this.txtMenuTitle2.Text;
				}

				dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA3);
				if (dra.Length > 0)
				{
					dra[0]["MEI"] = this.txtMenuTitle3.Text;
				}

				dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA4);
				if (dra.Length > 0)
				{
					dra[0]["MEI"] = this.txtMenuTitle4.Text;
				}

				dra = D.T.Tables["MainMenu"].Select(SQL_UHOKA5);
				if (dra.Length > 0)
				{
					dra[0]["MEI"] = this.txtMenuTitle5.Text;
				}

				// Modified is set even when no text changed.
				D.Modified = true;
			}

			this.Close();

			return;
		}
		/// <summary>
		/// キャンセルボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Closes without touching D, so edits made in the boxes are discarded.
			this.Close();
			return;
		}

		/// <summary>
		/// The components container is disposed before the base form releases its own resources.
		/// </summary>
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
		/// コード エディタで変更しないようにしてください。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
			this.txtMenuTitle5 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtPrintTitle5 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.txtMenuTitle4 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtPrintTitle4 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.txtMenuTitle3 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtPrintTitle3 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtMenuTitle2 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtPrintTitle2 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtMenuTitle1 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPrintTitle1 = new Hand.Fendevio.Lambda.DialogTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.txtMenuTitle5);
			this.ultraGroupBox1.Controls.Add(this.label13);
			this.ultraGroupBox1.Controls.Add(this.txtPrintTitle5);
			this.ultraGroupBox1.Controls.Add(this.label14);
			this.ultraGroupBox1.Controls.Add(this.label15);
			this.ultraGroupBox1.Controls.Add(this.txtMenuTitle4);
			this.ultraGroupBox1.Controls.Add(this.label10);
			this.ultraGroupBox1.Controls.Add(this.txtPrintTitle4);
			this.ultraGroupBox1.Controls.Add(this.label11);
			this.ultraGroupBox1.Controls.Add(this.label12);
			this.ultraGroupBox1.Controls.Add(this.txtMenuTitle3);
			this.ultraGroupBox1.Controls.Add(this.label7);
			this.ultraGroupBox1.Controls.Add(this.txtPrintTitle3);
			this.ultraGroupBox1.Controls.Add(this.label8);
			this.ultraGroupBox1.Controls.Add(this.label9);
			this.ultraGroupBox1.Controls.Add(this.txtMenuTitle2);
			this.ultraGroupBox1.Controls.Add(this.label4);
			this.ultraGroupBox1.Controls.Add(this.txtPrintTitle2);
			this.ultraGroupBox1.Controls.Add(this.label5);
			this.ultraGroupBox1.Controls.Add(this.label6);
			this.ultraGroupBox1.Controls.Add(this.txtMenuTitle1);
			this.ultraGroupBox1.Controls.Add(this.label3);
			this.ultraGroupBox1.Controls.Add(this.txtPrintTitle1);
			this.ultraGroupBox1.Controls.Add(this.label2);
			this.ultraGroupBox1.Controls.Add(this.label1);
			this.ultraGroupBox1.Size = new System.Drawing.Size(493, 378);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(345, 12);
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(234, 12);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// titleLabel
			// 
			this.titleLabel.Size = new System.Drawing.Size(493, 38);
			this.titleLabel.Text = "帳票名の編集";
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 416);
			this.ultraGroupBox7.Size = new System.Drawing.Size(493, 50);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(14, 5);
			ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
			// 
			// txtMenuTitle5
			// 
			this.txtMenuTitle5.InputSize = 20;
			this.txtMenuTitle5.IsNum = false;
			this.txtMenuTitle5.Location = new System.Drawing.Point(214, 333);
			this.txtMenuTitle5.Name = "txtMenuTitle5";
			this.txtMenuTitle5.Size = new System.Drawing.Size(171, 27);
			this.txtMenuTitle5.TabIndex = 74;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label13.Location = new System.Drawing.Point(118, 327);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(359, 36);
			this.label13.TabIndex = 73;
			this.label13.Text = "メニュー表示";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPrintTitle5
			// 
			this.txtPrintTitle5.InputSize = 30;
			this.txtPrintTitle5.IsNum = false;
			this.txtPrintTitle5.Location = new System.Drawing.Point(214, 298);
			this.txtPrintTitle5.Name = "txtPrintTitle5";
			this.txtPrintTitle5.Size = new System.Drawing.Size(252, 27);
			this.txtPrintTitle5.TabIndex = 72;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Location = new System.Drawing.Point(118, 293);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(359, 37);
			this.label14.TabIndex = 71;
			this.label14.Text = "印刷タイトル";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label15.Location = new System.Drawing.Point(14, 293);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(155, 70);
			this.label15.TabIndex = 70;
			this.label15.Text = "   その他（５）";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMenuTitle4
			// 
			this.txtMenuTitle4.InputSize = 20;
			this.txtMenuTitle4.IsNum = false;
			this.txtMenuTitle4.Location = new System.Drawing.Point(214, 264);
			this.txtMenuTitle4.Name = "txtMenuTitle4";
			this.txtMenuTitle4.Size = new System.Drawing.Size(171, 27);
			this.txtMenuTitle4.TabIndex = 69;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label10.Location = new System.Drawing.Point(118, 258);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(359, 37);
			this.label10.TabIndex = 68;
			this.label10.Text = "メニュー表示";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPrintTitle4
			// 
			this.txtPrintTitle4.InputSize = 30;
			this.txtPrintTitle4.IsNum = false;
			this.txtPrintTitle4.Location = new System.Drawing.Point(214, 229);
			this.txtPrintTitle4.Name = "txtPrintTitle4";
			this.txtPrintTitle4.Size = new System.Drawing.Size(252, 27);
			this.txtPrintTitle4.TabIndex = 67;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.Location = new System.Drawing.Point(118, 223);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(359, 37);
			this.label11.TabIndex = 66;
			this.label11.Text = "印刷タイトル";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label12.Location = new System.Drawing.Point(14, 223);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(155, 74);
			this.label12.TabIndex = 65;
			this.label12.Text = "   その他（４）";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMenuTitle3
			// 
			this.txtMenuTitle3.InputSize = 20;
			this.txtMenuTitle3.IsNum = false;
			this.txtMenuTitle3.Location = new System.Drawing.Point(214, 194);
			this.txtMenuTitle3.Name = "txtMenuTitle3";
			this.txtMenuTitle3.Size = new System.Drawing.Size(171, 27);
			this.txtMenuTitle3.TabIndex = 64;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Location = new System.Drawing.Point(118, 189);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(359, 37);
			this.label7.TabIndex = 63;
			this.label7.Text = "メニュー表示";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPrintTitle3
			// 
			this.txtPrintTitle3.InputSize = 30;
			this.txtPrintTitle3.IsNum = false;
			this.txtPrintTitle3.Location = new System.Drawing.Point(214, 160);
			this.txtPrintTitle3.Name = "txtPrintTitle3";
			this.txtPrintTitle3.Size = new System.Drawing.Size(252, 27);
			this.txtPrintTitle3.TabIndex = 62;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Location = new System.Drawing.Point(118, 154);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(359, 37);
			this.label8.TabIndex = 61;
			this.label8.Text = "印刷タイトル";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label9.Location = new System.Drawing.Point(14, 154);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(155, 74);
			this.label9.TabIndex = 60;
			this.label9.Text = "   その他（３）";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMenuTitle2
			// 
			this.txtMenuTitle2.InputSize = 20;
			this.txtMenuTitle2.IsNum = false;
			this.txtMenuTitle2.Location = new System.Drawing.Point(214, 125);
			this.txtMenuTitle2.Name = "txtMenuTitle2";
			this.txtMenuTitle2.Size = new System.Drawing.Size(171, 27);
			this.txtMenuTitle2.TabIndex = 59;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new System.Drawing.Point(118, 121);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(359, 37);
			this.label4.TabIndex = 58;
			this.label4.Text = "メニュー表示";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPrintTitle2
			// 
			this.txtPrintTitle2.InputSize = 30;
			this.txtPrintTitle2.IsNum = false;
			this.txtPrintTitle2.Location = new System.Drawing.Point(214, 92);
			this.txtPrintTitle2.Name = "txtPrintTitle2";
			this.txtPrintTitle2.Size = new System.Drawing.Size(252, 27);
			this.txtPrintTitle2.TabIndex = 57;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Location = new System.Drawing.Point(118, 86);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(359, 37);
			this.label5.TabIndex = 56;
			this.label5.Text = "印刷タイトル";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Location = new System.Drawing.Point(14, 86);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(155, 74);
			this.label6.TabIndex = 55;
			this.label6.Text = "   その他（２）";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMenuTitle1
			// 
			this.txtMenuTitle1.InputSize = 20;
			this.txtMenuTitle1.IsNum = false;
			this.txtMenuTitle1.Location = new System.Drawing.Point(214, 57);
			this.txtMenuTitle1.Name = "txtMenuTitle1";
			this.txtMenuTitle1.Size = new System.Drawing.Size(171, 27);
			this.txtMenuTitle1.TabIndex = 54;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Location = new System.Drawing.Point(118, 51);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(359, 37);
			this.label3.TabIndex = 53;
			this.label3.Text = "メニュー表示";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPrintTitle1
			// 
			this.txtPrintTitle1.InputSize = 30;
			this.txtPrintTitle1.IsNum = false;
			this.txtPrintTitle1.Location = new System.Drawing.Point(214, 22);
			this.txtPrintTitle1.Name = "txtPrintTitle1";
			this.txtPrintTitle1.Size = new System.Drawing.Size(252, 27);
			this.txtPrintTitle1.TabIndex = 52;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(118, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(359, 37);
			this.label2.TabIndex = 51;
			this.label2.Text = "印刷タイトル";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new System.Drawing.Point(14, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(155, 74);
			this.label1.TabIndex = 50;
			this.label1.Text = "   その他（１）";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormNameEdit
			// 
			this.AcceptButton = null;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(493, 466);
			this.MinimumSize = new System.Drawing.Size(0, 0);
			this.Name = "FormNameEdit";
			this.Text = "帳票名の編集";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormNameEdit_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
