/*
 * Runs the OCR print dialog for the business overview statement. On load it picks the old or new
 * form layout from the fiscal-year-end era and date in DataManager, then loads the OCR settings
 * control. On print it saves those settings, loads the front or back form's draw classes, zeroes
 * their margins and sends them to the selected printer. The preview path builds a separate test
 * document instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Uchi31;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// OCR印刷画面です。
    /// </summary>
    public partial class PrintOCRDialog : HandPrintDialogBase
    {
        #region 生成

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public PrintOCRDialog()
        {
            // InitializeComponent runs before the tab and tooltip calls below. Hiding Tabs[2]
            // requires the inherited tab control to hold at least three tabs.
            InitializeComponent();

            // 印刷モード
            base.PrintMode = PrintMode.PAGE | PrintMode.OCR;

            // OCR印刷では控・提出用の印刷を非表示にする
            this.tabPrint.Tabs[2].Visible = false;
            // ボタン(ヘルプ)
            SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// 画面ロード時イベントハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintOCRDialog_Load(object sender, EventArgs e)
        {
            // Chooses the old layout for any fiscal year ending on or before 令和2年3月, the cut-off
            // named on the radio labels. That means 令和 with a year below 2, or year 2 with a month
            // of 3 or less; and 平成 with a year below 32, or year 32 with a month of 3 or less. For
            // example, 令和2年3月 gives old, 令和2年4月 gives new and 平成31年12月 gives old. Any other era
            // text, including an empty value, falls to the new layout.
            if ((DataManager["KKIHON_T_1_1_19"].S == "令和" && DataManager["X_JIGYONENDOTOyy"].I == 2 && DataManager["X_JIGYONENDOTOmm"].I <= 3) ||
				(DataManager["KKIHON_T_1_1_19"].S == "令和" && DataManager["X_JIGYONENDOTOyy"].I <   2) ||
				(DataManager["KKIHON_T_1_1_19"].S == "平成" && DataManager["X_JIGYONENDOTOyy"].I == 32 && DataManager["X_JIGYONENDOTOmm"].I <= 3) ||
				(DataManager["KKIHON_T_1_1_19"].S == "平成" && DataManager["X_JIGYONENDOTOyy"].I <  32))
			{
                radioButtonYoshikiNew.Checked = false;
                radioButtonYoshikiOld.Checked = true;
            }
            else
			{
                radioButtonYoshikiNew.Checked = true;
                radioButtonYoshikiOld.Checked = false;
            }

            // The settings control reads its values only after the layout choice is made.
            // OnPrintOut and SavePrintSettings write them back through the same DataManager.
            ucPrintSettingOCR.LoadSetting(this.DataManager);
		}

        // フォームの設定が読み込まれる前に呼び出されます
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // 最小サイズを変更
            Utility.FormMinimumSizeChange(this, new Size(780, 565));
            // サイズを変更
            Utility.FormSizeChange(this, new Size(780, 565));
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// 印刷ボタンクリック時イベントハンドラです。
        /// </summary>
        protected override int OnPrintOut()
        {
            //--------------------------------------------------
            // 印刷設定の保存
            this.ucPrintSettingOCR.SaveSetting(this.DataManager);

            // 印刷ドキュメント
            HandDocument doc = new HandDocument();

            // result is assigned only when Print returns. If anything in the try throws, finally
            // still disposes the document and the exception propagates, so the return below is
            // reached only on success.
            int result;

            try
            {
                // 印刷モードを明示的に設定
                doc.PrintMode = PrintMode.PAGE | PrintMode.OCR;

                //--------------------------------------------------
                // 印刷するプリントクラス群を取得し、印刷ドキュメントへ追加

                string id = "";

                if (this.radioButtonHyomen.Checked)
                {
                    // 印刷帳票の一覧
                    id = "GGAIKY";

                    // 表面（事業概況説明書）

                    /// 印刷ドキュメント
                    doc.DocumentName = "事業概況説明書・表面（OCR印刷）";
                }
                else
                {
                    // 印刷帳票の一覧
                    id = "GGKYUR";

                    // 裏面（事業概況説明書）

                    /// 印刷ドキュメント
                    doc.DocumentName = "事業概況説明書・裏面（OCR印刷）";
                }

                // 印刷様式(0:新様式 1:旧様式)
                this.DataManager["PRINT_T_YOSHIKIKBN"].I = radioButtonYoshikiNew.Checked ? 0 : 1;

                // PRINT_T_YOSHIKIKBN is written before this load, so the chosen layout is already
                // in DataManager when the print classes are built from it.
                PrintClass printClass = PrintUchiwake.Load(id, this.DataManager);

                // PrintOCR向け余白除去対応
                foreach (DrawClass dc in printClass.DrawClasses)
                {
                    // Each draw class loaded for the chosen side has its margin zeroed and its
                    // target flags set to 8 before it joins the document.
                    dc.Margin = new PointF(0, 0);
                    dc.TargetFlags = 8;
                    doc.DrawClassList.Add(dc);
                }

                // The name is set first, then the whole settings object is replaced by the base
                // dialog's. The printable rectangle also comes from that Printer.
                doc.PrinterSettings.PrinterName = this.Printer.PrinterName;

                // DL_ALLでPrintテストクラスを印刷した結果に更新する
                doc.PrinterSettings = this.Printer.PrinterSettings;

                doc.PrintableRect = this.Printer.PrintableRect;

                // 印刷
                doc.Print();

                // An aborted print returns -1 and a completed one returns 0.
                result = doc.IsAbort ? -1 : 0;
            }
            finally
            {
                //--------------------------------------------------

                doc.Dispose();
            }

            return result;
        }
        #endregion

        #region 印刷・プレビュー

        /// <summary>
        /// プレビュー印刷時に使用される HandDocument を取得します。
        /// </summary>
        /// <returns></returns>
        protected override PrintDocument OnGetTestDocument()
        {
            // 印刷ドキュメント
            HandDocument doc = new HandDocument();

            try
            {
                // Uses the same mode and printer setup as OnPrintOut, but ignores both radio
                // groups and always loads GGAIKY, keeping only DrawClasses[0]. It does not write
                // PRINT_T_YOSHIKIKBN, so the layout comes from whatever value DataManager already
                // holds.
                doc.PrintMode = PrintMode.PAGE | PrintMode.OCR;

                //--------------------------------------------------
                // 現在選択しているプリンタ用のPaperSizeに強制的に置き換える対応
                doc.PrinterSettings.PrinterName = this.Printer.PrinterName;

                // DL_ALLでPrintテストクラスを印刷した結果に更新する
                doc.PrinterSettings = this.Printer.PrinterSettings;

                doc.PrintableRect = this.Printer.PrintableRect;

                //--------------------------------------------------
                // 印刷するプリントクラス群を取得し、印刷ドキュメントへ追加

                // 印刷帳票の一覧
                string id = "GGAIKY";

                // 表面（事業概況説明書）
                PrintClass printClass = PrintUchiwake.Load(id, this.DataManager);

                /// 印刷ドキュメント
                ((DrawClass)printClass.DrawClasses[0]).DocumentName = doc.DocumentName = "テスト印刷・事業概況説明書・表面";

                doc.DrawClassList.Add((DrawClass)printClass.DrawClasses[0]);
            }
            catch (Exception)
            {
                throw;
            }

            // The document is returned undisposed, and the caller takes ownership of it.
            return doc;
        }

        #endregion

        #region Utility

        /// <summary>
        /// ヘルプボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            UchiHelp.HelpMain(this.Name, 0);
        }
        private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:	// F1でヘルプ
                    // F1 reuses the help handler with null EventArgs, which that handler never
                    // reads.
                    buttonHelp_Click_1(sender, null);
                    break;
            }
        }
        #endregion

		/// <summary>
		/// 印刷設定の保存を行います。
		/// </summary>
		protected override void SavePrintSettings()
		{
            // 印刷設定の保存
            this.ucPrintSettingOCR.SaveSetting(this.DataManager);
        }
    }
}
