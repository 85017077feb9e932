/*
 * A Windows Forms MDI child form built on FormMDIBase whose rows of text boxes and check boxes
 * make up one input table. The base class's virtual hooks are overridden to set the width of four
 * input areas and to choose the next field when the user presses Tab, Return, Up or Down, each
 * identified by an FNo string. Any field number or key these overrides do not handle goes back to
 * the base implementation, so they only add to its behavior. MoveIndex maps a short external id to
 * a starting field, moves there through the Row that holds it, then scrolls the form by the Row
 * property's location.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// Table_GGAIKY の概要の説明です。
	/// </summary>
	public partial class Table_GGAIKY : FormMDIBase
	{
		#region デザイナで生成したコード
		/// <summary>
		/// Container for the designer's non-visual components; the form fields below are the
		/// controls that make up the table.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Most rows pair one laTextBox with a Row, and some Rows also hold several laCheckBox
		/// controls; the navigation code below reaches fields only through these Row fields.
		/// </summary>
		private laTextBox laTextBox2;
		private Row row2;
		private laTextBox laTextBox1;
		private Row row1;
		private laCheckBox laCheckBox12;
		private laCheckBox laCheckBox11;
		private laCheckBox laCheckBox10;
		private laCheckBox laCheckBox9;
		private laCheckBox laCheckBox8;
		private laCheckBox laCheckBox7;
		private laCheckBox laCheckBox6;
		private laCheckBox laCheckBox5;
		private laCheckBox laCheckBox4;
		private laCheckBox laCheckBox3;
		private laCheckBox laCheckBox2;
		private laCheckBox laCheckBox1;
		private laTextBox laTextBox3;
		private Row row3;
		private laCheckBox laCheckBox32;
		private laCheckBox laCheckBox31;
		private laCheckBox laCheckBox30;
		private laCheckBox laCheckBox29;
		private laCheckBox laCheckBox28;
		private laCheckBox laCheckBox27;
		private laCheckBox laCheckBox26;
		private laCheckBox laCheckBox25;
		private laCheckBox laCheckBox24;
		private laCheckBox laCheckBox23;
		private laCheckBox laCheckBox22;
		private laCheckBox laCheckBox21;
		private laCheckBox laCheckBox20;
		private laCheckBox laCheckBox19;
		private laCheckBox laCheckBox18;
		private laTextBox laTextBox5;
		private Row row5;
		private laCheckBox laCheckBox17;
		private laCheckBox laCheckBox16;
		private laCheckBox laCheckBox15;
		private laCheckBox laCheckBox14;
		private laCheckBox laCheckBox13;
		private laTextBox laTextBox4;
		private Row row4;
		private laCheckBox laCheckBox63;
		private laCheckBox laCheckBox62;
		private Row row7;
		private laCheckBox laCheckBox53;
		private laCheckBox laCheckBox52;
		private laCheckBox laCheckBox51;
		private laCheckBox laCheckBox50;
		private laCheckBox laCheckBox49;
		private laCheckBox laCheckBox48;
		private laCheckBox laCheckBox47;
		private laCheckBox laCheckBox46;
		private laCheckBox laCheckBox45;
		private laCheckBox laCheckBox44;
		private laCheckBox laCheckBox43;
		private laCheckBox laCheckBox42;
		private laCheckBox laCheckBox41;
		private laTextBox laTextBox6;
		private Row row6;
		private laTextBox laTextBox7;
		private Row row8;
		private laTextBox laTextBox9;
		private Row row10;
		private laTextBox laTextBox8;
		private Row row9;
		private laTextBox laTextBox11;
		private Row row13;
		private laTextBox laTextBox10;
		private Row row11;
		private laCheckBox laCheckBox75;
		private laCheckBox laCheckBox74;
		private laCheckBox laCheckBox73;
		private laCheckBox laCheckBox72;
		private laCheckBox laCheckBox71;
		private laCheckBox laCheckBox70;
		private laCheckBox laCheckBox69;
		private laCheckBox laCheckBox68;
		private laTextBox laTextBox13;
		private Row row15;
		private laTextBox laTextBox12;
		private Row row14;
		private laTextBox laTextBox15;
		private Row row17;
		private laTextBox laTextBox14;
		private Row row16;
		private laTextBox laTextBox16;
		private Row row18;
		private Row row19;
		private laCheckBox laCheckBox77;
		private laCheckBox laCheckBox76;
		private laCheckBox laCheckBox54;
		private laCheckBox laCheckBox55;
		private laCheckBox laCheckBox56;
		private laCheckBox laCheckBox57;
		private Row row12;
		private laCheckBox laCheckBox33;
		private laCheckBox laCheckBox34;
		private laCheckBox laCheckBox35;
		private laCheckBox laCheckBox36;
		private laCheckBox laCheckBox37;
		private laCheckBox laCheckBox38;
		private laCheckBox laCheckBox39;
		private laCheckBox laCheckBox40;
		private Row row20;
		private laTextBox laTextBox17;
		#endregion

		#region 名前
		/// <summary>
		/// 名前
		/// </summary>
		public string NameSub
		{
			get
			{
				return _NameSub;
			}
			set
			{
				_NameSub = value;
			}
		}
		/// <summary>
		/// Starts as an empty string, so NameSub returns a non-null value until a caller assigns
		/// null.
		/// </summary>
		private string _NameSub = string.Empty;
		#endregion

		/// <summary>
		/// Parameterless constructor: it builds the controls and leaves D unassigned.
		/// </summary>
		public Table_GGAIKY()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds the controls first and only then stores the manager in D, so nothing that runs
		/// inside InitializeComponent sees the passed value.
		/// </summary>
		public Table_GGAIKY(DataManager dataManager_)
		{
			InitializeComponent();

			D = dataManager_;
		}

		#region FormMDIBase_InputAreaSizeChange （割り込みするとき）
		/// <summary>
		/// （割り込みするとき）
		/// </summary>
		public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
		{
			// Matching is by exact, case-sensitive FNo; each matched branch sets a width and marks
			// the event handled so the base size is not used.
			if(e.FNo=="GGAIKY_T_1_1_1")
			{
				// Width is a base size times the shared AdjustmentWidth, rounded to an int, e.g.
				// with AdjustmentWidth 1.5, 65 × 1.5 = 97.5, which Math.Round's round-half-to-even
				// turns into 98.
				e.Width=(int)Math.Round(65.0F*ControlsManager.GetInstance().AdjustmentWidth);
				e.Handled=true;
			}
			//----------
			else if(e.FNo=="GGAIKY_T_27_1_1")
			{
				e.Width=(int)Math.Round(57.0F*ControlsManager.GetInstance().AdjustmentWidth);
				e.Handled=true;
			}
			//----------
			else if(e.FNo=="GGAIKY_T_29_1_1")
			{
				e.Width=(int)Math.Round(53.0F*ControlsManager.GetInstance().AdjustmentWidth);
				e.Handled=true;
			}
			//----------
			else if(e.FNo=="GGAIKY_T_40_1_1")
			{
				// This one adds 4 after rounding, so the fixed extra is not scaled: at
				// AdjustmentWidth 1.5 it gives 70 × 1.5 = 105, plus 4 = 109.
				e.Width=(int)Math.Round(70.0F*ControlsManager.GetInstance().AdjustmentWidth)+4;
				e.Handled=true;
			}
			//----------
			else
			{
				// Every other field keeps whatever size the base class gives it.
				base.FormMDIBase_InputAreaSizeChange(e);
			}
		}
		#endregion

		#region FormMDIBase_MovingCell
		/// <summary>
		/// FormMDIBase_MovingCell
		/// </summary>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// The whole decision is wrapped so that any exception, for example from reading
			// KeyEventArgs or from MoveFieldNo, ends in the base method's default handling
			// instead.
			try
			{
				//----------
				//KeyDown
				//移動：左から右
				//----------
				if( (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode==Keys.Tab) ||
					(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode==Keys.Return) ||
					e_.KeyEventArgs.KeyCode==Keys.Up )
				{
					// First key group: Shift+Tab, Shift+Return or Up. Each case names the field
					// the cursor is on and the field it should land on, which is always in a
					// different row.
					switch(e_.FNo)
					{
						#region （　１　）受付の区分
						// A case with no key test jumps for every key in the group, so Shift+Tab,
						// Shift+Return and Up all lead to the same target.
						case "GGAIKY_T_2_1_2":
							row1.MoveFieldNo("GGAIKY_T_1_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　２　）大学共同利用機関の法人番号
						case "GGAIKY_T_3_1_8":
							row2.MoveFieldNo("GGAIKY_T_2_1_1");
							e_.Handled=true;
							break;
						// A case guarded by Keys.Up jumps only on Up; for Shift+Tab or
						// Shift+Return it breaks with Handled still false and without calling the
						// base method.
						case "GGAIKY_T_4_1_4":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row2.MoveFieldNo("GGAIKY_T_2_1_1");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　３　）整理番号
						// Here the key picks the target: Up goes to GGAIKY_T_3_1_6, while
						// Shift+Tab or Shift+Return go to GGAIKY_T_4_1_9; both paths mark the
						// event handled.
						case "GGAIKY_T_5_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row3.MoveFieldNo("GGAIKY_T_3_1_6");
							}
							else{
								row3.MoveFieldNo("GGAIKY_T_4_1_9");
							}
							e_.Handled=true;
							break;
						case "GGAIKY_T_5_2_1":
						case "GGAIKY_T_5_3_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row3.MoveFieldNo("GGAIKY_T_3_1_6");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　４　）受付番号
						case "GGAIKY_T_7_2_1":
							row20.MoveFieldNo("GGAIKY_T_6_4_3");
							e_.Handled=true;
							break;
						case "GGAIKY_T_7_3_1":
						case "GGAIKY_T_7_4_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row20.MoveFieldNo("GGAIKY_T_6_4_3");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　６　）報酬の種類
						case "GGAIKY_T_10_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row4.MoveFieldNo("GGAIKY_T_9_1_1");
							}
							else{
								row4.MoveFieldNo("GGAIKY_T_9_2_1");
							}
							e_.Handled=true;
							break;
						case "GGAIKY_T_10_2_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row4.MoveFieldNo("GGAIKY_T_9_1_1");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　１０　）報酬を支払った個人の個人番号
						case "GGAIKY_T_45_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row5.MoveFieldNo("GGAIKY_T_44_1_1");
							}
							else{
								row5.MoveFieldNo("GGAIKY_T_44_3_1");
							}
							e_.Handled=true;
							break;
						case "GGAIKY_T_45_2_1":
						case "GGAIKY_T_45_3_1":
						case "GGAIKY_T_45_4_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row5.MoveFieldNo("GGAIKY_T_44_1_1");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　４５　）報酬を支払った者の区分
						case "GGAIKY_T_23_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row12.MoveFieldNo("GGAIKY_T_45_1_2");
							}
							else{
								row12.MoveFieldNo("GGAIKY_T_45_2_2");
							}
							e_.Handled=true;
							break;
						case "GGAIKY_T_23_2_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row12.MoveFieldNo("GGAIKY_T_45_1_2");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　２３　）源泉徴収税額
						case "GGAIKY_T_19_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row7.MoveFieldNo("GGAIKY_T_23_1_1");
							}
							else{
								row7.MoveFieldNo("GGAIKY_T_23_2_1");
							}
							e_.Handled=true;
							break;
						case "GGAIKY_T_19_2_1":
						case "GGAIKY_T_19_3_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row7.MoveFieldNo("GGAIKY_T_23_1_1");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　１９　）支払金額
						// GGAIKY_T_41_1_1 appears in both key groups: this group sends it to
						// GGAIKY_T_46_1_2, and the second group sends it to GGAIKY_T_24_1_1 on
						// Down only.
						case "GGAIKY_T_41_1_1":
							row6.MoveFieldNo("GGAIKY_T_46_1_2");
							e_.Handled=true;
							break;
						case "GGAIKY_T_41_2_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row6.MoveFieldNo("GGAIKY_T_46_1_2");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　４１　）配当、剰余金の分配額
						case "GGAIKY_T_24_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row19.MoveFieldNo("GGAIKY_T_41_1_1");
							}
							else{
								row19.MoveFieldNo("GGAIKY_T_41_2_1");
							}
							e_.Handled=true;
							break;
						case "GGAIKY_T_24_1_21":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row19.MoveFieldNo("GGAIKY_T_41_1_1");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　２４　）源泉徴収税額_1
						case "GGAIKY_T_25_1_1":
							row8.MoveFieldNo("GGAIKY_T_24_2_16");
							e_.Handled=true;
							break;
						#endregion

						#region （　２５　）被共済者等の数_2
						case "GGAIKY_T_26_1_1":
							row9.MoveFieldNo("GGAIKY_T_25_1_7");
							e_.Handled=true;
							break;
						case "GGAIKY_T_26_2_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row9.MoveFieldNo("GGAIKY_T_25_1_7");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　２６　）うち年齢25歳未満の被共済者等の数_2
						// GGAIKY_T_29_1_1 is also one of the fields whose width is set in
						// FormMDIBase_InputAreaSizeChange.
						case "GGAIKY_T_29_1_1":
							row10.MoveFieldNo("GGAIKY_T_28_2_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　２９　）報酬等の金額
						case "GGAIKY_T_32_1_1":
							row11.MoveFieldNo("GGAIKY_T_29_1_1");
							e_.Handled=true;
							break;
						//----------
						case "GGAIKY_T_32_2_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row11.MoveFieldNo("GGAIKY_T_29_1_1");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　３２　）保険、総合ｽﾄｰｶｰ等（積立て式）
						case "GGAIKY_T_33_1_1":
							row13.MoveFieldNo("GGAIKY_T_32_2_4");
							e_.Handled=true;
							break;
						//----------
						case "GGAIKY_T_33_2_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row13.MoveFieldNo("GGAIKY_T_32_2_4");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　３３　）（３２）の①＋②
						case "GGAIKY_T_34_1_1":
							row14.MoveFieldNo("GGAIKY_T_33_2_7");
							e_.Handled=true;
							break;
						#endregion

						#region （　３４　）（３３）、へび（３４）の合計
						case "GGAIKY_T_38_1_1":
							row15.MoveFieldNo("GGAIKY_T_37_2_3");
							e_.Handled=true;
							break;
						#endregion

						#region （　３７　）退職共済金
						case "GGAIKY_T_39_2_1":
							row16.MoveFieldNo("GGAIKY_T_38_2_6");
							e_.Handled=true;
							break;
						case "GGAIKY_T_39_3_1":
						case "GGAIKY_T_39_4_1":
						case "GGAIKY_T_39_5_1":
						case "GGAIKY_T_39_9_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Up){
								row16.MoveFieldNo("GGAIKY_T_38_2_6");
								e_.Handled=true;
							}
							break;
						#endregion

						#region （　３８　）給与所得控除後の金額（調整控除後）
						case "GGAIKY_T_40_1_1":
							row17.MoveFieldNo("GGAIKY_T_39_10_15");
							e_.Handled=true;
							break;
						#endregion

						// A field number not listed in this group gets the base movement for that
						// key.
						default:
							base.FormMDIBase_MovingCell(e_);
							break;
					}
				}
					//----------
					//KeyDown
					//移動：右から左
					//----------
				else if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode==Keys.Tab) ||
					(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode==Keys.Return) ||
					e_.KeyEventArgs.KeyCode==Keys.Down)
				{
					// Second key group: Tab, Return or Down with no Shift. The cases follow the
					// same two forms, one jumping for every key in the group and one jumping for
					// Down only.
					switch(e_.FNo)
					{
						#region （　２　）大学共同利用機関の法人番号
						// On GGAIKY_T_1_2_2 only Down jumps; Tab or Return from it are neither
						// handled here nor passed to the base method.
						case "GGAIKY_T_1_2_2":
							if(e_.KeyEventArgs.KeyCode==Keys.Down)
							{
								row2.MoveFieldNo("GGAIKY_T_2_1_2");
								e_.Handled=true;
							}
							break;
						//----------
						case "GGAIKY_T_1_1_1":
							row2.MoveFieldNo("GGAIKY_T_2_1_2");
							e_.Handled=true;
							break;
						#endregion

						#region （　３　）整理番号
						case "GGAIKY_T_2_1_1":
							row3.MoveFieldNo("GGAIKY_T_3_1_8");
							e_.Handled=true;
							break;
						#endregion

						#region （　４　）受付番号
						// Three source fields share one Down-only jump to GGAIKY_T_5_1_1.
						// GGAIKY_T_4_1_9 below reaches the same target for Tab and Return as well.
						case "GGAIKY_T_3_1_6":
						case "GGAIKY_T_3_1_7":
						case "GGAIKY_T_4_1_8":
							if(e_.KeyEventArgs.KeyCode==Keys.Down){
								row20.MoveFieldNo("GGAIKY_T_5_1_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_4_1_9":
							row20.MoveFieldNo("GGAIKY_T_5_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　６　）報酬の種類
						case "GGAIKY_T_6_3_3":
							if(e_.KeyEventArgs.KeyCode==Keys.Down){
								row4.MoveFieldNo("GGAIKY_T_7_2_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_6_4_3":
							row4.MoveFieldNo("GGAIKY_T_7_2_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　１０　）報酬を支払った個人の個人番号/法人番号
						case "GGAIKY_T_9_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Down){
								row5.MoveFieldNo("GGAIKY_T_10_1_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_9_2_1":
							row5.MoveFieldNo("GGAIKY_T_10_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　４５　）報酬を支払った者の区分
						case "GGAIKY_T_44_1_1":
						case "GGAIKY_T_44_2_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Down){
								row12.MoveFieldNo("GGAIKY_T_45_1_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_44_3_1":
							row12.MoveFieldNo("GGAIKY_T_45_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　２３　）源泉徴収税額
						case "GGAIKY_T_45_1_2":
							if(e_.KeyEventArgs.KeyCode==Keys.Down)
							{
								row7.MoveFieldNo("GGAIKY_T_23_1_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_45_2_2":
							row7.MoveFieldNo("GGAIKY_T_23_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　１９　）支払金額
						case "GGAIKY_T_23_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Down)
							{
								row6.MoveFieldNo("GGAIKY_T_19_1_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_23_2_1":
							row6.MoveFieldNo("GGAIKY_T_19_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　４１　）配当、剰余金の分配額
						// GGAIKY_T_46_1_2 jumps to GGAIKY_T_41_1_1 for Tab, Return and Down alike,
						// matching the reverse jump in the first group.
						case "GGAIKY_T_46_1_2":
							row19.MoveFieldNo("GGAIKY_T_41_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　２４　）源泉徴収税額_1
						case "GGAIKY_T_41_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Down)
							{
								row8.MoveFieldNo("GGAIKY_T_24_1_1");
								e_.Handled=true;
							}
							break;
						//----------
						case "GGAIKY_T_41_2_1":
							row8.MoveFieldNo("GGAIKY_T_24_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　２５　）被共済者等の数_2
						case "GGAIKY_T_24_1_20":
							if(e_.KeyEventArgs.KeyCode==Keys.Down){
								row9.MoveFieldNo("GGAIKY_T_25_1_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_24_2_16":
							row9.MoveFieldNo("GGAIKY_T_25_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　２６　）うち年齢25歳未満の被共済者等の数_2
						// No Down-only partner is listed for this target, so only GGAIKY_T_25_1_7
						// leads into GGAIKY_T_26_1_1 from this group.
						case "GGAIKY_T_25_1_7":
							row10.MoveFieldNo("GGAIKY_T_26_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　２９　）報酬等の金額
						case "GGAIKY_T_28_1_1":
							if(e_.KeyEventArgs.KeyCode==Keys.Down)
							{
								row11.MoveFieldNo("GGAIKY_T_29_1_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_28_2_1":
							row11.MoveFieldNo("GGAIKY_T_29_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　３２　）保険、総合ｽﾄｰｶｰ等（積立て式）
						case "GGAIKY_T_29_1_1":
							row13.MoveFieldNo("GGAIKY_T_32_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　３３　）（３２）の①＋②
						case "GGAIKY_T_32_1_4":
							if(e_.KeyEventArgs.KeyCode==Keys.Down)
							{
								row14.MoveFieldNo("GGAIKY_T_33_1_1");
								e_.Handled=true;
							}
							break;
						//----------
						case "GGAIKY_T_32_2_4":
							row14.MoveFieldNo("GGAIKY_T_33_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　３４　）（３３）、へび（３４）の合計
						case "GGAIKY_T_33_1_7":
							if(e_.KeyEventArgs.KeyCode==Keys.Down)
							{
								row15.MoveFieldNo("GGAIKY_T_34_1_1");
								e_.Handled=true;
							}
							break;
						//----------
						case "GGAIKY_T_33_2_7":
							row15.MoveFieldNo("GGAIKY_T_34_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　３７　）退職共済金
						case "GGAIKY_T_37_1_3":
							if(e_.KeyEventArgs.KeyCode==Keys.Down){
								row16.MoveFieldNo("GGAIKY_T_38_1_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_37_2_3":
							row16.MoveFieldNo("GGAIKY_T_38_1_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　３８　）給与所得控除後の金額（調整控除後）
						case "GGAIKY_T_38_1_6":
							if(e_.KeyEventArgs.KeyCode==Keys.Down)
							{
								row17.MoveFieldNo("GGAIKY_T_39_2_1");
								e_.Handled=true;
							}
							break;
						case "GGAIKY_T_38_2_6":
							row17.MoveFieldNo("GGAIKY_T_39_2_1");
							e_.Handled=true;
							break;
						#endregion

						#region （　３９　）源泉徴収税額_3計（内書き）
						// Down from any of the eight fields GGAIKY_T_39_2_15 to GGAIKY_T_39_9_15
						// reaches GGAIKY_T_40_1_1. Tab or Return from them are left unhandled
						// here.
						case "GGAIKY_T_39_2_15":
						case "GGAIKY_T_39_3_15":
						case "GGAIKY_T_39_4_15":
						case "GGAIKY_T_39_5_15":
						case "GGAIKY_T_39_6_15":
						case "GGAIKY_T_39_7_15":
						case "GGAIKY_T_39_8_15":
						case "GGAIKY_T_39_9_15":
							if(e_.KeyEventArgs.KeyCode==Keys.Down)
							{
								row18.MoveFieldNo("GGAIKY_T_40_1_1");
								e_.Handled=true;
							}
							break;
						//----------
						case "GGAIKY_T_39_10_15":
							row18.MoveFieldNo("GGAIKY_T_40_1_1");
							e_.Handled=true;
							break;
						#endregion

						// Unlisted field numbers in this group are handled by the base class.
						default:
							base.FormMDIBase_MovingCell(e_);
							break;
					}
				}
				else
				{
					// Keys outside both groups (Left, Right, or Up and Down combined with other
					// handling) go straight to the base method. Note that Up and Down match their
					// groups whether Shift is pressed or not.
					base.FormMDIBase_MovingCell(e_);
				}
			}
				catch
			{
				// The fallback runs even when MoveFieldNo was already called before the exception,
				// so the base handling may act after a partial move.
				base.FormMDIBase_MovingCell(e_);
			}
		}
		#endregion

		#region MoveIndex
		/// <summary>
		/// MoveIndex
		/// </summary>
		public void MoveIndex(string id_)
		{
			// The outer try swallows every exception, so a failed move or scroll never reaches the
			// caller and leaves no sign apart from the cursor not moving.
			try
			{
				// Ids run from GAIK00 to GAIK19; each one calls MoveFieldNo on a single Row with
				// the first field of that part of the table. An id that is not listed moves
				// nothing but still runs the scroll step below.
				switch(id_)
				{
					#region （　１　）受付の区分
					// GAIK00 starts at GGAIKY_T_1_2_1, not GGAIKY_T_1_1_1, the field the keyboard
					// navigation returns to for this row.
					case "GAIK00":
						row1.MoveFieldNo("GGAIKY_T_1_2_1");
						break;
					#endregion

					#region （　２　）大学共同利用機関の法人番号
					case "GAIK01":
						row2.MoveFieldNo("GGAIKY_T_2_1_2");
						break;
					#endregion

					#region （　３　）整理番号
					case "GAIK02":
						row3.MoveFieldNo("GGAIKY_T_3_1_8");
						break;
					#endregion

					#region （　４　）受付番号
					// GAIK03 uses row20, the same Row the second key group uses to reach
					// GGAIKY_T_5_1_1.
					case "GAIK03":
						row20.MoveFieldNo("GGAIKY_T_5_1_1");
						break;
					//----------
					//ここまでは、GGAIKY_KSYA
					//----------
					#endregion
					
					#region （　６　）報酬の種類
					case "GAIK04":
						row4.MoveFieldNo("GGAIKY_T_7_2_1");
						break;
					#endregion
					
					#region （　１０　）報酬を支払った個人の個人番号
					case "GAIK05":
						row5.MoveFieldNo("GGAIKY_T_10_1_1");
						break;
					#endregion
					
					#region （　４５　）報酬を支払った者の区分
					case "GAIK06":
						row12.MoveFieldNo("GGAIKY_T_45_1_1");
						break;
					#endregion
					
					#region （　２３　）源泉徴収税額
					case "GAIK07":
						row7.MoveFieldNo("GGAIKY_T_23_1_1");
						break;
					#endregion
					
					#region （　１９　）支払金額
					case "GAIK08":
						row6.MoveFieldNo("GGAIKY_T_19_1_1");
						break;
					#endregion
					
					#region （　４１　）配当、剰余金の分配額
					case "GAIK09":
						row19.MoveFieldNo("GGAIKY_T_41_1_1");
						break;
					#endregion
					
					#region （　２４　）源泉徴収税額_1
					case "GAIK10":
						row8.MoveFieldNo("GGAIKY_T_24_1_1");
						break;
					#endregion
					
					#region （　２５　）被共済者等の数_2
					case "GAIK11":
						row9.MoveFieldNo("GGAIKY_T_25_1_1");
						break;
					#endregion
					
					#region （　２６　）うち年齢25歳未満の被共済者等の数_2
					case "GAIK12":
						row10.MoveFieldNo("GGAIKY_T_26_1_1");
						break;
					#endregion
					
					#region （　２９　）報酬等の金額
					case "GAIK13":
						row11.MoveFieldNo("GGAIKY_T_29_1_1");
						break;
					#endregion
					
					#region （　３２　）保険、総合ｽﾄｰｶｰ等（積立て式）
					case "GAIK14":
						row13.MoveFieldNo("GGAIKY_T_32_1_1");
						break;
					#endregion
					
					#region （　３３　）（３２）の①＋②
					case "GAIK15":
						row14.MoveFieldNo("GGAIKY_T_33_1_1");
						break;
					#endregion
					
					#region （　３４　）（３３）、へび（３４）の合計
					case "GAIK16":
						row15.MoveFieldNo("GGAIKY_T_34_1_1");
						break;
					#endregion
					
					#region （　３７　）退職共済金
					case "GAIK17":
						row16.MoveFieldNo("GGAIKY_T_38_1_1");
						break;
					#endregion
					
					#region （　３８　）給与所得控除後の金額（調整控除後）
					case "GAIK18":
						row17.MoveFieldNo("GGAIKY_T_39_2_1");
						break;
					#endregion
					
					#region （　３９　）源泉徴収税額_3計（内書き）
					case "GAIK19":
						row18.MoveFieldNo("GGAIKY_T_40_1_1");
						break;
					#endregion
				}

				// Scrolling runs after the move, so the offset read from the Row property reflects
				// the state after MoveFieldNo. Errors here are swallowed separately so that
				// ResumeLayout still runs.
				try
				{
					SuspendLayout();
					// The offsets are added to the current scroll values rather than assigned. If
					// a sum falls outside the scroll bar's range, setting Value throws and the
					// empty catch leaves both positions as they are; if only the horizontal step
					// fails, the vertical one has already been applied.
					VerticalScroll.Value+=this.Row.Location.Y;
					HorizontalScroll.Value+=this.Row.Location.X;
				}
					catch
				{}
					finally
				{
					// In finally so that every SuspendLayout above is matched by a ResumeLayout,
					// even when a scroll assignment throws.
					ResumeLayout();
				}
			}
				catch
			{}
		}
		#endregion
	}
}
