/*
 * Shows a dialog for reordering the rows of the "ListData" table that share one FieldNo. Load
 * selects those rows in SortKey order into Rows and lists each row's DispData text. The four move
 * buttons call SortMain, which rebuilds the list box items as strings. Each selection change runs
 * ButtonEnableControl to enable only the moves that are possible. OK writes every item's position
 * back into the SortKey of the matching row, so the change lands in the DataManager's table
 * itself, and Cancel leaves the rows untouched.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31 {

    /// <summary>
    /// FormSortList の概要の説明です。
    /// </summary>
    public class FormSortList : FormBase {
       /// <summary>
       /// Filled once in Load in SortKey order; buttonOK_Click writes into these same DataRow
       /// objects, and the selection handler uses its Length as the item count.
       /// </summary>
       private System.Data.DataRow[] Rows;
       /// <summary>
       /// The parameterised constructor replaces this instance with the caller's DataManager.
       /// </summary>
       private Hand.Fendevio.Lambda.DataManager D = new Hand.Fendevio.Lambda.DataManager();

	    /// <summary>
	    /// 必要なデザイナ変数です。
	    /// </summary>
	    private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ultraButtonDown;
        private Infragistics.Win.Misc.UltraButton ultraButtonUp;
        private Panel panel2;
        private ListBox listBox1;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonBottom;
        private Infragistics.Win.Misc.UltraButton ultraButtonTop;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        /// <summary>
        /// Inserted between quotes in the DataTable.Select filter built in Load.
        /// </summary>
        private string FieldNo = string.Empty;

        public FormSortList() {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		public FormSortList(Hand.Fendevio.Lambda.DataManager D_,string fieldNo_) {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// Load reads the table through D, so it must hold a "ListData" table with FieldNo,
			// SortKey and DispData columns.
			D    = D_;
			FieldNo = fieldNo_;
			Utility.FormSizeChange(this);
		}

		private void FormSortList_Load(object sender, EventArgs e) {
			// For FieldNo "3" the filter is "FieldNo = '3'", with the result sorted by SortKey
			// ascending.
			Rows = D.T.Tables["ListData"].Select("FieldNo = '" + FieldNo + "'","SortKey");
			listBox1.Items.Clear();
			foreach(DataRow dr in Rows) {
				listBox1.Items.Add(dr["DispData"]);
			}
			// Setting index 0 raises SelectedIndexChanged, which sets the button state; an empty
			// list raises no event, so the buttons are disabled directly.
			if (listBox1.Items.Count > 0) {
			    listBox1.SelectedIndex = 0;
			} else {
			    ButtonEnableControl(CursolPosition.None);
			}
		}

		#region ボタン処理
	    /// <summary>
	    /// ultraButtonTop passes 先頭へ, ultraButtonUp passes 上へ, ultraButtonDown passes 下へ and
	    /// ultraButtonBottom passes 最後へ.
	    /// </summary>
	    enum SortType {
	        先頭へ = 0,
	        上へ   = 1,
	        下へ   = 2,
	        最後へ = 3
	    }

		/// <summary>
		/// Builds the new order in a separate list, comparing items by their text, then replaces
		/// all items and reselects the moved one.
		/// </summary>
		private void SortMain(SortType _sortType) {
            // With zero or one item there is nothing to move, and the index lookups below would
            // fail.
            if (listBox1.Items.Count <= 1) {
                return;
            }
	        try {
	            listBox1.SuspendLayout();

	            ArrayList list = new ArrayList();
	            string selected = string.Empty;

	            switch(_sortType) {
                    // Puts the selected text first, followed by every other item in its current
                    // order.
                    case SortType.先頭へ :
	                    selected = listBox1.SelectedItem.ToString();
	                    list.Add(selected);
	                    foreach (var obj in listBox1.Items) {
	                        if (obj.ToString() != selected) {
                                list.Add(obj.ToString());
	                        }
	                    }
	                    break;

                    case SortType.上へ:                        
                    case SortType.下へ:
	                    // Up needs SelectedIndex above 0 and Down needs it below the last index;
	                    // ButtonEnableControl disables those buttons at the ends.
	                    string move = string.Empty;
	                    if (_sortType == SortType.上へ) {
                            move = listBox1.Items[listBox1.SelectedIndex - 1].ToString();
	                    } else {
                            move = listBox1.Items[listBox1.SelectedIndex + 1].ToString();
	                    }
                        selected = listBox1.SelectedItem.ToString();
                        // Swaps the two neighbours in one pass: for items A,B,C with B selected
                        // and Up pressed, move is A, so A's slot gets B and B's slot gets A,
                        // giving B,A,C.
                        foreach (var obj in listBox1.Items) {
                            string item = obj.ToString();
                            if (item == move) {
                                list.Add(selected);
                            } else if (item == selected) {
                                list.Add(move);
                            } else {
                                list.Add(item);
                            }
                        }
	                    break;
                    case SortType.最後へ:

                        // Keeps every other item in order and appends the selected text last.
                        selected = listBox1.SelectedItem.ToString();
                        foreach (var obj in listBox1.Items) {
                            if (obj.ToString() != selected) {
                                list.Add(obj.ToString());
                            }
                        }
                        list.Add(selected);
	                    break;
	            }


	            // Clearing sets SelectedIndex to -1, which briefly enables all buttons through the
	            // selection handler, but reselecting at the next step sets the correct state
	            // again.
	            listBox1.Items.Clear();
	            foreach (string str in list) {
	                listBox1.Items.Add(str);
	            }
	            // Reselects the moved item by its text, which raises SelectedIndexChanged for its
	            // new position.
	            listBox1.SelectedItem = selected;
	        } finally {
	            listBox1.ResumeLayout();
	       }
		}

	    private void ultraButtonTop_Click(object sender,EventArgs e) {
            SortMain(SortType.先頭へ);
		}

		private void ultraButtonUp_Click(object sender, EventArgs e) {
            SortMain(SortType.上へ);
		}

		private void ultraButtonDown_Click(object sender, EventArgs e) {
            SortMain(SortType.下へ);
		}


		private void ultraButtonBottom_Click(object sender, EventArgs e) {
            SortMain(SortType.最後へ);
		}
		#endregion


	    /// <summary>
	    /// Gives each row the index of its item: the list B,A,C sets B's SortKey to 0, A's to 1 and
	    /// C's to 2. The inner break stops at the first row whose DispData text matches. The
	    /// button's DialogResult of OK then closes the form.
	    /// </summary>
	    private void buttonOK_Click(object sender, EventArgs e) {
            for (int i = 0; i < listBox1.Items.Count; i ++) {
                foreach (DataRow dr in Rows) {
                    if (dr["DispData"].ToString() == listBox1.Items[i].ToString()) {
                        dr["SortKey"] = i;
                        break;
                    }
                }
            }
	    }

	    /// <summary>
	    /// The button's DialogResult of Cancel closes the form, and no row is changed.
	    /// </summary>
	    private void buttonCancel_Click(object sender, EventArgs e) {
	    }

	    private enum CursolPosition {
	        Top,
	        Middle,
	        Bottom,
	        None
	    }
	    private void ButtonEnableControl(CursolPosition position_) {
	        // A read-only DataManager forces every move button off, whatever the selection.
	        CursolPosition position = D.IsReadOnly ? CursolPosition.None : position_;
	        switch (position) {
                case CursolPosition.Top :
                    ultraButtonTop.Enabled    = false;
                    ultraButtonUp.Enabled     = false;
                    ultraButtonDown.Enabled   = true;
                    ultraButtonBottom.Enabled = true;
                    break;
                case CursolPosition.Middle :
                    ultraButtonTop.Enabled    = true;
                    ultraButtonUp.Enabled     = true;
                    ultraButtonDown.Enabled   = true;
                    ultraButtonBottom.Enabled = true;
                    break;
                case CursolPosition.Bottom :
                    ultraButtonTop.Enabled    = true;
                    ultraButtonUp.Enabled     = true;
                    ultraButtonDown.Enabled   = false;
                    ultraButtonBottom.Enabled = false;
                    break;
                case CursolPosition.None :
                    ultraButtonTop.Enabled    = false;
                    ultraButtonUp.Enabled     = false;
                    ultraButtonDown.Enabled   = false;
                    ultraButtonBottom.Enabled = false;
                    break;
	        }
	    }
	    private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
	        int selectedIndex = listBox1.SelectedIndex;

            // Rows.Length equals the item count, because SortMain only reorders items and never
            // adds or removes them.
            if (Rows.Length <= 1) {
                ButtonEnableControl(CursolPosition.None);
            } else if (selectedIndex == 0) {
                ButtonEnableControl(CursolPosition.Top);
            } else if (selectedIndex == Rows.Length - 1) {
                ButtonEnableControl(CursolPosition.Bottom);
            } else {
                ButtonEnableControl(CursolPosition.Middle);
            }
	    }

	    private void buttonHelp_Click_1(object sender, EventArgs e) {
	        try {
                // Any exception from the help call is swallowed, so a help failure does not reach
                // the user.
                UchiHelp.HelpMain(this.Name,0);
	        } catch (Exception) {
	        }
	    }

        private void FormSortList_KeyDown(object sender,KeyEventArgs e) {
            // F1 opens the same help as the help button.
            if (e.KeyCode == Keys.F1) {
                this.buttonHelp_Click_1(sender,new EventArgs());
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer's component container only on an explicit dispose, not during
            // finalization.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            this.ultraButtonDown = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonUp = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonBottom = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonTop = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraButtonDown
            // 
            this.ultraButtonDown.Location = new System.Drawing.Point(28, 105);
            this.ultraButtonDown.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraButtonDown.Name = "ultraButtonDown";
            this.ultraButtonDown.Size = new System.Drawing.Size(105, 30);
            this.ultraButtonDown.TabIndex = 2;
            this.ultraButtonDown.Text = "下へ(&D)";
            this.ultraButtonDown.Click += new System.EventHandler(this.ultraButtonDown_Click);
            // 
            // ultraButtonUp
            // 
            this.ultraButtonUp.Location = new System.Drawing.Point(28, 57);
            this.ultraButtonUp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraButtonUp.Name = "ultraButtonUp";
            this.ultraButtonUp.Size = new System.Drawing.Size(105, 30);
            this.ultraButtonUp.TabIndex = 1;
            this.ultraButtonUp.Text = "上へ(&U)";
            this.ultraButtonUp.Click += new System.EventHandler(this.ultraButtonUp_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel2.Controls.Add(this.listBox1);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(13, 17, 13, 0);
            this.panel2.Size = new System.Drawing.Size(614, 432);
            this.panel2.TabIndex = 0;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 24;
            this.listBox1.Location = new System.Drawing.Point(13, 17);
            this.listBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(433, 415);
            this.listBox1.TabIndex = 1;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonHelp);
            this.panel1.Controls.Add(this.ultraButtonBottom);
            this.panel1.Controls.Add(this.ultraButtonTop);
            this.panel1.Controls.Add(this.ultraButtonUp);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.ultraButtonDown);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(446, 17);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 415);
            this.panel1.TabIndex = 0;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageBackground = global::Hand.Fendevio.Uchi31.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance1;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance18.ImageBackground = global::Hand.Fendevio.Uchi31.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance18;
            this.buttonHelp.Location = new System.Drawing.Point(28, 364);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.Uchi31.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 14;
            ultraToolTipInfo11.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo11.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo11);
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // ultraButtonBottom
            // 
            this.ultraButtonBottom.Location = new System.Drawing.Point(28, 155);
            this.ultraButtonBottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraButtonBottom.Name = "ultraButtonBottom";
            this.ultraButtonBottom.Size = new System.Drawing.Size(105, 30);
            this.ultraButtonBottom.TabIndex = 3;
            this.ultraButtonBottom.Text = "最後へ(&B)";
            this.ultraButtonBottom.Click += new System.EventHandler(this.ultraButtonBottom_Click);
            // 
            // ultraButtonTop
            // 
            this.ultraButtonTop.Location = new System.Drawing.Point(28, 12);
            this.ultraButtonTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraButtonTop.Name = "ultraButtonTop";
            this.ultraButtonTop.Size = new System.Drawing.Size(105, 30);
            this.ultraButtonTop.TabIndex = 0;
            this.ultraButtonTop.Text = "先頭へ(&T)";
            this.ultraButtonTop.Click += new System.EventHandler(this.ultraButtonTop_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(28, 319);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(28, 269);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormSortList
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(614, 432);
            this.Controls.Add(this.panel2);
            this.MinimumSize = new System.Drawing.Size(483, 433);
            this.Name = "FormSortList";
            this.Text = "リスト順の設定";
            this.Load += new System.EventHandler(this.FormSortList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSortList_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
