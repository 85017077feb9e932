/*
 * Maps a screen, dialog or spreadsheet name to a starting page number in the PDF help and opens
 * the help at that page. HelpMain is the public entry point: it asks GetHelpPage for the page and
 * calls ShowHelp.ShowPDFHelp only when the result is not -1. Unknown names end without showing
 * help, and so does any exception thrown during the lookup or display. No state is kept between
 * calls.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// Has only static members, so callers use it without creating an instance.
    /// </summary>
    public class UchiHelp
    {
        /// <summary>
        /// 引数に与えられた値に対応したヘルプの開始ページを返す
        /// </summary>
        /// <param name="name_">処理名</param>
        private static int GetHelpPage(string name_, int type_)
        {
            // The lookup is an exact, case-sensitive match on name_. type_ is accepted but never
            // read, so the page depends on the name alone.
            try
            {
                // Several names share a page; for example, UHOKA1_UCHI through UHOKA5_UCHI all
                // return 143. A null name_ matches no case and falls through to the IndexOf call
                // below, which throws; the empty catch then leads to -1.
                switch (name_)
                {
                    case "KKIHON_KIHON":
                        return 111;

                    case "UYOKIN_UCHI":
                        return 114;
                    case "UUKETE_UCHI":
                        return 115;
                    case "UURIKA_UCHI":
                        return 117;
                    case "UKARIB_UCHI":
                        return 119;
                    case "UKASIT_UCHI":
                        return 121;
                    case "UTANAO_UCHI":
                        return 123;
                    case "UYUUKA_UCHI":
                        return 124;
                    case "UKOTEI_UCHI":
                        return 125;
                    case "USITEG_UCHI":
                        return 126;
                    case "UKAIKA_UCHI":
                        return 128;
                    case "UKARIU_UCHI":
                        return 130;
                    case "UGENSE_UCHI":
                        return 132;
                    case "UKARII_UCHI":
                        return 133;
                    case "UTOTIU_UCHI":
                        return 135;
                    case "UURIAG_UCHI":
                        return 136;
                    case "UHOUSY_UCHI":
                        return 137;
                    case "UYATIN_UCHI":
                        return 138;
                    case "UKENRI_UCHI":
                        return 139;
                    case "USIYOU_UCHI":
                        return 140;
                    case "UZAEKI_UCHI":
                        return 141;
                    case "UZASON_UCHI":
                        return 142;
                    case "UHOKA1_UCHI":
                    case "UHOKA2_UCHI":
                    case "UHOKA3_UCHI":
                    case "UHOKA4_UCHI":
                    case "UHOKA5_UCHI":
                        return 143;

                    // GAIKY
                    case "GAIK00_GAIKY":
                    // GAIK00 through GAIK11 all return page 145, and GAIK12 through GAIK19 below
                    // all return page 149.
                    case "GAIK01_GAIKY":
                    case "GAIK02_GAIKY":
                    case "GAIK03_GAIKY":
                    case "GAIK04_GAIKY":
                    case "GAIK05_GAIKY":
                    case "GAIK06_GAIKY":
                    case "GAIK07_GAIKY":
                    case "GAIK08_GAIKY":
                    case "GAIK09_GAIKY":
                    case "GAIK10_GAIKY":
                    case "GAIK11_GAIKY":
                        return 145;
                    case "GAIK12_GAIKY":
                    case "GAIK13_GAIKY":
                    case "GAIK14_GAIKY":
                    case "GAIK15_GAIKY":
                    case "GAIK16_GAIKY":
                    case "GAIK17_GAIKY":
                    case "GAIK18_GAIKY":
                    case "GAIK19_GAIKY":
                        return 149;
                    case "GSOKA2_GAIKY":
                        return 152;
                    case "GKOGA2_GAIKY":
                        return 155;
                    case "GKOGA3_GAIKY":
                        return 157;
                    case "GCOMP2_GAIKY":
                        return 159;
                    case "GKAIG3_GAIKY":
                        return 162;
                    case "GKAIG4_GAIKY":
                        return 164;
                    case "GGAIK2_GAIKY":
                        return 166;
                    case "GRENKE_GAIKY":
                        return 168;

                    // DENSHI
                    case "DKIHON_DENSHI":
                        return 170;

                    case "FormOpen":
                        return 43;

                    case "FormConvert0":
                        return 65;

                    case "FormConvert1":
                        return 63;

                    case "PrintHakushiDialog":
                        return 73;

                    case "PrintKobetsuDialog":
                        return 30;

                    case "PrintOCRDialog":
                        return 79;

                    case "FormNameEdit":
                        return 94;

                    case "Dialog_KKIHON":
                        return 32;

                    // Shares page 32 with Dialog_KKIHON just above.
                    case "FormPrintSettingKobetu":
                        return 32;

                    case "FormTextIO":
                        return 67;

                    case "FormTextIO2":
                        return 69;

                    case "FormSortList":
                        return 93;

                    case "FormSubTotalSettei":
                        return 34;

                    // Page 0 is still shown, because HelpMain treats only -1 as "no page".
                    case "Mokuji":
                        return 0;

                    case "FormKaikeiImport1":
                        return 70;

                    case "FormKaikeiImport2":
                        return 71;

                    case "FormKaikeiImport3":
                        return 72;
                }

                // This check runs only when no exact case matched. Any name containing "Sort_"
                // anywhere, such as "Sort_List", returns 90. FormSortList is matched exactly above
                // and keeps 93.
                if (name_.IndexOf("Sort_") != -1)
                {
                    return 90;
                }
            }
            catch
            {
            }
            // -1 signals "no help page". It is returned for unmatched names and after a caught
            // exception.
            return -1;
        }

        /// <summary>
        /// ヘルプ表示処理メイン
        /// </summary>
        /// <param name="name_">スプレッドの名前</param>
        /// <param name="type_">開かれた(使用可能の)タブ</param>
        public static void HelpMain(string name_, int type_ = 0)
        {
            // Exceptions from both the lookup and ShowPDFHelp are swallowed. A failure to open
            // help therefore never reaches the caller, and nothing is reported.
            try
            {
                // type_ defaults to 0 and is forwarded, but it has no effect on the page chosen.
                int page = GetHelpPage(name_, type_);
                // Every value other than -1, including 0, is passed to ShowPDFHelp.
                if (page != -1)
                {
                    ShowHelp.ShowPDFHelp(page);
                }
            }
            catch
            {
            }
            return;
        }
    }
}
