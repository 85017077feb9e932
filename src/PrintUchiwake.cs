/*
 * Builds print documents for forms identified by string IDs and shows the preview, blank-form and
 * OCR print dialogs. In Preview, some form IDs are first rewritten to other IDs. The instance Load
 * then builds a PrintClass, and Preview copies its draw classes into a HandDocument. That document
 * goes, together with the data and message managers, to a PrintPreviewDialog. The instance Load
 * uses the DataSet overload whenever a DataSet was supplied and the DataManager overload
 * otherwise, so the constructor used decides which IDs can be loaded. Exceptions on every dialog
 * path are reported through MessageManager as message M64.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Uchi31.Print.Prt3;
namespace Hand.Fendevio.Uchi31
{
    class PrintUchiwake
    {
        # region static member

        /// <summary>
        /// Shared by all instances. Within this class it is only read and written through
        /// IsActived.
        /// </summary>
        static bool isActived = false;

        public static string PRINTDATADLL = "UchiPrn31.dll";

        # endregion

        # region プロパティ

        public static bool IsActived
        {
            get { return isActived; }
            set { isActived = value; }
        }

        # endregion

        # region field
        private DataManager dataManager = null;

        private DataSet datasetManager = null;

        /// <summary>
        /// Stays null unless set through MessageManagerKobetu. It is only passed on to the preview
        /// dialog.
        /// </summary>
        private MessageManager _messageManagerKobetu;

        /// <summary>
        /// Passed to the preview dialog as Option1. It is false unless set.
        /// </summary>
        private bool subTotalSettingButtonEnabled = false;

        /// <summary>
        /// Passed to the preview dialog as Option2. It is false unless set.
        /// </summary>
        private bool printSettingButtonEnabled = false;

        /// <summary>
        /// Every catch block reports errors through this manager. It must be set before Preview,
        /// Hakushi or OCR runs, and the parameterless constructor leaves it null.
        /// </summary>
        private MessageManager messageManager;
        # endregion

        # region property
        public DataManager DataManager
        {
            get
            {
                return dataManager;
            }
            set
            {
                dataManager = value;
            }
        }

        public DataSet DataSetManager
        {
            get
            {
                return datasetManager;
            }
            set
            {
                datasetManager = value;
            }
        }

        public MessageManager MessageManagerKobetu
        {
            get
            {
                return this._messageManagerKobetu;
            }
            set
            {
                this._messageManagerKobetu = value;
            }
        }

        public bool SubTotalSettingButtonEnabled
        {
            get
            {
                return this.subTotalSettingButtonEnabled;
            }
            set
            {
                this.subTotalSettingButtonEnabled = value;
            }
        }

        public bool PrintSettingButtonEnabled
        {
            get
            {
                return this.printSettingButtonEnabled;
            }
            set
            {
                this.printSettingButtonEnabled = value;
            }
        }

        public MessageManager MessageManager
        {
            get
            {
                return this.messageManager;
            }
            set
            {
                this.messageManager = value;
            }
        }
        # endregion

        # region constructor

        public PrintUchiwake()
        {
        }

        public PrintUchiwake(DataManager dataManager_)
        {
            this.DataManager = dataManager_;

            // This reads the field that the property on the previous line has just assigned, so
            // the two lines must stay in this order. A null argument throws here.
            this.messageManager = dataManager.MessageMan;

        }

        /// <summary>
        /// DataManager stays null here, so Load always takes the DataSet overload, which knows only
        /// DATLST and LOGLST.
        /// </summary>
        public PrintUchiwake(DataSet datasetManager_, MessageManager messageManager_)
        {
            this.DataSetManager = datasetManager_;

            this.messageManager = messageManager_;
        }
        # endregion

        # region private Load

        /// <summary>
        /// A DataSet takes priority when both a DataSet and a DataManager are set.
        /// </summary>
        private PrintClass Load(string id_)
        {
            if (this.DataSetManager != null)
            {
                return Load(id_, this.DataSetManager);
            }
            else
            {
                return Load(id_, this.DataManager);
            }
        }


        #endregion

        #region public Preview

        public void Preview(string id_)
        {
            this.Preview(id_, -1);
        }

        public void Preview(string id_, int rowIndex_)
        {
            try
            {
                // 個別フォームIDの特殊処理
                switch (id_)
                {
                    case "GSOKA2":
                    case "GKOGA2":
                    case "GCOMP2":
                    case "GGAIK2":
                        // Replace changes every "2" in the ID. For example, "GSOKA2" becomes
                        // "GSOKA3" and "GGAIK2" becomes "GGAIK3", which the static Load sends to
                        // PrintGJIGY2.
                        id_ = id_.Replace("2", "3");
                        break;
                    // This switch runs only once, so "GKOGA2" stops at "GKOGA3" and only a direct
                    // "GKOGA3" becomes "GKOGA4".
                    case "GKOGA3":
                        id_ = "GKOGA4";
                        break;
                    case "GRENKE":
                        id_ = "GRENK2";
                        break;
                }

                // Slot 0 holds the form loaded first. Slot 1 is filled only for GGAIKY, stays null
                // otherwise, and is read only in the GGAIKY branch below.
                string[] ids_ = new string[2];

                switch (id_)
                {
                    // GGAIKY is previewed together with GGKYUR, and the static Load sends both to
                    // PrintGGAIKY.
                    case "GGAIKY":
                        ids_[0] = "GGAIKY";
                        ids_[1] = "GGKYUR";
                        break;
                    default:
                        ids_[0] = id_;
                        break;
                }

                // 計算表を読み込み
                PrintClass print = Load(ids_[0]);

                HandDocument doc = new HandDocument();
                doc.PrintMode = PrintMode.Preview;

                // ドキュメント名は外部フォームのメニュー名を使用する。無ければ計算表のドキュメント名
                string docnm = FormNameEdit.GetUHOKAMenuName(id_, this.dataManager);
                // The lookup uses the rewritten ID, for example GRENK2 rather than GRENKE. When
                // the DataSet constructor was used, the dataManager field passed here is null.
                doc.DocumentName = docnm == string.Empty ? print.DocumentName : docnm;

                // ドキュメントに格納
                doc.DrawClassList.AddRange(print.DrawClasses);

                switch (id_)
                {
                    case "GGAIKY":
                        // SetDoc appends GGKYUR's draw classes after GGAIKY's, so its pages
                        // follow. It also replaces the document name chosen above with this fixed
                        // name.
                        this.SetDoc(doc, ids_[1], "法人事業概況説明書");
                        break;
                    default:
                        break;
                }

                // プレビュー
                using (PrintPreviewDialog ppDialog = new PrintPreviewDialog())
                {
                    // The dialog receives the rewritten ID, not the one the caller passed.
                    ppDialog.ID = id_;
                    ppDialog.Document = doc;
                    ppDialog.DataManager = DataManager;
                    ppDialog.MessageMan = MessageManager;
                    ppDialog.MessageManagerKobetu = this.MessageManagerKobetu;
                    ppDialog.Option1 = this.SubTotalSettingButtonEnabled;
                    ppDialog.Option2 = this.PrintSettingButtonEnabled;

                    // The dialog is modal, and the using block disposes it once it closes.
                    ppDialog.ShowDialog();
                }
            }
            catch (Exception expt)
            {
                // Any exception from loading or previewing is shown as M64 with its details and
                // does not propagate. This includes the FormatException for an unknown ID.
                this.MessageManager.MessageShow("M64", new string[] { new LambdaException("", expt).GetExceptionDetailString() });
            }
        }

        /// <summary>
        /// Goes through the instance Load, so it makes the same DataSet-or-DataManager choice as
        /// Preview. Calling it after the first form was added places this form's pages after that
        /// form's.
        /// </summary>
        private void SetDoc(HandDocument doc_, string id_, string docnm_)
        {
            PrintClass print = this.Load(id_);
            doc_.DrawClassList.AddRange(print.DrawClasses);
            doc_.DocumentName = docnm_;
        }

        #endregion

        #region 白紙印刷

        /// <summary>
        /// Opens the blank-form print dialog with the data manager and the message manager.
        /// </summary>
        public void Hakushi()
        {
            try
            {
                using (PrintHakushiDialog ppDialog = new PrintHakushiDialog())
                {
                    ppDialog.DataManager = DataManager;

                    ppDialog.MessageMan = this.MessageManager;

                    ppDialog.ShowDialog();
                }
            }
            catch (Exception expt)
            {
                this.MessageManager.MessageShow("M64", new string[] { new LambdaException("", expt).GetExceptionDetailString() });
            }
        }
        #endregion

        #region OCR印刷

        /// <summary>
        /// Unlike Hakushi, this dialog receives only the data manager and no message manager.
        /// </summary>
        public void OCR()
        {
            try
            {
                using (PrintOCRDialog ppDialog = new PrintOCRDialog())
                {
                    ppDialog.DataManager = DataManager;

                    ppDialog.ShowDialog();
                }
            }
            catch (Exception expt)
            {
                this.MessageManager.MessageShow("M64", new string[] { new LambdaException("", expt).GetExceptionDetailString() });
            }
        }
        #endregion


        #region static Load

        /// <summary>
        /// Turns a form ID into the PrintClass that draws it. Most IDs are passed on unchanged, but
        /// some reuse another form's layout: UKASIT loads UKARIB, UGENSE loads UKARIU, USIYOU and
        /// UKENRI load UYATIN, and UZASON loads UZAEKI.
        /// </summary>
        public static PrintClass Load(string id_, DataManager dm_)
        {
            switch (id_)
            {
                case "UHYOUS":
                    return new PrintUHYOUS(id_, dm_);
                case "KKIHON":
                    return new PrintK01000(id_, dm_);
                case "UYOKIN":
                case "UUKETE":
                case "UURIKA":
                    return new PrintUMEISAI(id_, dm_);
                case "UKARIB":
                case "UKASIT":
                    return new PrintUMEISAI("UKARIB", dm_);
                case "UTANAO":
                case "UYUUKA":
                case "UKOTEI":
                case "USITEG":
                case "UKAIKA":
                    return new PrintUMEISAI(id_, dm_);
                case "UKARIU":
                case "UGENSE":
                    return new PrintUMEISAI("UKARIU", dm_);
                case "UKARII":
                case "UTOTIU":
                case "UURIAG":
                case "UHOUSY":
                    return new PrintUMEISAI(id_, dm_);
                case "UYATIN":
                case "USIYOU":
                case "UKENRI":
                    return new PrintUMEISAI("UYATIN", dm_);
                case "UZAEKI":
                case "UZASON":
                    return new PrintUMEISAI("UZAEKI", dm_);

                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    return new PrintUMEISAI(id_, dm_);

                case "GGAIKY":
                case "GGKYUR":
                    return new PrintGGAIKY(id_, dm_);

                case "GSOKA3":
                case "GSOKA3_1":
                case "GKOGA3":
                case "GKOGA4":
                case "GCOMP3":
                case "GKAIG3":
                case "GKAIG4":
                case "GGAIK3":
                case "GRENK2":
                    return new PrintGJIGY2(id_, dm_);

                // Any ID not listed above throws FormatException. This includes DATLST, LOGLST and
                // the unrewritten IDs such as GSOKA2 or GRENKE when passed here directly.
                default:
                    throw new FormatException();
            }
        }
        # endregion



        /// <summary>
        /// Handles only the list forms built from a DataSet. Any other ID throws FormatException.
        /// </summary>
        public static PrintClass Load(string id_, DataSet ds_)
        {
            switch (id_)
            {
                case "DATLST":
                    return new PrintDATLST(id_, ds_);
                case "LOGLST":
                    return new PrintLOGLST(id_, ds_);
                default:
                    throw new FormatException();
            }
        }
    }
}
