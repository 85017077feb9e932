/*
 * Shows a print preview for the form named by ID, whose document is rebuilt from DataManager
 * whenever either option dialog closes with OK. The subtotal or print-setting dialog edits
 * DataManager, then PrintDocumentRefresh reloads the draw classes and the preview is invalidated.
 * The print button opens PrintKobetsuDialog and, on OK with a valid printer, applies its printer
 * and printable area to the current document.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// 印刷プレビュー画面です。
    /// </summary>
    public partial class PrintPreviewDialog : HandPreviewDialog
    {
        #region プロパティ

        /// <summary>
        /// データマネージャを取得/設定します。
        /// </summary>
        public DataManager DataManager { get { return this.dataManager; } set { this.dataManager = value; } }
        /// <summary>
        /// DataManager must be set before any option or print button is used, since every dialog
        /// and every reload reads it.
        /// </summary>
        private DataManager dataManager;

        // 個別印刷で表示するメッセージ
        private MessageManager _messageManagerKobetu;
        //----------------------------------------------------------------------
        /// <summary>
        /// 個別印刷メッセージマネージャ
        /// </summary>
        //----------------------------------------------------------------------
        public MessageManager MessageManagerKobetu
        {   get { return this._messageManagerKobetu; }
            // In this class it is read only by the subtotal dialog.
            set { this._messageManagerKobetu = value; }
        }

        // '10.07.20 料率表印刷用ボタン追加
        public bool Option1
        {
            // Visibility and enabled state are set together from one value, and the property has
            // no getter.
            set
            {
                this.ButtonPrintOption1.Visible = value;
                this.ButtonPrintOption1.Enabled = value;
            }
        }

        public bool Option2
        {
            set
            {
                this.ButtonPrintOption2.Visible = value;
                this.ButtonPrintOption2.Enabled = value;
            }
        }
        // '10.07.20 料率表印刷用ボタン追加 End

        #endregion

        #region 生成

        /// <summary>
        ///  デフォルトのコンストラクタです。
        /// </summary>
        public PrintPreviewDialog()
        {
            InitializeComponent();

            // The inherited print button opens PrintKobetsuDialog through ButtonPrintOut_Click.
            this.ButtonPrintOut.Click += new EventHandler(ButtonPrintOut_Click);

            this.ButtonPrintOption1.Click += new EventHandler(ButtonPrintOption1_Click);
            this.ButtonPrintOption1.Text = "小計の設定(&L)";              // '10.07.20 料率表印刷用ボタン追加

            this.ButtonPrintOption2.Click += new EventHandler(ButtonPrintOption2_Click);
            this.ButtonPrintOption2.Text = "印字設定(&Q)";               // '10.07.20 料率表印刷用ボタン追加
        }

        
        /// <summary>
        /// 「小計の設定」ボタンクリック時イベントハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrintOption1_Click(object sender, EventArgs e)
        {
            // The subtotal dialog gets the form ID, the data and the per-form message manager.
            // Only OK triggers the reload and repaint, so Cancel leaves the preview unchanged.
            using (FormSubTotalSettei frm = new FormSubTotalSettei(this.ID, this.DataManager, this.MessageManagerKobetu))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    PrintDocumentRefresh();
                    PreviewControl.InvalidatePreview();
                }
            }
        }


        /// <summary>
        ///  「印字設定」ボタンを押下時に発生するイベントハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrintOption2_Click( object sender, EventArgs e )
		{
            // 印刷設定画面を開く
            // 決算→決算書表紙は、内容が多いため、決算書表紙用の画面を開く
            // 決算書表紙以外は、カスタマイズ設定用の画面を開く
            switch (this.ID)
			{
				// KKIHON and GGAIKY share Dialog_KKIHON, and every other ID gets
				// FormPrintSettingKobetu. Both paths reload and repaint only on OK.
				case "KKIHON":
				case "GGAIKY":
					using (Dialog_KKIHON frm = new Dialog_KKIHON(this.DataManager))
					{
						if (frm.ShowDialog() == DialogResult.OK)
						{
							PrintDocumentRefresh();
							PreviewControl.InvalidatePreview();
						}
					}
					break;
				default:
                    using (FormPrintSettingKobetu frm = new FormPrintSettingKobetu(this.ID, this.DataManager))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            PrintDocumentRefresh();
                            PreviewControl.InvalidatePreview();
                        }
                    }
                    break;
			}
		}

		// 次へボタンクリック時イベントハンドラです。
		private void ButtonPrintOut_Click( object sender, EventArgs e )
		{
			// The wait cursor is restored in finally, whether the dialog succeeds or throws.
			this.Cursor = Cursors.WaitCursor;

			try
			{
                // The sub-dialog receives DataManager both in its constructor and through its
                // property, along with the current document, message manager and page number.
                using ( PrintKobetsuDialog dlg = new PrintKobetsuDialog(this.dataManager) )
				{
					dlg.ID = this.ID;
					dlg.Document = this.Document;
					dlg.DataManager = this.DataManager;
					dlg.MessageMan = this.MessageMan;
					dlg.CurrentPageNo = this.CurrentPageNo;
					
					if ( dlg.ShowDialog() == DialogResult.OK )
					{
						// Printer and document settings change only on OK with a printer that
						// Printer.IsValid accepts. Otherwise the preview keeps its current
						// printer.
						if ( dlg.Printer.IsValid( dlg.Printer.PrinterName ) == true )
						{
							/// プリンタ、用紙情報
							this.Printer = dlg.Printer;

							// 印刷ドキュメントを再度設定する
							this.Document.PrinterSettings = dlg.Printer.PrinterSettings;
							// The new settings and printable rectangle are applied before
							// InvalidatePreview, so the redraw uses them.
							this.Document.PrintableRect = dlg.Printer.PrintableRect;
							this.PreviewControl.InvalidatePreview();
						}
					}
				}
			}
			catch
			{
				// ' 04.01.31
				// 作り直し予罫部品の値が無い時はエラーが出るので
				MessageMan.MessageShow( "M64" );		// プレビューの再描画にてエラー
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// 再印刷項目が選択されたら帳票クラスを再ロードします。
		/// </summary>
		private void PrintDocumentRefresh()
		{
			// 帳票クラスをクリア
			this.Document.DrawClassList.Clear();

			// 帳票クラスの読み込み
			PrintClass pc = PrintUchiwake.Load(this.ID, this.DataManager);
			// The list is cleared first, so a reload replaces the draw classes rather than
			// appending to them. For GGAIKY, the back side GGKYUR is appended after the front, so
			// the preview shows both sides although ID names only the front.
			this.Document.DrawClassList.AddRange(pc.DrawClasses);

			// 事業概況書には表・裏面があるが、表面を印刷したらプレビューで裏面のプレビューも
			// 必要なのでここで表示
			if(this.ID.Equals("GGAIKY"))
			{
				// 帳票クラスの読み込み
				pc = PrintUchiwake.Load("GGKYUR", this.DataManager);
				this.Document.DrawClassList.AddRange(pc.DrawClasses);
			}
        }

        #endregion

    }
}
