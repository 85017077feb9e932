/*
 * Shows a dialog for setting up to three grouping levels, each with an item to subtotal on and a
 * subtotal label, plus a grand-total checkbox that is shown only for certain Id values. Load
 * builds a FormSort and a SortManager from Id and D, decides whether the checkbox is visible,
 * fills the item lists, and copies SortManager.SortData[0..2] into the controls. Each combo's
 * Validating handler runs CheckSubTotalChange, which may ask the user to clear the "all"
 * print-range flag or reload every control to undo the edit. OK writes the controls back to
 * SortManager unless D is read-only. The ItemName fields and _isLoad are shared between LoadData
 * and the Validating handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.AccessControl;
using System.Security.Principal;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Uchi31
{
    public class FormSubTotalSettei : FormDialogBaseUchi
    {
        /// <summary>
        /// Created in Load and null until then, so LoadData, SaveData and every Validating handler
        /// depend on Load having run; SortData entries 0, 1 and 2 hold the first, second and third
        /// grouping levels.
        /// </summary>
        private SortManager SortManager;   // ソート管理クラス
        /// <summary>
        /// Supplies the item list (STable), field numbers and subtotal types that convert what the
        /// user picks into sort settings.
        /// </summary>
        private FormSort FormSort;         // 一時ソートフォーム

        /// <summary>
        /// Decides whether the grand-total checkbox is shown and is the prefix of keys read from D,
        /// such as Id + "_T_0_IsPageChange".
        /// </summary>
        private String Id = String.Empty;
        /// <summary>
        /// Replaced by the data-carrying constructor; the parameterless constructor keeps this
        /// fresh instance.
        /// </summary>
        private Lambda.DataManager D = new Lambda.DataManager();

        /// <summary>
        /// True only while LoadData is copying stored values into the controls, so Validating
        /// handlers do not overwrite a stored subtotal name with a default.
        /// </summary>
        private bool _isLoad = false;
        /// <summary>
        /// ItemName1..3 keep the last accepted item for each level; the Validating handlers compare
        /// against them to tell a real item change from a repeat validation.
        /// </summary>
        private String ItemName1 = String.Empty;
        private String ItemName2 = String.Empty;
        private String ItemName3 = String.Empty;

        #region Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chk_TotalPrint;
        private DialogComboBox SubTotalName3;
        private DialogComboBox SubTotalItem3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DialogComboBox SubTotalName2;
        private DialogComboBox SubTotalItem2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DialogComboBox SubTotalName1;
        private DialogComboBox SubTotalItem1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSubTotalSettei()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With the parameterless constructor Id stays empty, so the grand-total checkbox is hidden
        /// and SaveData always stores IsTotalPrint false.
        /// </summary>
        public FormSubTotalSettei(String id_, Lambda.DataManager D_, MessageManager M_)
        {
            InitializeComponent();
            this.Id = id_;
            this.D = D_;
            // Used by CheckSubTotalChange to show the confirmation message.
            this.MessageMan = M_;
        }

        /// <summary>
        /// 総計を出力するチェックボックスの表示・非表示
        /// </summary>
        private void ControlTotalPrintVisible()
        {
            // Any Id not listed, including an empty one, hides the checkbox; SaveData then forces
            // IsTotalPrint to false for that Id.
            switch (this.Id)
            {
                case "UKARIB":
                case "UKOTEI":
                case "UKARIU":
                case "UGENSE":
                case "UTOTIU":
                case "UYATIN":
                case "UKENRI":
                case "USIYOU":
                case "UZAEKI":
                case "UZASON":     // 過納一覧も総計設定で出力する
                    this.chk_TotalPrint.Visible = true;
                    break;
                default:
                    this.chk_TotalPrint.Visible = false;
                    break;
            }
            return;
        }

        /// <summary>
        /// 小計項目の作成
        /// </summary>
        private void MakeSubTotalItem()
        {
            // The blank first entry lets a level have no item; SaveData then stores an empty
            // ItemName for it.
            this.SubTotalItem1.Items.Add("");
            this.SubTotalItem2.Items.Add("");
            this.SubTotalItem3.Items.Add("");
            // Every STable entry goes into all three lists in the same order, so the three combos
            // always offer identical choices.
            foreach (SortTable stab in this.FormSort.STable)
            {
                this.SubTotalItem1.Items.Add(stab.ItemName);
                this.SubTotalItem2.Items.Add(stab.ItemName);
                this.SubTotalItem3.Items.Add(stab.ItemName);
            }
        }

        /// <summary>
        /// データの読み込み
        /// </summary>
        private void LoadData()
        {
            // Must be set before any control text changes, because changing Text can trigger
            // handlers that read _isLoad.
            this._isLoad = true;

            // Depends on ControlTotalPrintVisible having run first; when the checkbox is hidden
            // its Checked and Enabled values are left untouched.
            if (this.chk_TotalPrint.Visible)
            {
                // 総計を出力する
                this.chk_TotalPrint.Checked = this.SortManager.IsTotalPrint;

                // 総計出力がロックされている場合は編集はできない
                if (FormPrintSettingKobetu.IsPageChangeSettei(this.Id))
                {
                    // A stored value of "1" disables the checkbox and any other value enables it;
                    // when IsPageChangeSettei is false, Enabled keeps its designer default.
                    if (D[Id + "_T_0_IsPageChange"].S != "1")
                    {
                        this.chk_TotalPrint.Enabled = true;
                    }
                    else
                    {
                        this.chk_TotalPrint.Enabled = false;
                    }
                }
            }

            SubTotalItem1.Text = SortManager.SortData[0].ItemName;
            this.ItemName1 = SortManager.SortData[0].ItemName;
            // 11.4.11
            byte BeforeTypeValue = this.FormSort.GetSubTotalType(SortManager.SortData[0].ItemName);
            // The name list is rebuilt for the stored item's subtotal type before the name is set,
            // so the drop-down matches that item.
            SortUtility.SetComboBoxItems(BeforeTypeValue, SubTotalName1);
            // 11.4.11ここまで
            if (SortManager.SortData[0].IsSubTotal)
            {
                // Clearing the selection first lets Text hold the stored name even when that name
                // is not one of the list entries, since the name combos are editable.
                SubTotalName1.SelectedIndex = -1;
                SubTotalName1.Text = SortManager.SortData[0].SubTotalName;
            }
            else
            {
                // An empty name round-trips: SaveData turns an empty name back into IsSubTotal
                // false.
                this.SubTotalName1.Text = String.Empty;
            }
            SubTotalItem2.Text = SortManager.SortData[1].ItemName;
            this.ItemName2 = SortManager.SortData[1].ItemName;
            // 11.4.11
            BeforeTypeValue = this.FormSort.GetSubTotalType(SortManager.SortData[1].ItemName);
            SortUtility.SetComboBoxItems(BeforeTypeValue, SubTotalName2);
            // 11.4.11ここまで
            if (SortManager.SortData[1].IsSubTotal)
            {
                SubTotalName2.SelectedIndex = -1;
                SubTotalName2.Text = SortManager.SortData[1].SubTotalName;
            }
            else
            {
                SubTotalName2.Text = String.Empty;
            }
            SubTotalItem3.Text = SortManager.SortData[2].ItemName;
            this.ItemName3 = SortManager.SortData[2].ItemName;
            // 11.5.11
            BeforeTypeValue = this.FormSort.GetSubTotalType(SortManager.SortData[2].ItemName);
            SortUtility.SetComboBoxItems(BeforeTypeValue, SubTotalName3);
            // 11.5.11ここまで
            if (SortManager.SortData[2].IsSubTotal)
            {
                SubTotalName3.SelectedIndex = -1;
                SubTotalName3.Text = SortManager.SortData[2].SubTotalName;
            }
            else
            {
                SubTotalName3.Text = String.Empty;
            }
            // Handlers triggered after this point treat item changes as user edits again.
            this._isLoad = false;
        }

        /// <summary>
        /// データの保存
        /// </summary>
        private void SaveData()
        {
            // 総計を出力する
            if (this.chk_TotalPrint.Visible && this.chk_TotalPrint.Checked)
            {
                // The checkbox counts only while visible, so a checked but hidden box still saves
                // false.
                this.SortManager.IsTotalPrint = true;
            }
            else
            {
                this.SortManager.IsTotalPrint = false;
            }
            // 1次グループ
            SortManager.SortData[0].ItemName = SubTotalItem1.Text;
            SortManager.SortData[0].FieldName = FormSort.GetFieldNo(SubTotalItem1.Text);
            SortManager.SortData[0].SubTotalName = SubTotalName1.Text;
            // IsSubTotal depends only on the name text; for example an item chosen with a blank
            // name saves as a grouping level with no subtotal.
            SortManager.SortData[0].IsSubTotal = (String.IsNullOrEmpty(SubTotalName1.Text)) ? false : true;
            // 2次グループ
            SortManager.SortData[1].ItemName = SubTotalItem2.Text;
            SortManager.SortData[1].FieldName = FormSort.GetFieldNo(SubTotalItem2.Text);
            SortManager.SortData[1].SubTotalName = SubTotalName2.Text;
            SortManager.SortData[1].IsSubTotal = (String.IsNullOrEmpty(SubTotalName2.Text)) ? false : true;
            // 3次グループ
            SortManager.SortData[2].ItemName = SubTotalItem3.Text;
            SortManager.SortData[2].FieldName = FormSort.GetFieldNo(SubTotalItem3.Text);
            SortManager.SortData[2].SubTotalName = SubTotalName3.Text;
            SortManager.SortData[2].IsSubTotal = (String.IsNullOrEmpty(SubTotalName3.Text)) ? false : true;
            // 一時データに保存
            SortManager.SetData();
        }

        private void FormSubTotalSettei_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any exception from the type checks or the focus move is discarded, so a failed Enter
            // press does nothing.
            try
            {
                // Enter moves focus only from a DialogComboBox whose IsEnterMove is set; other
                // controls keep their normal Enter handling.
                if (e.KeyCode == Keys.Return && this.ActiveControl is DialogComboBox && (this.ActiveControl as DialogComboBox).IsEnterMove)
                {
                    // Only Shift alone moves backward; for example Ctrl+Shift+Enter moves forward
                    // because Modifiers is not exactly Shift.
                    bool isForward = (e.Modifiers == Keys.Shift) == false;
                    this.SelectNextControl(this.ActiveControl, isForward, true, true, true);
                    // Marks the key as handled so the Enter press is not processed further after
                    // focus has moved.
                    e.Handled = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The order matters: FormSort and SortManager must exist before MakeSubTotalItem and
        /// LoadData use them, and visibility must be set before LoadData reads it.
        /// </summary>
        private void FormSubTotalSettei_Load(object sender, EventArgs e)
        {
            // ソートフォームの取得
            this.FormSort = SortUtility.FormSortLoad(this.Id, D);
            // ソートデータの取得
            this.SortManager = new SortManager(this.Id, D);

            // 総計を出力するチェックボックスの表示・非表示
            ControlTotalPrintVisible();

            // 小計項目作成
            MakeSubTotalItem();

            // データの読み込み
            LoadData();
        }

        /// <summary>
        /// 小計内容の変更チェック
        /// </summary>
        /// <param name="order_"></param>
        /// <param name="isItemChange_"></param>
        /// <returns></returns>
        private bool CheckSubTotalChange(int order_, bool isItemChange_)
        {
            // order_ is the SortData index (0 to 2) and also picks the row; isItemChange_ picks
            // the item combo or the name combo. Returns true unless the user declines the message.
            bool isCheck = true;

            // Replaced by one of the six combos in every branch below.
            DialogComboBox dCombo = new DialogComboBox();

            // 処理対象のコンボボックスの取得
            if (order_ == 1)
            {
                dCombo = (isItemChange_)?SubTotalItem2:SubTotalName2;
            }
            else if (order_ == 2)
            {
                dCombo = (isItemChange_) ? SubTotalItem3 : SubTotalName3;
            }
            else
            {
                // Any order_ other than 1 or 2 falls through to the first row.
                dCombo = (isItemChange_) ? SubTotalItem1 : SubTotalName1;
            }

            // 切り替え対象のコンボボックスの内容を取得
            string ctrlName = (isItemChange_) ? this.SortManager.SortData[order_].ItemName : this.SortManager.SortData[order_].SubTotalName;

            // 出力範囲[全て]が設定されていて、内容が以前と変わった場合
            if (this.SortManager.IsALLPrint && dCombo.Text != ctrlName)
            {
                // メッセージの表示
                if (MessageMan.MessageShow("UCHIWAKE009") == "UCHIWAKE009OK")
                {
                    // [全て]フラグを変更して処理を進める
                    this.SortManager.IsALLPrint = false;
                    // The current combo text is compared with the value stored in SortManager, not
                    // with the ItemName fields. Once the user accepts, IsALLPrint is false, so
                    // later edits are not asked about again.
                    this.SortManager.IsPrintLimit = false;
                }
                else
                {
                    // 処理をキャンセルする場合
                    this.LoadData();
                    // LoadData restores all three rows from SortManager and resets ItemName1..3.
                    // For example, with IsALLPrint set and SortData[1].ItemName "A", choosing "B"
                    // and then declining puts "A" back in SubTotalItem2.
                    isCheck = false;
                }
            }
            // Also true when IsALLPrint is false or the text is unchanged, in which case no
            // message is shown.
            return isCheck;
        }

        #region ボタンイベント

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // データベースが読み取り専用の場合は、設定を変更しない
            if (!this.D.IsReadOnly)
            {
                // Validatingイベントの強制発生
                if (this.ActiveControl is DialogComboBox)
                {
                    (this.ActiveControl as DialogComboBox).ExecuteOnLeave();
                }

                // ExecuteOnLeave runs first so the focused combo's Validating logic is applied
                // before its text is copied. Setting Modified after SaveData marks D as changed.
                this.SaveData();
                this.D.Modified = true;
            }
            // A read-only D skips saving entirely, so OK then behaves like Cancel.
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 小計項目・小計名

        private void SubTotalItem1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // チェック処理
            if (!this.CheckSubTotalChange(0, true))
            {
                // When the check fails, LoadData has already restored the controls and ItemName1,
                // so nothing else is changed.
                return;
            }

            // 小計項目を変更した場合
            if (this.ItemName1 != this.SubTotalItem1.Text)
            {
                // 項目に対応する小計の種類を取得する
                byte subTotalType = this.FormSort.GetSubTotalType(SubTotalItem1.Text);
                // 小計名欄を設定
                SortUtility.SetComboBoxItems(subTotalType, SubTotalName1);
                // 小計名を更新
                if (!this._isLoad && !String.IsNullOrEmpty(SubTotalItem1.Text) && SubTotalName1.Items.Count > 0)
                {
                    // A default name is filled in only outside loading, for a non-blank item, and
                    // only when the rebuilt name list has entries; choosing the blank item leaves
                    // the name text unchanged.
                    SubTotalName1.Text = SortUtility.GetDefaultSubTotalName(subTotalType);
                }
                // Recording the accepted item stops a later validation of the same item from
                // resetting a name the user has edited.
                this.ItemName1 = SubTotalItem1.Text;
            }
        }

        /// <summary>
        /// The result is ignored because, on decline, LoadData has already restored the row.
        /// </summary>
        private void SubTotalName1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // チェック処理
            this.CheckSubTotalChange(0, false);
        }

        private void SubTotalItem2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // チェック処理
            if (!this.CheckSubTotalChange(1, true))
            {
                return;
            }

            // 小計項目を変更した場合
            if (this.ItemName2 != this.SubTotalItem2.Text)
            {
                // 項目に対応する小計の種類を取得する
                byte subTotalType = this.FormSort.GetSubTotalType(SubTotalItem2.Text);
                // 小計名欄を設定
                SortUtility.SetComboBoxItems(subTotalType, SubTotalName2);
                // 小計名を更新
                if (!this.SortManager.IsALLPrint && !this._isLoad && !String.IsNullOrEmpty(SubTotalItem2.Text) && SubTotalName2.Items.Count > 0)
                {
                    // Unlike the reload path, this default is also skipped while
                    // SortManager.IsALLPrint is still set.
                    SubTotalName2.Text = SortUtility.GetDefaultSubTotalName(subTotalType);
                }
                // Updated even when the default name was skipped, so the next validation sees no
                // change.
                this.ItemName2 = SubTotalItem2.Text;
            }
        }

        private void SubTotalName2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // チェック処理
            this.CheckSubTotalChange(1, false);
        }

        private void SubTotalItem3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // チェック処理
            if (!this.CheckSubTotalChange(2, true))
            {
                return;
            }

            // 小計項目を変更した場合
            if (this.ItemName3 != this.SubTotalItem3.Text)
            {
                // 項目に対応する小計の種類を取得する
                byte subTotalType = this.FormSort.GetSubTotalType(SubTotalItem3.Text);
                // 小計名欄を設定
                SortUtility.SetComboBoxItems(subTotalType, SubTotalName3);
                // 小計名を更新
                if (!this.SortManager.IsALLPrint && !this._isLoad && !String.IsNullOrEmpty(SubTotalItem3.Text) && SubTotalName3.Items.Count > 0)
                {
                    // Same conditions as the second row: not loading, not IsALLPrint, a non-blank
                    // item and a non-empty name list.
                    SubTotalName3.Text = SortUtility.GetDefaultSubTotalName(subTotalType);
                }
                this.ItemName3 = SubTotalItem3.Text;
            }
        }

        private void SubTotalName3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // チェック処理
            this.CheckSubTotalChange(2, false);
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Components are disposed only on explicit disposal, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The item combos are DropDownList, so only listed items can be chosen, while the name
        /// combos stay editable with an InputSize of 30. Each combo's Validating event is wired to
        /// its handler, and Load and KeyDown are hooked at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_TotalPrint = new System.Windows.Forms.CheckBox();
            this.SubTotalName3 = new DialogComboBox();
            this.SubTotalItem3 = new DialogComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.SubTotalName2 = new DialogComboBox();
            this.SubTotalItem2 = new DialogComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.SubTotalName1 = new DialogComboBox();
            this.SubTotalItem1 = new DialogComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.chk_TotalPrint);
            this.ultraGroupBox1.Controls.Add(this.SubTotalName3);
            this.ultraGroupBox1.Controls.Add(this.SubTotalItem3);
            this.ultraGroupBox1.Controls.Add(this.label9);
            this.ultraGroupBox1.Controls.Add(this.label10);
            this.ultraGroupBox1.Controls.Add(this.label11);
            this.ultraGroupBox1.Controls.Add(this.label12);
            this.ultraGroupBox1.Controls.Add(this.SubTotalName2);
            this.ultraGroupBox1.Controls.Add(this.SubTotalItem2);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.label6);
            this.ultraGroupBox1.Controls.Add(this.label7);
            this.ultraGroupBox1.Controls.Add(this.label8);
            this.ultraGroupBox1.Controls.Add(this.SubTotalName1);
            this.ultraGroupBox1.Controls.Add(this.SubTotalItem1);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label5);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Size = new System.Drawing.Size(591, 335);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(470, 12);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(359, 12);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(591, 38);
            this.titleLabel.Text = "小計の設定";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 373);
            this.ultraGroupBox7.Size = new System.Drawing.Size(591, 50);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(16, 5);
            // 
            // chk_TotalPrint
            // 
            this.chk_TotalPrint.AutoSize = true;
            this.chk_TotalPrint.BackColor = System.Drawing.Color.Transparent;
            this.chk_TotalPrint.Location = new System.Drawing.Point(27, 297);
            this.chk_TotalPrint.Name = "chk_TotalPrint";
            this.chk_TotalPrint.Size = new System.Drawing.Size(119, 24);
            this.chk_TotalPrint.TabIndex = 37;
            this.chk_TotalPrint.Text = "総計を出力する";
            this.chk_TotalPrint.UseVisualStyleBackColor = false;
            // 
            // SubTotalName3
            // 
            this.SubTotalName3.FormattingEnabled = true;
            this.SubTotalName3.InputSize = 30;
            this.SubTotalName3.Location = new System.Drawing.Point(245, 244);
            this.SubTotalName3.Name = "SubTotalName3";
            this.SubTotalName3.Size = new System.Drawing.Size(269, 28);
            this.SubTotalName3.TabIndex = 36;
            this.SubTotalName3.Validating += new System.ComponentModel.CancelEventHandler(this.SubTotalName3_Validating);
            // 
            // SubTotalItem3
            // 
            this.SubTotalItem3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubTotalItem3.FormattingEnabled = true;
            this.SubTotalItem3.InputSize = 0;
            this.SubTotalItem3.Location = new System.Drawing.Point(245, 200);
            this.SubTotalItem3.Name = "SubTotalItem3";
            this.SubTotalItem3.Size = new System.Drawing.Size(314, 28);
            this.SubTotalItem3.TabIndex = 35;
            this.SubTotalItem3.Validating += new System.ComponentModel.CancelEventHandler(this.SubTotalItem3_Validating);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(232, 189);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(343, 93);
            this.label9.TabIndex = 34;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(122, 233);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(117, 49);
            this.label10.TabIndex = 33;
            this.label10.Text = "       小計名";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(122, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 53);
            this.label11.TabIndex = 32;
            this.label11.Text = " 小計をとる項目";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(16, 189);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 93);
            this.label12.TabIndex = 31;
            this.label12.Text = "  ３次グループ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SubTotalName2
            // 
            this.SubTotalName2.FormattingEnabled = true;
            this.SubTotalName2.InputSize = 30;
            this.SubTotalName2.Location = new System.Drawing.Point(245, 155);
            this.SubTotalName2.Name = "SubTotalName2";
            this.SubTotalName2.Size = new System.Drawing.Size(269, 28);
            this.SubTotalName2.TabIndex = 30;
            this.SubTotalName2.Validating += new System.ComponentModel.CancelEventHandler(this.SubTotalName2_Validating);
            // 
            // SubTotalItem2
            // 
            this.SubTotalItem2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubTotalItem2.FormattingEnabled = true;
            this.SubTotalItem2.InputSize = 0;
            this.SubTotalItem2.Location = new System.Drawing.Point(245, 112);
            this.SubTotalItem2.Name = "SubTotalItem2";
            this.SubTotalItem2.Size = new System.Drawing.Size(314, 28);
            this.SubTotalItem2.TabIndex = 29;
            this.SubTotalItem2.Validating += new System.ComponentModel.CancelEventHandler(this.SubTotalItem2_Validating);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(232, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(343, 109);
            this.label3.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(122, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 53);
            this.label6.TabIndex = 27;
            this.label6.Text = "       小計名";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(122, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 53);
            this.label7.TabIndex = 26;
            this.label7.Text = " 小計をとる項目";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(16, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 97);
            this.label8.TabIndex = 25;
            this.label8.Text = "  ２次グループ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SubTotalName1
            // 
            this.SubTotalName1.FormattingEnabled = true;
            this.SubTotalName1.InputSize = 30;
            this.SubTotalName1.Location = new System.Drawing.Point(245, 66);
            this.SubTotalName1.Name = "SubTotalName1";
            this.SubTotalName1.Size = new System.Drawing.Size(269, 28);
            this.SubTotalName1.TabIndex = 24;
            this.SubTotalName1.Validating += new System.ComponentModel.CancelEventHandler(this.SubTotalName1_Validating);
            // 
            // SubTotalItem1
            // 
            this.SubTotalItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubTotalItem1.FormattingEnabled = true;
            this.SubTotalItem1.InputSize = 0;
            this.SubTotalItem1.Location = new System.Drawing.Point(245, 23);
            this.SubTotalItem1.Name = "SubTotalItem1";
            this.SubTotalItem1.Size = new System.Drawing.Size(314, 28);
            this.SubTotalItem1.TabIndex = 23;
            this.SubTotalItem1.Validating += new System.ComponentModel.CancelEventHandler(this.SubTotalItem1_Validating);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(232, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(343, 109);
            this.label2.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(122, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 53);
            this.label5.TabIndex = 21;
            this.label5.Text = "       小計名";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(122, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 53);
            this.label4.TabIndex = 20;
            this.label4.Text = " 小計をとる項目";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 97);
            this.label1.TabIndex = 19;
            this.label1.Text = "  １次グループ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSubTotalSettei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(591, 423);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "FormSubTotalSettei";
            this.Text = "小計の設定";
            this.Load += new System.EventHandler(this.FormSubTotalSettei_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSubTotalSettei_KeyDown);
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
