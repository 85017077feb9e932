/*
 * Sets up a dialog that writes out or reads in form data as CSV (comma-separated) or tab-separated
 * text, and holds the lookup tables that pair short codes with form item keys. The five-argument
 * constructor stores the caller, the I/O direction and the shared managers before it calls
 * MakeIOTable and FormSetting, so those calls already see the passed values. It then makes the
 * dialog owned by the caller when that caller is a FormMain. Next it registers tooltips whose
 * wording depends on whether the direction is output or read. Last, one global setting decides
 * whether those tooltips are shown. The field section below holds the dialog state plus readonly
 * two-column string tables, one row per code/key pair.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;


namespace Hand.Fendevio.Uchi31 {
    /// <summary>
    /// CSV・テキスト入出力フォーム画面クラス
    /// </summary>
    public partial class FormTextIO : FormDialogBaseUchi {



        /// <summary>
        /// Parameterless constructor used by the Windows Forms designer, per its own comment. It
        /// only builds the controls: Type keeps its default value, Sender stays the placeholder
        /// object, MakeIOTable and FormSetting are not called, IOTable stays empty and no tooltips
        /// are registered.
        /// </summary>
        public FormTextIO()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// CSV・テキスト入出力フォーム画面クラスのコンストラクタ
        /// </summary>
        /// <param name="sender_">起動元フォーム（他フォーム起動時のオーナー設定に使用します）</param>
        /// <param name="type_">入出力種別（起動する画面の入力を判定に使用します）</param>
        /// <param name="D_">共有データ操作モジュール</param>
        /// <param name="M_">メッセージマネージャ</param>
        /// <param name="C_">共有計算モジュール</param>
        public FormTextIO(object sender_, TextIO type_, DataManager D_, MessageManager M_, CalcManager C_) {
                
            // デザイナで作成されたメソッド
            InitializeComponent();

            // 引数を共有変数へ追加
            Sender = sender_;
            // Type is stored before MakeIOTable and FormSetting run, so anything they read from it
            // already reflects the caller's direction, not the enum default.
            Type = type_;
            // D and C are assigned here, next to Type, so that both hold the passed objects before
            // the setup calls below.
            D = D_;
            C = C_;
            // The message manager is set through the MessageMan member, not a parameter-named
            // field like D and C. It is assigned before setup for the same reason.
            this.MessageMan = M_;

            // Runs after every argument is stored and before FormSetting, so any fields it reads
            // hold the passed values. The AddOwnedForm call and the tooltip setup come only after
            // both of these have finished.
            MakeIOTable();

            // フォーム設定処理
            this.FormSetting();

            // 親フォームが取得できた場合
            if (Sender is FormMain) {
                (Sender as FormMain).AddOwnedForm(this);
            }

            // Picks the sentence ending shared by the two format tooltips. TextIO.出力 gives
            // "でファイルを出力します"; every other TextIO value gives "のファイルを読込みます". For output, the CSV
            // tooltip therefore reads "CSV形式（カンマ区切り）でファイルを出力します".
            String messageTypeStr = (type_ == TextIO.出力) ? "でファイルを出力します" : "のファイルを読込みます";
            // The CSV radio button gets the comma-separated description plus the direction ending
            // chosen above, with "CSV形式" as the second text.
            SetTooltip(this.radio_CSV, "CSV形式（カンマ区切り）" + messageTypeStr, "CSV形式");
            // Built the same way as the CSV tooltip, but the text describes tab separation, so the
            // two radio buttons differ only in the format wording.
            SetTooltip(this.radio_Text, "テキスト形式（タブ区切り）" + messageTypeStr, "テキスト形式");
            // The folder button names the output destination (出力先) when writing and the read
            // source (読込元) for any other direction. It uses the same 出力 test as the format
            // tooltips.
            SetTooltip(this.button_SelectDir, ((type_ == TextIO.出力) ? "出力先" : "読込元") + "のフォルダを変更します", "フォルダ変更");
            // This wording does not depend on direction: the select-all button is described as
            // selecting every form that has input.
            SetTooltip(this.buttonAllSelect, "入力のある全ての帳票を選択します", "全選択");
            // string.Format puts "出力" or "読込" into {0}, so when writing the OK tooltip reads
            // "上記の設定でテキストファイルを出力します".
            SetTooltip(this.buttonOK, string.Format("上記の設定でテキストファイルを{0}します", (type_ == TextIO.出力) ? "出力" : "読込"), "OK");
            // Same direction switch as the OK button: the cancel text says the dialog closes
            // without writing out or reading in the text file.
            SetTooltip(this.buttonCancel, string.Format("テキストファイルの{0}をせずに画面を閉じます", (type_ == TextIO.出力) ? "出力" : "読込"), "キャンセル");
            SetTooltip(this.button_SelectDir, ((type_ == TextIO.出力) ? "出力先" : "読込元") + "のフォルダを変更します", "フォルダ変更");

            // The help tooltip is fixed text with no direction switch.
            SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");

            // Runs after every SetTooltip call above. It reads the IsTooltipShow flag from the
            // ConfigManager singleton, and that flag decides whether all the registered tooltips
            // are enabled. Registering them first means the setting only has to switch them on or
            // off.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

        }

        #region プロパティ、パラメータ


        /// <summary>
        /// 2者型CSV・テキスト出力フォームの入出力種別（入力フォーム起動であるか判定する場合に使用）
        /// </summary>
        public TextIO Type;

        /// <summary>
        /// Starts as an empty list when the form is created. Only the five-argument constructor
        /// calls MakeIOTable; the designer constructor leaves the list empty.
        /// </summary>
        public List<TextIOTable> IOTable = new List<TextIOTable>();

        /// <summary>
        /// Starts as true for every instance, whichever constructor is used.
        /// </summary>
        public Boolean IsEnd = true;

        /// <summary>
        /// Starts as a non-null placeholder so the designer constructor leaves it non-null. The
        /// full constructor replaces it with sender_, which may be null. The later "is FormMain"
        /// test is false for null or any other type, and in that case no owner is set.
        /// </summary>
        object Sender = new object();

        /// <summary>
        /// チェックボックスの選択状態を持つ変数
        /// </summary>
        public Boolean[] IsSelect = new Boolean[3];

        /// <summary>
        /// Each row pairs a short code (column 0) with an item key (column 1). readonly only stops
        /// the field being given a new array; the array's elements can still be written. Here YK01
        /// to YK06 map to UYOKIN_D_1_C4 to C9, so each code's number plus 3 gives its column suffix
        /// (YK06 → C9).
        /// </summary>
        readonly String[,] UYOKIN_MAPPING = new string[,] {
                { "YK01", "UYOKIN_D_1_C4" },        //種別
                { "YK02", "UYOKIN_D_1_C5" },        //指定番号
                { "YK03", "UYOKIN_D_1_C6" },        //支払金融機関CD
                { "YK04", "UYOKIN_D_1_C7" },        //支払金融機関名
                { "YK05", "UYOKIN_D_1_C8" },        //支払店舗CD
                { "YK06", "UYOKIN_D_1_C9" }         //支払店舗名
        };

        /// <summary>
        /// Sixteen rows, and they are not in code order: UT15 (paired with C20) comes right after
        /// UT02, and UT16 (C21) after UT05. Column suffixes do not follow one offset either: UT03 →
        /// C7 but UT06 → C11, and no row uses C6 or C10. A code's key must therefore be found by
        /// searching the table, not computed.
        /// </summary>
        readonly String[,] UUKETE_MAPPING = new string[,] {
                { "UT01", "UUKETE_D_1_C4" },        //提出年月
                { "UT02", "UUKETE_D_1_C5" },        //提出先都道府県
                { "UT15", "UUKETE_D_1_C20" },       //提出先市区町村
                { "UT03", "UUKETE_D_1_C7" },        //受付番号
                { "UT04", "UUKETE_D_1_C8" },        //受付（決定）郵便番号
                { "UT05", "UUKETE_D_1_C9" },        //受付（決定）都道府県
                { "UT16", "UUKETE_D_1_C21" },       //受付（決定）市区町村
                { "UT06", "UUKETE_D_1_C11" },       //届出人区分
                { "UT07", "UUKETE_D_1_C12" },       //郵便番号
                { "UT08", "UUKETE_D_1_C13" },       //住所（都道府県）
                { "UT09", "UUKETE_D_1_C14" },       //住所（市区町村）
                { "UT10", "UUKETE_D_1_C15" },       //事業所名称
                { "UT11", "UUKETE_D_1_C16" },       //屋号
                { "UT12", "UUKETE_D_1_C17" },       //法人番号
                { "UT13", "UUKETE_D_1_C18" },       //氏名
                { "UT14", "UUKETE_D_1_C19" },       //電話番号
        };

        /// <summary>
        /// Five rows: UR01 to UR05 map to UURIKA_D_1_C4 to C8 in order, so UR03 pairs with C6.
        /// </summary>
        readonly String[,] UURIKA_MAPPING = new string[,] {
                { "UR01", "UURIKA_D_1_C4" },        //郵便番号
                { "UR02", "UURIKA_D_1_C5" },        //住所（都道府県）
                { "UR03", "UURIKA_D_1_C6" },        //事業所名称
                { "UR04", "UURIKA_D_1_C7" },        //法人番号
                { "UR05", "UURIKA_D_1_C8" },        //氏名
        };

        /// <summary>
        /// Six rows in order: RB01 → UKARIB_D_1_C4 up to RB06 → C9, an offset of 3 between code
        /// number and column suffix.
        /// </summary>
        readonly String[,] UKARIB_MAPPING = new string[,] {
                { "RB01", "UKARIB_D_1_C4" },        //特異業種区分
                { "RB02", "UKARIB_D_1_C5" },        //通知書回収時特記事項
                { "RB03", "UKARIB_D_1_C6" },        //特記事項
                { "RB04", "UKARIB_D_1_C7" },
                { "RB05", "UKARIB_D_1_C8" },
                { "RB06", "UKARIB_D_1_C9" },

        };

        /// <summary>
        /// KT01 to KT06 map to C4 to C9. Code KT07 and column C10 do not appear, so the seventh row
        /// is KT08 → UKASIT_D_1_C11.
        /// </summary>
        readonly String[,] UKASIT_MAPPING = new string[,] {
                { "KT01", "UKASIT_D_1_C4" },        //仮算定額
                { "KT02", "UKASIT_D_1_C5" },        //端数調整区分
                { "KT03", "UKASIT_D_1_C6" },        //分割納付計算算定額
                { "KT04", "UKASIT_D_1_C7" },        //差引過不足額・見込過不足額
                { "KT05", "UKASIT_D_1_C8" },        //1期当たり分納付予定額
                { "KT06", "UKASIT_D_1_C9" },        //分割納付計算額（端数整理済み）
                { "KT08", "UKASIT_D_1_C11" },       //増減理由
        };

        /// <summary>
        /// Seven rows in order: TN01 → UTANAO_D_1_C4 through TN07 → C10. TN04, for example, pairs
        /// with C7.
        /// </summary>
        readonly String[,] UTANAO_MAPPING = new string[,] {
                { "TN01", "UTANAO_D_1_C4" },        //送付先
                { "TN02", "UTANAO_D_1_C5" },        //郵便番号
                { "TN03", "UTANAO_D_1_C6" },        //住所
                { "TN04", "UTANAO_D_1_C7" },        //担当者氏名
                { "TN05", "UTANAO_D_1_C8" },        //担当者部課係
                { "TN06", "UTANAO_D_1_C9" },        //担当者電話番号
                { "TN07", "UTANAO_D_1_C10" },       //送付文書数

        };

        /// <summary>
        /// YS01 to YS06 map to C4 to C9. YS17 → C22 is placed seventh, and YS07 to YS16 follow as
        /// C11 to C20. No row uses C10 or C21, so the 17 codes are not contiguous in column terms.
        /// </summary>
        readonly String[,] UYUUKA_MAPPING = new string[,] {
                { "YS01", "UYUUKA_D_1_C4" },        //端数調整におけるその他加算対象額
                { "YS02", "UYUUKA_D_1_C5" },        //調整後合計額
                { "YS03", "UYUUKA_D_1_C6" },        //加算額（100円未満自動切上げ）
                { "YS04", "UYUUKA_D_1_C7" },        //算定額（100円未満切捨て）
                { "YS05", "UYUUKA_D_1_C8" },        //再計算時に検知端数額を計算基礎とした場合の端数再計算調整額
                { "YS06", "UYUUKA_D_1_C9" },        //申告書等未提出に対する加算額
                { "YS17", "UYUUKA_D_1_C22" },       //再計算時に端数再計算調整が行われなかった場合の追加徴収額
                { "YS07", "UYUUKA_D_1_C11" },       //延滞金額(1)確定･見込-期限内未納付
                { "YS08", "UYUUKA_D_1_C12" },       //延滞金額(2)確定･見込-期限内延納
                { "YS09", "UYUUKA_D_1_C13" },       //延滞金額(1)確定-期限後納付
                { "YS10", "UYUUKA_D_1_C14" },       //延滞金額(2)重加算-期限後納付
                { "YS11", "UYUUKA_D_1_C15" },       //延滞金額(3)重加算-期限後延納
                { "YS12", "UYUUKA_D_1_C16" },       //不足額に対する延滞税額
                { "YS13", "UYUUKA_D_1_C17" },       //不足額に対する加算税額
                { "YS14", "UYUUKA_D_1_C18" },       //差引追加徴収税額
                { "YS15", "UYUUKA_D_1_C19" },       //既に納付した額等
                { "YS16", "UYUUKA_D_1_C20" },       //納付税額
        };

        /// <summary>
        /// KS01 to KS05 → C4 to C8, then KS17 → C22, then KS06 → C10. KS09 pairs with C14 and KS10
        /// with C13, so neither row order nor code order tracks the column number. Keys have to be
        /// looked up row by row.
        /// </summary>
        readonly String[,] UKOTEI_MAPPING = new string[,] {
                { "KS01", "UKOTEI_D_1_C4" },        //算定額
                { "KS02", "UKOTEI_D_1_C5" },        //概算所得割額
                { "KS03", "UKOTEI_D_1_C6" },        //均等割額
                { "KS04", "UKOTEI_D_1_C7" },        //概算税額の見積累積額
                { "KS05", "UKOTEI_D_1_C8" },        //超過税額合計
                { "KS17", "UKOTEI_D_1_C22" },       //既徴収税額(還付額)
                { "KS06", "UKOTEI_D_1_C10" },       //超過税額(5)
                { "KS07", "UKOTEI_D_1_C11" },       //超過税額(4)
                { "KS08", "UKOTEI_D_1_C12" },       //超過税額(3)
                { "KS09", "UKOTEI_D_1_C14" },       //超過税額(2)
                { "KS10", "UKOTEI_D_1_C13" },       //超過税額(1)
                { "KS11", "UKOTEI_D_1_C15" },       //確定税額
                { "KS12", "UKOTEI_D_1_C16" },       //調整学内除外対象等
                { "KS13", "UKOTEI_D_1_C17" },       //均等割法人税額特例適用額
                { "KS14", "UKOTEI_D_1_C18" },       //内証外国税額
                { "KS15", "UKOTEI_D_1_C19" },       //約定配当等に係る課税標準額に係る課税額
                { "KS16", "UKOTEI_D_1_C20" },       //差引申告書提出分の税額算出額

        };

        /// <summary>
        /// ST01 → C4 and ST12 → C17 come first, then ST02 to ST04 → C6 to C8, then ST13 → C18. The
        /// rest, ST05 to ST11, map to C10 to C16. That makes 13 rows; C5 and C9 are not used.
        /// </summary>
        readonly String[,] USITEG_MAPPING = new string[,] {
                { "ST01", "USITEG_D_1_C4" },        //種類
                { "ST12", "USITEG_D_1_C17" },       //指定番号
                { "ST02", "USITEG_D_1_C6" },        //支払金融機関CD
                { "ST03", "USITEG_D_1_C7" },        //支払金融機関名
                { "ST04", "USITEG_D_1_C8" },        //支払店舗CD
                { "ST13", "USITEG_D_1_C18" },       //支払店舗名
                { "ST05", "USITEG_D_1_C10" },       //行政資金センター使用欄（1）
                { "ST06", "USITEG_D_1_C11" },       //行政資金センター使用欄（2）
                { "ST07", "USITEG_D_1_C12" },       //行政資金センター使用欄（3）
                { "ST08", "USITEG_D_1_C13" },       //行政資金センター使用欄（4）
                { "ST09", "USITEG_D_1_C14" },       //行政資金センター使用欄（5）
                { "ST10", "USITEG_D_1_C15" },       //行政資金センター使用欄（6）
                { "ST11", "USITEG_D_1_C16" },       //行政資金センター使用欄（7）
        };

        /// <summary>
        /// Five rows: MH01 to MH05 map in order to UKAIKA_D_1_C4 to C8.
        /// </summary>
        readonly String[,] UKAIKA_MAPPING = new string[,] {

                { "MH01", "UKAIKA_D_1_C4" },        //海回フラグ
                { "MH02", "UKAIKA_D_1_C5" },        //除外フラグ
                { "MH03", "UKAIKA_D_1_C6" },        //申告フラグ
                { "MH04", "UKAIKA_D_1_C7" },        //特例フラグ
                { "MH05", "UKAIKA_D_1_C8" },        //海上配賦所得則活用フラグ

            };

        /// <summary>
        /// Six rows: RU01 to RU06 map in order to UKARIU_D_1_C4 to C9. RU05, for example, pairs
        /// with C8.
        /// </summary>
        readonly String[,] UKARIU_MAPPING = new string[,] {
                { "RU01", "UKARIU_D_1_C4" },        //提出内容
                { "RU02", "UKARIU_D_1_C5" },        //共同災害・火災等フラグ
                { "RU03", "UKARIU_D_1_C6" },        //修正フラグ
                { "RU04", "UKARIU_D_1_C7" },        //電話連絡区分
                { "RU05", "UKARIU_D_1_C8" },        //機械書読区分
                { "RU06", "UKARIU_D_1_C9" },
            };

        /// <summary>
        /// The first row is SA05 → UGENSE_D_1_C10; SA01 to SA04 follow as C5 to C8. No row uses C4
        /// or C9, so code SA01 starts at column C5 here rather than C4 as in most tables.
        /// </summary>
        readonly String[,] UGENSE_MAPPING = new string[,] {
                { "SA05", "UGENSE_D_1_C10" },        //軽減率
                { "SA01", "UGENSE_D_1_C5" },         //軽減額適用フラグ
                { "SA02", "UGENSE_D_1_C6" },         //円滑化法不動産計算入力フラグ
                { "SA03", "UGENSE_D_1_C7" },         //計算方法区分
                { "SA04", "UGENSE_D_1_C8" },         //延納開始月入力フラグ

        };

        /// <summary>
        /// SK01 to SK07 map to UKARII_D_1_C4 to C10. There is no SK08 row, and the eighth row is
        /// SK09 → C12, leaving C11 unused.
        /// </summary>
        readonly String[,] UKARII_MAPPING = new string[,] {
                { "SK01", "UKARII_D_1_C4" },        //補正対象税額
                { "SK02", "UKARII_D_1_C5" },        //補正加算税
                { "SK03", "UKARII_D_1_C6" },        //補正延滞税
                { "SK04", "UKARII_D_1_C7" },        //更正未納付加算税
                { "SK05", "UKARII_D_1_C8" },        //追徴加算税
                { "SK06", "UKARII_D_1_C9" },
                { "SK07", "UKARII_D_1_C10" },
                { "SK09", "UKARII_D_1_C12" },

            };

        /// <summary>
        /// Codes here are five characters (TOU plus two digits). TOU01 to TOU04 → C4 to C7. TOU14 →
        /// C19 comes fifth, then TOU05 → C9 and TOU06 → C10, then TOU07 to TOU13 → C12 to C18. C8
        /// and C11 are not used.
        /// </summary>
        readonly String[,] UTOTIU_MAPPING = new string[,] {
                { "TOU01", "UTOTIU_D_1_C4" },       //連番
                { "TOU02", "UTOTIU_D_1_C5" },       //特別徴収を行う市町村数
                { "TOU03", "UTOTIU_D_1_C6" },       //都道府県分按分計算不要の市町村数
                { "TOU04", "UTOTIU_D_1_C7" },       //按分された税額が100円未満の市町村数
                { "TOU14", "UTOTIU_D_1_C19" },       //未達用データ連番
                { "TOU05", "UTOTIU_D_1_C9" },       //それ以外の市町村数
                { "TOU06", "UTOTIU_D_1_C10" },      //送付票の総数
                { "TOU07", "UTOTIU_D_1_C12" },      // 税額更正試算により均等割の税額更正があったもの
                { "TOU08", "UTOTIU_D_1_C13" },      // 税額更正試算により均等割額（都道府県分）に過不足が認められたもの
                { "TOU09", "UTOTIU_D_1_C14" },      //特別徴収により難い所得金額が生じたもの
                { "TOU10", "UTOTIU_D_1_C15" },      //納期の特例の適用があったもの
                { "TOU11", "UTOTIU_D_1_C16" },      //徴収猶予の許可があったもの
                { "TOU12", "UTOTIU_D_1_C17" },      //地方拠点法の適用があるもの
                { "TOU13", "UTOTIU_D_1_C18" },      //役員給与等を支給する場合の損金算入の特例の適用があるもの

        };

        /// <summary>
        /// UAG01 to UAG09 map to UURIAG_D_1_C4 to C12. The tenth and last row is UAG11 → C14; code
        /// UAG10 and column C13 do not appear.
        /// </summary>
        readonly String[,] UURIAG_MAPPING = new string[,] {
                { "UAG01", "UURIAG_D_1_C4" },       // 売上金額
                { "UAG02", "UURIAG_D_1_C5" },       // 売上金額（原単位算入分）
                { "UAG03", "UURIAG_D_1_C6" },       // 売上金額（原単位算入分以外）
                { "UAG04", "UURIAG_D_1_C7" },       // 売上金額の合計
                { "UAG05", "UURIAG_D_1_C8" },       // 売上経由額（1）
                { "UAG06", "UURIAG_D_1_C9" },       // 売上経由額（2）
                { "UAG07", "UURIAG_D_1_C10" },      // 売上経由額（a）
                { "UAG08", "UURIAG_D_1_C11" },      // 売上経由額（b）
                { "UAG09", "UURIAG_D_1_C12" },      //本店等集中計算対象とした割合
                { "UAG11", "UURIAG_D_1_C14" },      //遠隔区分

        };

        /// <summary>
        /// HOS01 to HOS06 → C4 to C9 and HOS07 to HOS12 → C11 to C16 (C10 is skipped). HOS13 to
        /// HOS18 pair with keys of a different shape, UHOUSY_T_2_row_column (HOS16 →
        /// UHOUSY_T_2_2_1). Anything that reads column 1 can't assume the D_1_C pattern.
        /// </summary>
        readonly String[,] UHOUSY_MAPPING = new string[,] {
                { "HOS01", "UHOUSY_D_1_C4" },       // 年度
                { "HOS02", "UHOUSY_D_1_C5" },       // 課税地（郵便番号）
                { "HOS03", "UHOUSY_D_1_C6" },       // 課税地（住所）
                { "HOS04", "UHOUSY_D_1_C7" },       // 課税地（事業所の名称
                { "HOS05", "UHOUSY_D_1_C8" },       // 課税地（屋号）
                { "HOS06", "UHOUSY_D_1_C9" },       // 法人番号
                { "HOS07", "UHOUSY_D_1_C11" },      // 税務署
                { "HOS08", "UHOUSY_D_1_C12" },      // 期間（自）
                { "HOS09", "UHOUSY_D_1_C13" },      // 期間（至）
                { "HOS10", "UHOUSY_D_1_C14" },      // 事業年度
                { "HOS11", "UHOUSY_D_1_C15" },      // 月数
                { "HOS12", "UHOUSY_D_1_C16" },      //アウトソーシング事業者にあたるかの判定
                { "HOS13", "UHOUSY_T_2_1_1" },      // 事業年度<使用しない>
                { "HOS14", "UHOUSY_T_2_1_2" },      // 個人区分コード
                { "HOS15", "UHOUSY_T_2_1_3" },      // 業種番号<句読点なし>
                { "HOS16", "UHOUSY_T_2_2_1" },      // 期間<使用しない>
                { "HOS17", "UHOUSY_T_2_2_2" },      // 個人区分かな<使用しない>
                { "HOS18", "UHOUSY_T_2_2_3" },      // 修正種別区分4桁<句読点なし>

        };

        /// <summary>
        /// Fifteen rows. YAT14 → C19 sits between YAT05 (C8) and YAT06 (C10), and YAT15 → C20 sits
        /// between YAT08 (C12) and YAT09 (C14). Row order therefore differs from both code order
        /// and column order.
        /// </summary>
        readonly String[,] UYATIN_MAPPING = new string[,] {
                { "YAT01", "UYATIN_D_1_C4" },        //種類
                { "YAT02", "UYATIN_D_1_C5" },        //指定番号
                { "YAT03", "UYATIN_D_1_C6" },        //支払金融機関CD
                { "YAT04", "UYATIN_D_1_C7" },        //支払金融機関名
                { "YAT05", "UYATIN_D_1_C8" },        //支払店舗CD
                { "YAT14", "UYATIN_D_1_C19" },       //支払普通預金口座番号
                { "YAT06", "UYATIN_D_1_C10" },       //支払店舗名
                { "YAT07", "UYATIN_D_1_C11" },       //支払店名
                { "YAT08", "UYATIN_D_1_C12" },       //暗号化区分
                { "YAT15", "UYATIN_D_1_C20" },       //預金者名
                { "YAT09", "UYATIN_D_1_C14" },       //行政資金センター支払開始年月日
                { "YAT10", "UYATIN_D_1_C15" },       //行政資金センター支払停止年月日
                { "YAT11", "UYATIN_D_1_C16" },       //行政資金センター支払通知書有効期限
                { "YAT12", "UYATIN_D_1_C17" },       //行政資金センター受領方法
                { "YAT13", "UYATIN_D_1_C18" },       //行政資金センター電算処理コード

        };

        /// <summary>
        /// KEN01 → C4, KEN02 → C5, then KEN09 → C13, then KEN03 to KEN08 → C7 to C12. C6 is not
        /// used, and KEN09 is the third row despite having the highest number.
        /// </summary>
        readonly String[,] UKENRI_MAPPING = new string[,] {
                { "KEN01", "UKENRI_D_1_C4" },        //種類
                { "KEN02", "UKENRI_D_1_C5" },        //都道府県コード
                { "KEN09", "UKENRI_D_1_C13" },       //都道府県名
                { "KEN03", "UKENRI_D_1_C7" },        //指定番号
                { "KEN04", "UKENRI_D_1_C8" },        //徴収権者コード
                { "KEN05", "UKENRI_D_1_C9" },        //都道府県税事務所等の名称
                { "KEN06", "UKENRI_D_1_C10" },       //徴収方法
                { "KEN07", "UKENRI_D_1_C11" },       //自動振替の場合の手数料
                { "KEN08", "UKENRI_D_1_C12" },       //行政資金センター使用欄

        };

        /// <summary>
        /// Eighteen rows in groups with gaps: SIY01 to SIY04 → C4 to C7, SIY05 to SIY07 → C9 to
        /// C11, SIY08 to SIY10 → C13 to C15. Then SIY17 → C25, SIY11 and SIY12 → C17 and C18, SIY18
        /// → C26, and SIY13 to SIY16 → C20 to C23.
        /// </summary>
        readonly String[,] USIYOU_MAPPING = new string[,] {
                { "SIY01", "USIYOU_D_1_C4" },       //徴収猶予が認められた期間（自）
                { "SIY02", "USIYOU_D_1_C5" },       //徴収猶予が認められた期間（至）
                { "SIY03", "USIYOU_D_1_C6" },       //猶予額
                { "SIY04", "USIYOU_D_1_C7" },       //猶予期間領域数
                { "SIY05", "USIYOU_D_1_C9" },
                { "SIY06", "USIYOU_D_1_C10" },
                { "SIY07", "USIYOU_D_1_C11" },
                { "SIY08", "USIYOU_D_1_C13" },
                { "SIY09", "USIYOU_D_1_C14" },
                { "SIY10", "USIYOU_D_1_C15" },
                { "SIY17", "USIYOU_D_1_C25" },
                { "SIY11", "USIYOU_D_1_C17" },
                { "SIY12", "USIYOU_D_1_C18" },
                { "SIY18", "USIYOU_D_1_C26" },
                { "SIY13", "USIYOU_D_1_C20" },
                { "SIY14", "USIYOU_D_1_C21" },
                { "SIY15", "USIYOU_D_1_C22" },
                { "SIY16", "USIYOU_D_1_C23" },
        };

        /// <summary>
        /// Five rows: EKI01 to EKI05 map in order to UZAEKI_D_1_C4 to C8.
        /// </summary>
        readonly String[,] UZAEKI_MAPPING = new string[,] {
                { "EKI01", "UZAEKI_D_1_C4" },       //商業所得税
                { "EKI02", "UZAEKI_D_1_C5" },       //工業所得税
                { "EKI03", "UZAEKI_D_1_C6" },       //鉱業所得税
                { "EKI04", "UZAEKI_D_1_C7" },       //年月日
                { "EKI05", "UZAEKI_D_1_C8" },       //通知書整理番号
        };

        /// <summary>
        /// Five rows in the same layout as the table above: SON01 to SON05 map in order to
        /// UZASON_D_1_C4 to C8.
        /// </summary>
        readonly String[,] UZASON_MAPPING = new string[,] {
                { "SON01", "UZASON_D_1_C4" },       //商業損金
                { "SON02", "UZASON_D_1_C5" },       //商業損金
                { "SON03", "UZASON_D_1_C6" },       //工業損金
                { "SON04", "UZASON_D_1_C7" },       //年月日
                { "SON05", "UZASON_D_1_C8" },       //通知書整理番号
        };

        /// <summary>
        /// This table and the four after it share one pattern: code TAKnm belongs to table UHOKAn,
        /// and m runs 1 to 4 over columns C4 to C7. Here TAK11 → UHOKA1_D_1_C4 and TAK14 → C7.
        /// </summary>
        readonly String[,] UHOKA1_MAPPING = new string[,] {
                { "TAK11", "UHOKA1_D_1_C4" },       //提出年月
                { "TAK12", "UHOKA1_D_1_C5" },       //受付番号
                { "TAK13", "UHOKA1_D_1_C6" },       //受付（決定）郵便番号
                { "TAK14", "UHOKA1_D_1_C7" },       //受付（決定）都道府県
        };

        /// <summary>
        /// Second in the TAK series: TAK21 to TAK24 → UHOKA2_D_1_C4 to C7, so TAK23 pairs with C6.
        /// </summary>
        readonly String[,] UHOKA2_MAPPING = new string[,] {
                { "TAK21", "UHOKA2_D_1_C4" },       //届出区分
                { "TAK22", "UHOKA2_D_1_C5" },       //申告電子フラグ
                { "TAK23", "UHOKA2_D_1_C6" },       //郵便番号
                { "TAK24", "UHOKA2_D_1_C7" },       //住所（都道府県）

        };

        /// <summary>
        /// Third in the series: TAK31 to TAK34 map to UHOKA3_D_1_C4 to C7.
        /// </summary>
        readonly String[,] UHOKA3_MAPPING = new string[,] {
                { "TAK31", "UHOKA3_D_1_C4" },       //法人番号
                { "TAK32", "UHOKA3_D_1_C5" },       //フリガナ
                { "TAK33", "UHOKA3_D_1_C6" },       //事業所名称
                { "TAK34", "UHOKA3_D_1_C7" },       //屋号
        };

        /// <summary>
        /// Fourth in the series: TAK41 to TAK44 map to UHOKA4_D_1_C4 to C7.
        /// </summary>
        readonly String[,] UHOKA4_MAPPING = new string[,] {
                { "TAK41", "UHOKA4_D_1_C4" },       //区分
                { "TAK42", "UHOKA4_D_1_C5" },       //郵便番号
                { "TAK43", "UHOKA4_D_1_C6" },       //住所
                { "TAK44", "UHOKA4_D_1_C7" },       //氏名
        };

        /// <summary>
        /// Fifth in the series: TAK51 to TAK54 map to UHOKA5_D_1_C4 to C7.
        /// </summary>
        readonly String[,] UHOKA5_MAPPING = new string[,] {
                { "TAK51", "UHOKA5_D_1_C4" },       //自事業年度開始日
                { "TAK52", "UHOKA5_D_1_C5" },       //至事業年度終了日
                { "TAK53", "UHOKA5_D_1_C6" },       //電話番号
                { "TAK54", "UHOKA5_D_1_C7" },       //送付文書数
        };

        /// <summary>
        /// The keys in column 1 start with GGAIKY_T_24, not with this field's prefix. GA001 to
        /// GA010 → row 1, columns 1 to 10; GA011 → column 12, so there is no 1_11. GA034 and GA035
        /// (1_20, 1_21) come before GA018 (1_19). GA019 to GA033 cover row 2, columns 1 to 15.
        /// There is no GA017, which leaves 34 rows.
        /// </summary>
        readonly String[,] GSYUYO_MAPPING = new string[,] {
                { "GA001", "GGAIKY_T_24_1_1" },     // 事業税に使用する均等割額減額申請
                { "GA002", "GGAIKY_T_24_1_2" },     //基準期間超過EDI階層
                { "GA003", "GGAIKY_T_24_1_3" },     // 海上の常設・非常設
                { "GA004", "GGAIKY_T_24_1_4" },     // 陸上の特例
                { "GA005", "GGAIKY_T_24_1_5" },     // 事務所又は事業所以外の事業所等の有無　フラグ
                { "GA006", "GGAIKY_T_24_1_6" },     // 鉱業権税収割－国外の事務所及び事業所等の有無フラグ
                { "GA007", "GGAIKY_T_24_1_7" },     // 鉱業権割の増減額
                { "GA008", "GGAIKY_T_24_1_8" },     // 法人均等割の増減額
                { "GA009", "GGAIKY_T_24_1_9" },     // 海上代理店の有無
                { "GA010", "GGAIKY_T_24_1_10" },    // 看做寄附金の上乗せ対象者フラグ
                { "GA011", "GGAIKY_T_24_1_12" },    // 国外公共企業体の法人税割額
                { "GA012", "GGAIKY_T_24_1_13" },    // 外国税額控除法人税額加算額―付加税
                { "GA013", "GGAIKY_T_24_1_14" },    // 投資簿価修正損金額用
                { "GA014", "GGAIKY_T_24_1_15" },    // 投資簿価修正益金額用
                { "GA015", "GGAIKY_T_24_1_16" },    // 配当等申告特例選択日
                { "GA016", "GGAIKY_T_24_1_17" },    // 配当等申告特例選択日
                { "GA034", "GGAIKY_T_24_1_20" },    //所得割額還付算入控除額・超過税額等
                { "GA035", "GGAIKY_T_24_1_21" },    //個人事業税額
                { "GA018", "GGAIKY_T_24_1_19" },    //特別徴収のみに適用
                { "GA019", "GGAIKY_T_24_2_1" },     // 税理士法人等の判定
                { "GA020", "GGAIKY_T_24_2_2" },     // 税理士法人用自計算税率
                { "GA021", "GGAIKY_T_24_2_3" },     // 税理士法人用国税当初申告額
                { "GA022", "GGAIKY_T_24_2_4" },     // 税理士法人用国税更正請求額
                { "GA023", "GGAIKY_T_24_2_5" },     // 税理士法人用国税修正申告額
                { "GA024", "GGAIKY_T_24_2_6" },     // 税理士法人用国税更生額
                { "GA025", "GGAIKY_T_24_2_7" },     // 税理士法人区分用区分計法人税額
                { "GA026", "GGAIKY_T_24_2_8" },     // 保険会社用自計算による保険料収入額等
                { "GA027", "GGAIKY_T_24_2_9" },     // 保険会社用国税当初申告額又は修正申告額
                { "GA028", "GGAIKY_T_24_2_10" },    // 保険会社用国税更生額
                { "GA029", "GGAIKY_T_24_2_11" },    // 保険会社保険料等収入金額等の計
                { "GA030", "GGAIKY_T_24_2_12" },    // 外国税額控除適用後のその他の通算後所得金額等に対する税額
                { "GA031", "GGAIKY_T_24_2_13" },    // 特別法人の判定
                { "GA032", "GGAIKY_T_24_2_14" },    // 特別法人用自計算による所得金額
                { "GA033", "GGAIKY_T_24_2_15" },    // 特別法人用都計算則33条の2
        };


        /// <summary>
        /// Codes GB001 to GB123 run in order against GGAIKY_T_39_row_column keys, the same prefix
        /// as the table above but with 39 instead of 24. Columns skip _14, going from _13 straight
        /// to _15. Rows do not fill in one direction: GB002 to GB006 step down rows 2 to 5 and 9 at
        /// column 1, then GB007 moves across row 2.
        /// </summary>
        readonly String[,] GTKURI_MAPPING = new string[,] {
                { "GB001", "GGAIKY_T_39_1_2" },     //所得金額等に対する課税標準の合計額又は年税額
                { "GB002", "GGAIKY_T_39_2_1" },     //法人税又は個別税額超過税額(1)
                { "GB003", "GGAIKY_T_39_3_1" },     //法人税又は個別税額超過税額(2)
                { "GB004", "GGAIKY_T_39_4_1" },     //法人税又は個別税額超過税額(3)
                { "GB005", "GGAIKY_T_39_5_1" },     //法人税又は個別税額超過税額(4)
                { "GB006", "GGAIKY_T_39_9_1" },     //法人税又は個別税額超過税額(5)
                { "GB007", "GGAIKY_T_39_2_2" },     //相当税額超過税額(1)
                { "GB008", "GGAIKY_T_39_2_3" },     //相当税額超過税額(2)
                { "GB009", "GGAIKY_T_39_2_4" },     //相当税額超過税額(3)
                { "GB010", "GGAIKY_T_39_2_5" },     //相当税額超過税額(4)
                { "GB011", "GGAIKY_T_39_2_6" },     //相当税額超過税額(5)
                { "GB012", "GGAIKY_T_39_2_7" },     //付加価値超過税額(1)
                { "GB013", "GGAIKY_T_39_2_8" },     //付加価値超過税額(2)
                { "GB014", "GGAIKY_T_39_2_9" },     //付加価値超過税額(3)
                { "GB015", "GGAIKY_T_39_2_10" },    //付加価値超過税額(4)
                { "GB016", "GGAIKY_T_39_2_11" },    //付加価値超過税額(5)
                { "GB017", "GGAIKY_T_39_2_12" },    //資本割超過税額(1)
                { "GB018", "GGAIKY_T_39_2_13" },    //資本割超過税額(2)
                { "GB019", "GGAIKY_T_39_2_15" },    //資本割超過税額(3)
                { "GB020", "GGAIKY_T_39_3_2" },     //資本割超過税額(4)
                { "GB021", "GGAIKY_T_39_3_3" },     //資本割超過税額(5)
                { "GB022", "GGAIKY_T_39_3_4" },     //所得割超過税額(1)
                { "GB023", "GGAIKY_T_39_3_5" },     //所得割超過税額(2)
                { "GB024", "GGAIKY_T_39_3_6" },     //所得割超過税額(3)
                { "GB025", "GGAIKY_T_39_3_7" },     //所得割超過税額(4)
                { "GB026", "GGAIKY_T_39_3_8" },     //所得割超過税額(5)
                { "GB027", "GGAIKY_T_39_3_9" },     //均等割超過税額(1)
                { "GB028", "GGAIKY_T_39_3_10" },    //均等割超過税額(2)
                { "GB029", "GGAIKY_T_39_3_11" },    //均等割超過税額(3)
                { "GB030", "GGAIKY_T_39_3_12" },    //均等割超過税額(4)
                { "GB031", "GGAIKY_T_39_3_13" },    //均等割超過税額(5)
                { "GB032", "GGAIKY_T_39_3_15" },    //所得金額等に対する課税標準予定額
                { "GB033", "GGAIKY_T_39_4_2" },     //還付金(1)
                { "GB034", "GGAIKY_T_39_4_3" },     //還付金(2)
                { "GB035", "GGAIKY_T_39_4_4" },     //還付金(3)
                { "GB036", "GGAIKY_T_39_4_5" },     //還付金(4)
                { "GB037", "GGAIKY_T_39_4_6" },     //還付金(5)
                { "GB038", "GGAIKY_T_39_4_7" },     //法人税割額
                { "GB039", "GGAIKY_T_39_4_8" },     //附帯税額(1)
                { "GB040", "GGAIKY_T_39_4_9" },     //附帯税額(2)
                { "GB041", "GGAIKY_T_39_4_10" },    //附帯税額(3)
                { "GB042", "GGAIKY_T_39_4_11" },    //附帯税額(4)
                { "GB043", "GGAIKY_T_39_4_12" },    //附帯税額(5)
                { "GB044", "GGAIKY_T_39_4_13" },    //差引追加徴収税額
                { "GB045", "GGAIKY_T_39_4_15" },    //算定額
                { "GB046", "GGAIKY_T_39_5_2" },     //仮計
                { "GB047", "GGAIKY_T_39_5_3" },     //差引過不足額(2)
                { "GB048", "GGAIKY_T_39_5_4" },     //差引過不足額(3)
                { "GB049", "GGAIKY_T_39_5_5" },     //差引過不足額(4)
                { "GB050", "GGAIKY_T_39_5_6" },     //差引過不足額(5)
                { "GB051", "GGAIKY_T_39_5_7" },     //交付額(1)
                { "GB052", "GGAIKY_T_39_5_8" },     //交付額(2)
                { "GB053", "GGAIKY_T_39_5_9" },     //交付額(3)
                { "GB054", "GGAIKY_T_39_5_10" },    //交付額(4)
                { "GB055", "GGAIKY_T_39_5_11" },    //交付額(5)
                { "GB056", "GGAIKY_T_39_5_12" },    //法人税割概算額及び見積累積額
                { "GB057", "GGAIKY_T_39_5_13" },    //均等割概算額及び見積累積額
                { "GB058", "GGAIKY_T_39_5_15" },    //差引過不足額又は差引予定額
                { "GB059", "GGAIKY_T_39_6_2" },     //概算納付額(1)
                { "GB060", "GGAIKY_T_39_6_3" },     //概算納付額(2)
                { "GB061", "GGAIKY_T_39_6_4" },     //概算納付額(3)
                { "GB062", "GGAIKY_T_39_6_5" },     //概算納付額(4)
                { "GB063", "GGAIKY_T_39_6_6" },     //概算納付額(5)
                { "GB064", "GGAIKY_T_39_6_7" },     //超過税額合計(1)
                { "GB065", "GGAIKY_T_39_6_8" },     //超過税額合計(2)
                { "GB066", "GGAIKY_T_39_6_9" },     //超過税額合計(3)
                { "GB067", "GGAIKY_T_39_6_10" },    //超過税額合計(4)
                { "GB068", "GGAIKY_T_39_6_11" },    //超過税額合計(5)
                { "GB069", "GGAIKY_T_39_6_12" },    //超過税額合計(6)
                { "GB070", "GGAIKY_T_39_6_13" },    //特別法人の特例による差引納付額
                { "GB071", "GGAIKY_T_39_6_15" },    //概算税額の見積累積額
                { "GB072", "GGAIKY_T_39_7_2" },     //附帯税額(1)
                { "GB073", "GGAIKY_T_39_7_3" },     //附帯税額(2)
                { "GB074", "GGAIKY_T_39_7_4" },     //附帯税額(3)
                { "GB075", "GGAIKY_T_39_7_5" },     //附帯税額(4)
                { "GB076", "GGAIKY_T_39_7_6" },     //附帯税額(5)
                { "GB077", "GGAIKY_T_39_7_7" },     //加算税額(6)
                { "GB078", "GGAIKY_T_39_7_8" },     //加算税額(7)
                { "GB079", "GGAIKY_T_39_7_9" },     //減額税額(1)
                { "GB080", "GGAIKY_T_39_7_10" },    //減額税額(2)
                { "GB081", "GGAIKY_T_39_7_11" },    //減額税額(3)
                { "GB082", "GGAIKY_T_39_7_12" },    //還付金
                { "GB083", "GGAIKY_T_39_7_13" },    //差引追加徴収税額又は差引予定納付額
                { "GB084", "GGAIKY_T_39_7_15" },    //基準資本金等の額及び基準所得
                { "GB085", "GGAIKY_T_39_8_2" },     //算定対象となる付加価値額
                { "GB086", "GGAIKY_T_39_8_3" },     //付加価値割額
                { "GB087", "GGAIKY_T_39_8_4" },     //算定対象となる所得
                { "GB088", "GGAIKY_T_39_8_5" },     //資本割額
                { "GB089", "GGAIKY_T_39_8_6" },     //所得割額
                { "GB090", "GGAIKY_T_39_8_7" },     //均等割額
                { "GB091", "GGAIKY_T_39_8_8" },     //特別法人の特例適用額　込
                { "GB092", "GGAIKY_T_39_8_9" },     //事務所等の数又は均等割額
                { "GB093", "GGAIKY_T_39_8_10" },    //法人税割額
                { "GB094", "GGAIKY_T_39_8_11" },    //利子割額又は配当割額
                { "GB095", "GGAIKY_T_39_8_12" },
                { "GB096", "GGAIKY_T_39_8_13" },    //法人税割額標準税率適用額　込
                { "GB097", "GGAIKY_T_39_8_15" },    //概算税額（基準額含む）等若しくは外付遅延金利加算額
                { "GB098", "GGAIKY_T_39_9_2" },     //横配分対象所得金額
                { "GB099", "GGAIKY_T_39_9_3" },     //法人税占める割合者（どん）
                { "GB100", "GGAIKY_T_39_9_4" },     //納付すべき法人税額
                { "GB101", "GGAIKY_T_39_9_5" },     //事業税額
                { "GB102", "GGAIKY_T_39_9_6" },     //修正控除対象額
                { "GB103", "GGAIKY_T_39_9_7" },     //修正控除対象額調整額
                { "GB104", "GGAIKY_T_39_9_8" },     //法人税割額標準税率適用額
                { "GB105", "GGAIKY_T_39_9_9" },     //特別法人の特例適用額
                { "GB106", "GGAIKY_T_39_9_10" },    //利子割額
                { "GB107", "GGAIKY_T_39_9_11" },    //配当割額
                { "GB108", "GGAIKY_T_39_9_12" },    //株式転換型交付金額
                { "GB109", "GGAIKY_T_39_9_13" },    //特別法人の特例による差引納付額計算欄
                { "GB110", "GGAIKY_T_39_9_15" },    //拠出金額
                { "GB111", "GGAIKY_T_39_10_2" },    //基準額
                { "GB112", "GGAIKY_T_39_10_3" },    //従として課する異版に係る地方税
                { "GB113", "GGAIKY_T_39_10_4" },    //利子等課税額
                { "GB114", "GGAIKY_T_39_10_5" },    //個別方式　集金計算額
                { "GB115", "GGAIKY_T_39_10_6" },    //国税当初申告額加算額
                { "GB116", "GGAIKY_T_39_10_7" },    //公社等の特例法に基づく公益活動参入に係る企業組合の額
                { "GB117", "GGAIKY_T_39_10_8" },    //都計算則33の2
                { "GB118", "GGAIKY_T_39_10_9" },    // 金融商品投資に関する簿価修正相当損金額
                { "GB119", "GGAIKY_T_39_10_10" },   // 投資簿価修正調整益金額
                { "GB120", "GGAIKY_T_39_10_11" },   //国外事業所等帰属法人税配賦額
                { "GB121", "GGAIKY_T_39_10_12" },   //国外事業所等帰属法人税配賦額計算期超過税額用
                { "GB122", "GGAIKY_T_39_10_13" },   //標準課税所得金額又は税額
                { "GB123", "GGAIKY_T_39_10_15" },   //利子等及び配当等申告額
        };
        #endregion

    }
}
