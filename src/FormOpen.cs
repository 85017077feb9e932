/*
 * A file-open window built on FormOpenBase. The constructor hides the data list's check feature
 * and button panel. It plugs in two delegates that the base calls to show the search and option
 * dialogs, and it keeps the main form. On load, the first system filter is selected. Help opens
 * from the toolbar or from F1. DataListPreview prints the dataset, and a message box reports any
 * failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Uchi31.Properties;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

using Microsoft.VisualBasic;

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// ファイルを開くフォーム
	/// </summary>
	public class FormOpen : Hand.Fendevio.Lambda.FormOpenBase
	{
		private FormMain _fm;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormOpen(FormMain fm_)
		{
			this.InitializeComponent();

			// ひょうじしない
			this.userControlDataList1.Check.IsUse = false;
			this.userControlDataList1.IsUseButtonPanel = false;

			//抽象メソッドの設定
			SearchFormShow = new InvokeSearchFormShow(SearchFormShowProcCall);
			// Both delegates are assigned here so the base class can call back into this subclass.
			// Each call creates a fresh dialog and disposes it once the base procedure returns.
			OptionFormShow = new InvokeOptionFormShow(OptionFormShowProcCall);

			// メイン
			_fm = fm_;
		}

		/// <summary>
		/// フォームオープン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormOpen_Load(object sender, EventArgs e)
		{
			//システムフィルタ初期化
			try
			{
				// An empty FilterItems list throws here. The empty catch then leaves the list with
				// no filter selected, and loading continues.
				this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 検索フォーム表示
		/// </summary>
		private void SearchFormShowProcCall()
		{
			using (FormSearch fs = new FormSearch())
			{
				base.SearchFormShowProc(fs);
			}
		}

		private void OptionFormShowProcCall()
		{
			using (FormOptionSetting fos = new FormOptionSetting())
			{
				base.OptionFormShowProc(fos);
			}
		}

		/// <summary>
		/// クリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "ヘルプ":
					// Only the tool keyed "ヘルプ" is handled; help is looked up by this form's Name,
					// "FormOpen".
					UchiHelp.HelpMain(this.Name);
					break;
			}

			return;
		}

		protected override void DataListPreview(System.Data.DataSet _dataSet)
		{
			try
			{
				// The report id "DATLST" selects the data-list layout in PrintUchiwake.
				new PrintUchiwake(_dataSet, base.MessageMan).Preview("DATLST");
			}
			catch (Exception ex)
			{
				// The original exception is wrapped, so the detail string shown to the user
				// includes its cause and the "FormOpen－DataListPreview" location tag.
				LambdaException mse = new LambdaException("プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました", ex);
				MessageManager.SimpleMessageShow("プレビューエラー", mse.Message,
					mse.GetExceptionDetailString(), "FormOpen－DataListPreview");
			}
		}

		/// <summary>
		/// F1キーでヘルプ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormOpen_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.F1 == e.KeyCode)
			{
				// F1 opens the same help page as the toolbar tool.
				Hand.Fendevio.Uchi31.UchiHelp.HelpMain(this.Name);
			}
		}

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
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
			this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.CurrentDirectory = "";
			this.userControlDataList1.Margin = new System.Windows.Forms.Padding(36, 29, 36, 29);
			this.userControlDataList1.Size = new System.Drawing.Size(756, 606);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(36, 24, 36, 24);
			this.userControlFolderTree.Size = new System.Drawing.Size(223, 572);
			// 
			// FormOpen
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 669);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.IsStatusEditable = true;
			this.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
			this.Name = "FormOpen";
			this.Load += new System.EventHandler(this.FormOpen_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOpen_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
