/*
 * Holds part of a dialog form's class: a header row and a field-code list for each of 28 tables,
 * the data and calc helper fields, and the designer-declared controls. The controls are a folder
 * picker, load-option and file-type choices, and one checkbox per table. Each table has a
 * *_TITLE_CSV constant and an *_IDENTIFIER_CSV constant under the same suffix. In every pair
 * checked below, both lists have the same number of entries, so the nth header sits at the same
 * position as the nth code. Several code lists are not in numeric order, so position, not code
 * number, decides which header a code sits beside.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// FormTextIO の概要の説明です。
	/// </summary>
	public partial class FormTextIO : FormDialogBaseUchi
	{
		private const int PROGRESS_INCREMENT = 3;
		private const string FINAL_ID = "GGAIKY";
		/// <summary>
		/// Japanese header row for the YK table: six columns, matching the six codes YK01 to YK06.
		/// </summary>
		private const string UYOKIN_TITLE_CSV = "金融機関名,支店名,預貯金種類,口座番号,期末現在高,摘要";
		/// <summary>
		/// Sixteen headers against sixteen UT codes. The third header, 振出年号, sits beside UT15 and
		/// the seventh, 支払年号, beside UT16, not beside UT03 and UT07.
		/// </summary>
		private const string UUKETE_TITLE_CSV = "区分,振出人,振出年号,振出年,振出月,振出日,支払年号,支払年,支払月,支払日,支払銀行名,支払銀行支店名,金額,割引銀行名等,割引銀行支店名,摘要";
		/// <summary>
		/// Same text as UKAIKA_TITLE_CSV. The two tables are told apart only by their code lists,
		/// UR and MH.
		/// </summary>
		private const string UURIKA_TITLE_CSV = "科目,相手先名称（氏名）,相手先所在地（住所）,期末現在高,摘要";
		private const string UKARIB_TITLE_CSV = "科目,相手先名称（氏名）,相手先所在地（住所）,関係,期末現在高,摘要";
		/// <summary>
		/// Seven headers against KT01 to KT06 plus KT08. KT07 is absent, so 担保の内容 in seventh place
		/// pairs with KT08.
		/// </summary>
		private const string UKASIT_TITLE_CSV = "貸付先,貸付先所在地,関係,期末現在高,受取利息額,利率,担保の内容";
		private const string UTANAO_TITLE_CSV = "科目,品目,数量,単位,単価,期末現在高,摘要";
		/// <summary>
		/// Seventeen headers. The seventh, 異動年月日（年号）, lines up with YS17 in the identifier list
		/// rather than with YS07.
		/// </summary>
		private const string UYUUKA_TITLE_CSV = "区分,種類・銘柄,期末数量,期末数量（単位）,時価評価前簿価,金額,異動年月日（年号）,異動年月日（年）,異動年月日（月）,異動年月日（日）,異動事由,期中異動・数量,数量（単位）,期中異動・金額,取引先の名称（氏名）,取引先の所在地（住所）,摘要";
		/// <summary>
		/// Seventeen headers. The sixth, 異動年月日（年号）, lines up with KS17, and KS06 onward move one
		/// place right.
		/// </summary>
		private const string UKOTEI_TITLE_CSV = "種類・構造,物件の所在地,用途,面積,期末現在高,異動年月日（年号）,異動年月日（年）,異動年月日（月）,異動年月日（日）,異動事由,価額,直前帳簿価額,物件取得年月（年号）,物件取得年月（年）,物件取得年月（月）,取引先の名称,取引先の所在地";
		/// <summary>
		/// Thirteen headers. The era columns for 振出年月日 and 支払期日 line up with ST12 and ST13, which
		/// sit at positions two and six of the code list.
		/// </summary>
		private const string USITEG_TITLE_CSV = "支払先,振出年月日（年号）,振出年月日（年）,振出年月日（月）,振出年月日（日）,支払期日（年号）,支払期日（年）,支払期日（月）,支払期日（日）,支払銀行名,支店名,金額,摘要";
		private const string UKAIKA_TITLE_CSV = "科目,相手先名称（氏名）,相手先所在地（住所）,期末現在高,摘要";
		private const string UKARIU_TITLE_CSV = "科目,名称（氏名）,所在地（住所）,関係,期末現在高,摘要";
		/// <summary>
		/// Five headers. The leading era column 年月分（年号） pairs with SA05, which comes first in the
		/// code list.
		/// </summary>
		private const string UGENSE_TITLE_CSV = "年月分（年号）,年月分（年）,年月分（月）,所得の種類,期末現在高";
		/// <summary>
		/// Eight headers against SK01 to SK07 and SK09. There is no SK08, so the last header,
		/// 担保の内容, pairs with SK09.
		/// </summary>
		private const string UKARII_TITLE_CSV = "区分,借入先,所在地（住所）,関係,期末現在高,支払利子額,利率,担保の内容";
		private const string UTOTIU_TITLE_CSV = "区分,商品の所在地,地目,総面積,売上年月（年号）,売上年月（年）,売上年月（月）,商品取得年（年号）,商品取得年（年）,売上先名称（氏名）,売上先所在地（住所）,売上面積,売上金額,仲介手数料";
		private const string UURIAG_TITLE_CSV = "事業所の名称,所在地,責任者氏名,関係,源泉納付署,事業等内容,売上高,期末棚卸高,従業員数,摘要";
		private const string UHOUSY_TITLE_CSV = "役職名,担当業務,氏名,関係,住所,常・非,役員給与の内訳使用人職務分,職務分以外定期同額分,職務分以外事前届出分,職務分以外業績連動分,職務分以外その他,退職給与,人件費総額役員給与,人件費総額給与手当,人件費総額賃金手当,代表者及びその家族役員給与,代表者及びその家族給与手当,代表者及びその家族賃金手当";
		/// <summary>
		/// Fifteen headers. The start and end era columns, in sixth and tenth place, line up with
		/// YAT14 and YAT15.
		/// </summary>
		private const string UYATIN_TITLE_CSV = "区分,借地（借家）物件の用途,所在地,貸主の名称（氏名）,貸主の所在地（住所）,支払対象開始期間（年号）,支払対象開始期間（年）,支払対象開始期間（月）,支払対象開始期間（日）,支払対象終了期間（年号）,支払対象終了期間（年）,支払対象終了期間（月）,支払対象終了期間（日）,支払賃借料,摘要";
		private const string UKENRI_TITLE_CSV = "支払先の名称（氏名）,支払先の所在地（住所）,支払年月日（年号）,支払年月日（年）,支払年月日（月）,支払年月日（日）,支払金額,権利金等の内容,摘要";
		/// <summary>
		/// Eighteen headers. The era columns of the 使用料等対象 start and end periods, in 11th and 14th
		/// place, line up with SIY17 and SIY18.
		/// </summary>
		private const string USIYOU_TITLE_CSV = "名称(上段),名称(下段),支払先の名称（氏名）,支払先の所在地（住所）,契約開始期間（年号）,契約開始期間（年）,契約開始期間（月）,契約終了期間（年号）,契約終了期間（年）,契約終了期間（月）,使用料等対象開始期間（年号）,使用料等対象開始期間（年）,使用料等対象開始期間（月）,使用料等対象終了期間（年号）,使用料等対象終了期間（年）,使用料等対象終了期間（月）,使用料等支払金額,摘要";
		private const string UZAEKI_TITLE_CSV = "科目,取引の内容,相手先名称（氏名）,相手先所在地（住所）,金額";
		/// <summary>
		/// Same text as UZAEKI_TITLE_CSV. The EKI and SON code lists are the only difference
		/// between the two tables.
		/// </summary>
		private const string UZASON_TITLE_CSV = "科目,取引の内容,相手先名称（氏名）,相手先所在地（住所）,金額";
		/// <summary>
		/// The five UHOKA header rows are identical text. Only their code prefixes TAK1x to TAK5x
		/// separate them.
		/// </summary>
		private const string UHOKA1_TITLE_CSV = "科目,項目,金額,摘要";
		private const string UHOKA2_TITLE_CSV = "科目,項目,金額,摘要";
		private const string UHOKA3_TITLE_CSV = "科目,項目,金額,摘要";
		private const string UHOKA4_TITLE_CSV = "科目,項目,金額,摘要";
		private const string UHOKA5_TITLE_CSV = "科目,項目,金額,摘要";
		/// <summary>
		/// Thirty-four headers. 特別利益 and 特別損失, in 17th and 18th place, line up with GA034 and
		/// GA035, and 税引前当期損益 lines up with GA018. No GA017 appears.
		/// </summary>
		private const string GSYUYO_TITLE_CSV = "売上高,兼業売上高,売上原価,売上原価のうち 期首棚卸高,売上原価のうち 原材料費,売上原価のうち 労務費,売上原価のうち 外注費,売上原価のうち 期末棚卸高,売上原価のうち 減価償却費,売上原価のうち 地代家賃等,販管費のうち 役員報酬,販管費のうち 従業員給料,販管費のうち 交際費,販管費のうち 減価償却費,販管費のうち 地代家賃等,営業損益,特別利益,特別損失,税引前当期損益,資産の部合計,現金預金,受取手形,売掛金,棚卸資産（未成工事支出金）,貸付金,建物,機械装置,車両・船舶,土地,負債の部合計,支払手形,買掛金,個人借入金,その他借入金";
		/// <summary>
		/// Verbatim string with no escapes inside, so the @ prefix changes nothing. It has 6
		/// leading headers plus 9 groups of 13, each group being 12 monthly rows and one
		/// prior-period column: 6 + 9 × 13 = 123 columns, matching GB001 to GB123.
		/// </summary>
		private const string GTKURI_TITLE_CSV = @"月 1行目,売上（収入）金額科目1,売上（収入）金額科目2,仕入金額科目1,仕入金額科目2,任意項目,売上（収入）金額1 1行目,売上（収入）金額1 2行目,売上（収入）金額1 3行目,売上（収入）金額1 4行目,売上（収入）金額1 5行目,売上（収入）金額1 6行目,売上（収入）金額1 7行目,売上（収入）金額1 8行目,売上（収入）金額1 9行目,売上（収入）金額1 10行目,売上（収入）金額1 11行目,売上（収入）金額1 12行目,前期売上（収入）金額1,売上（収入）金額2 1行目,売上（収入）金額2 2行目,売上（収入）金額2 3行目,売上（収入）金額2 4行目,売上（収入）金額2 5行目,売上（収入）金額2 6行目,売上（収入）金額2 7行目,売上（収入）金額2 8行目,売上（収入）金額2 9行目,売上（収入）金額2 10行目,売上（収入）金額2 11行目,売上（収入）金額2 12行目,前期売上（収入）金額2,仕入金額1 1行目,仕入金額1 2行目,仕入金額1 3行目,仕入金額1 4行目,仕入金額1 5行目,仕入金額1 6行目,仕入金額1 7行目,仕入金額1 8行目,仕入金額1 9行目,仕入金額1 10行目,仕入金額1 11行目,仕入金額1 12行目,前期仕入金額1,仕入金額2 1行目,仕入金額2 2行目,仕入金額2 3行目,仕入金額2 4行目,仕入金額2 5行目,仕入金額2 6行目,仕入金額2 7行目,仕入金額2 8行目,仕入金額2 9行目,仕入金額2 10行目,仕入金額2 11行目,仕入金額2 12行目,前期仕入金額2,外注費 1行目,外注費 2行目,外注費 3行目,外注費 4行目,外注費 5行目,外注費 6行目,外注費 7行目,外注費 8行目,外注費 9行目,外注費 10行目,外注費 11行目,外注費 12行目,前期外注費,人件費 1行目,人件費 2行目,人件費 3行目,人件費 4行目,人件費 5行目,人件費 6行目,人件費 7行目,人件費 8行目,人件費 9行目,人件費 10行目,人件費 11行目,人件費 12行目,前期人件費,源泉徴収税額 1行目,源泉徴収税額 2行目,源泉徴収税額 3行目,源泉徴収税額 4行目,源泉徴収税額 5行目,源泉徴収税額 6行目,源泉徴収税額 7行目,源泉徴収税額 8行目,源泉徴収税額 9行目,源泉徴収税額 10行目,源泉徴収税額 11行目,源泉徴収税額 12行目,前期源泉徴収税額,任意項目金額 1行目,任意項目金額 2行目,任意項目金額 3行目,任意項目金額 4行目,任意項目金額 5行目,任意項目金額 6行目,任意項目金額 7行目,任意項目金額 8行目,任意項目金額 9行目,任意項目金額 10行目,任意項目金額 11行目,任意項目金額 12行目,前期任意項目金額,月末従事員数 1行目,月末従事員数 2行目,月末従事員数 3行目,月末従事員数 4行目,月末従事員数 5行目,月末従事員数 6行目,月末従事員数 7行目,月末従事員数 8行目,月末従事員数 9行目,月末従事員数 10行目,月末従事員数 11行目,月末従事員数 12行目,前期月末従事員数";
		private const string UYOKIN_IDENTIFIER_CSV = "YK01,YK02,YK03,YK04,YK05,YK06";
		private const string UUKETE_IDENTIFIER_CSV = "UT01,UT02,UT15,UT03,UT04,UT05,UT16,UT06,UT07,UT08,UT09,UT10,UT11,UT12,UT13,UT14";
		private const string UURIKA_IDENTIFIER_CSV = "UR01,UR02,UR03,UR04,UR05";
		private const string UKARIB_IDENTIFIER_CSV = "RB01,RB02,RB03,RB04,RB05,RB06";
		private const string UKASIT_IDENTIFIER_CSV = "KT01,KT02,KT03,KT04,KT05,KT06,KT08";
		private const string UTANAO_IDENTIFIER_CSV = "TN01,TN02,TN03,TN04,TN05,TN06,TN07";
		private const string UYUUKA_IDENTIFIER_CSV = "YS01,YS02,YS03,YS04,YS05,YS06,YS17,YS07,YS08,YS09,YS10,YS11,YS12,YS13,YS14,YS15,YS16";
		private const string UKOTEI_IDENTIFIER_CSV = "KS01,KS02,KS03,KS04,KS05,KS17,KS06,KS07,KS08,KS09,KS10,KS11,KS12,KS13,KS14,KS15,KS16";
		private const string USITEG_IDENTIFIER_CSV = "ST01,ST12,ST02,ST03,ST04,ST13,ST05,ST06,ST07,ST08,ST09,ST10,ST11";
		private const string UKAIKA_IDENTIFIER_CSV = "MH01,MH02,MH03,MH04,MH05";
		private const string UKARIU_IDENTIFIER_CSV = "RU01,RU02,RU03,RU04,RU05,RU06";
		private const string UGENSE_IDENTIFIER_CSV = "SA05,SA01,SA02,SA03,SA04";
		private const string UKARII_IDENTIFIER_CSV = "SK01,SK02,SK03,SK04,SK05,SK06,SK07,SK09";
		/// <summary>
		/// TOU14 sits in fifth place, beside 売上年月（年号）. The remaining codes continue from TOU05 in
		/// sixth place.
		/// </summary>
		private const string UTOTIU_IDENTIFIER_CSV = "TOU01,TOU02,TOU03,TOU04,TOU14,TOU05,TOU06,TOU07,TOU08,TOU09,TOU10,TOU11,TOU12,TOU13";
		/// <summary>
		/// Ten codes for ten headers. UAG10 is skipped, so 摘要 in tenth place pairs with UAG11.
		/// </summary>
		private const string UURIAG_IDENTIFIER_CSV = "UAG01,UAG02,UAG03,UAG04,UAG05,UAG06,UAG07,UAG08,UAG09,UAG11";
		private const string UHOUSY_IDENTIFIER_CSV = "HOS01,HOS02,HOS03,HOS04,HOS05,HOS06,HOS07,HOS08,HOS09,HOS10,HOS11,HOS12,HOS13,HOS14,HOS15,HOS16,HOS17,HOS18";
		private const string UYATIN_IDENTIFIER_CSV = "YAT01,YAT02,YAT03,YAT04,YAT05,YAT14,YAT06,YAT07,YAT08,YAT15,YAT09,YAT10,YAT11,YAT12,YAT13";
		/// <summary>
		/// KEN09 sits third, pairing with 支払年月日（年号）. The codes after it run from KEN03.
		/// </summary>
		private const string UKENRI_IDENTIFIER_CSV = "KEN01,KEN02,KEN09,KEN03,KEN04,KEN05,KEN06,KEN07,KEN08";
		private const string USIYOU_IDENTIFIER_CSV = "SIY01,SIY02,SIY03,SIY04,SIY05,SIY06,SIY07,SIY08,SIY09,SIY10,SIY17,SIY11,SIY12,SIY18,SIY13,SIY14,SIY15,SIY16";
		private const string UZAEKI_IDENTIFIER_CSV = "EKI01,EKI02,EKI03,EKI04,EKI05";
		private const string UZASON_IDENTIFIER_CSV = "SON01,SON02,SON03,SON04,SON05";
		/// <summary>
		/// The five TAK lists each have four codes, one for each of the four shared headers 科目, 項目,
		/// 金額 and 摘要.
		/// </summary>
		private const string UHOKA1_IDENTIFIER_CSV = "TAK11,TAK12,TAK13,TAK14";
		private const string UHOKA2_IDENTIFIER_CSV = "TAK21,TAK22,TAK23,TAK24";
		private const string UHOKA3_IDENTIFIER_CSV = "TAK31,TAK32,TAK33,TAK34";
		private const string UHOKA4_IDENTIFIER_CSV = "TAK41,TAK42,TAK43,TAK44";
		private const string UHOKA5_IDENTIFIER_CSV = "TAK51,TAK52,TAK53,TAK54";
		private const string GSYUYO_IDENTIFIER_CSV = "GA001,GA002,GA003,GA004,GA005,GA006,GA007,GA008,GA009,GA010,GA011,GA012,GA013,GA014,GA015,GA016,GA034,GA035,GA018,GA019,GA020,GA021,GA022,GA023,GA024,GA025,GA026,GA027,GA028,GA029,GA030,GA031,GA032,GA033";
		/// <summary>
		/// GB codes run without gaps from GB001 to GB123, so the nth code pairs with the nth GTKURI
		/// header in order.
		/// </summary>
		private const string GTKURI_IDENTIFIER_CSV = "GB001,GB002,GB003,GB004,GB005,GB006,GB007,GB008,GB009,GB010,GB011,GB012,GB013,GB014,GB015,GB016,GB017,GB018,GB019,GB020,GB021,GB022,GB023,GB024,GB025,GB026,GB027,GB028,GB029,GB030,GB031,GB032,GB033,GB034,GB035,GB036,GB037,GB038,GB039,GB040,GB041,GB042,GB043,GB044,GB045,GB046,GB047,GB048,GB049,GB050,GB051,GB052,GB053,GB054,GB055,GB056,GB057,GB058,GB059,GB060,GB061,GB062,GB063,GB064,GB065,GB066,GB067,GB068,GB069,GB070,GB071,GB072,GB073,GB074,GB075,GB076,GB077,GB078,GB079,GB080,GB081,GB082,GB083,GB084,GB085,GB086,GB087,GB088,GB089,GB090,GB091,GB092,GB093,GB094,GB095,GB096,GB097,GB098,GB099,GB100,GB101,GB102,GB103,GB104,GB105,GB106,GB107,GB108,GB109,GB110,GB111,GB112,GB113,GB114,GB115,GB116,GB117,GB118,GB119,GB120,GB121,GB122,GB123";
		private Hand.Fendevio.Lambda.DataManager D;
		private Hand.Fendevio.Lambda.CalcManager C;

		#region Windows フォーム デザイナによって生成されたコード 
		/// <summary>
		/// Container for designer-created components, handed over when the form is torn down.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Folder picker dialog, declared next to the folder group box, its label and the button
		/// that sits in that group.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.GroupBox group_SelectFolder;
		private System.Windows.Forms.Label label_Directory;
		private System.Windows.Forms.Button button_SelectDir;
		private System.Windows.Forms.GroupBox group_LoadOption;
		/// <summary>
		/// Options in the load group box. What they control is decided by code that reads their
		/// Checked state.
		/// </summary>
		private System.Windows.Forms.CheckBox check_TopTitle;
		private System.Windows.Forms.CheckBox check_DeleteLoad;
		/// <summary>
		/// One checkbox per table. Each suffix repeats the suffix of exactly one title/identifier
		/// constant pair, 28 in all, including the five UHOKA tables and the two G tables.
		/// </summary>
		private System.Windows.Forms.CheckBox check_UKARIB;
		private System.Windows.Forms.CheckBox check_UURIKA;
		private System.Windows.Forms.CheckBox check_UUKETE;
		private System.Windows.Forms.CheckBox check_UYOKIN;
		private System.Windows.Forms.GroupBox group_FileType;
		/// <summary>
		/// Two radio buttons in one group box, named for plain text and CSV output. Only one can be
		/// checked at a time.
		/// </summary>
		private System.Windows.Forms.RadioButton radio_Text;
		private System.Windows.Forms.RadioButton radio_CSV;
		private System.Windows.Forms.CheckBox check_UGENSE;
		private System.Windows.Forms.CheckBox check_UKARII;
		private System.Windows.Forms.CheckBox check_UKARIU;
		private System.Windows.Forms.CheckBox check_UKAIKA;
		private System.Windows.Forms.CheckBox check_USITEG;
		private System.Windows.Forms.CheckBox check_UKASIT;
		private System.Windows.Forms.CheckBox check_UTANAO;
		private System.Windows.Forms.CheckBox check_UKOTEI;
		private System.Windows.Forms.CheckBox check_UYUUKA;
		private System.Windows.Forms.CheckBox check_UHOKA2;
		private System.Windows.Forms.CheckBox check_UHOKA1;
		private System.Windows.Forms.CheckBox check_UHOKA3;
		private System.Windows.Forms.CheckBox check_UHOKA4;
		private System.Windows.Forms.CheckBox check_UHOKA5;
		private System.Windows.Forms.CheckBox check_UKENRI;
		private System.Windows.Forms.CheckBox check_USIYOU;
		private System.Windows.Forms.CheckBox check_UZASON;
		private System.Windows.Forms.CheckBox check_UZAEKI;
		private System.Windows.Forms.CheckBox check_UURIAG;
		private System.Windows.Forms.CheckBox check_UTOTIU;
		private System.Windows.Forms.CheckBox check_UHOUSY;
		private System.Windows.Forms.CheckBox check_UYATIN;
		private System.Windows.Forms.CheckBox check_GTKURI;
		private System.Windows.Forms.CheckBox check_GSYUYO;
		/// <summary>
		/// Button whose name suggests selecting all table checkboxes at once. Its handler is not
		/// part of this declaration list.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton buttonAllSelect;
		/// <summary>
		/// Tab control with one shared-controls page and three page controls. Which checkboxes sit
		/// on which page is set in the designer layout.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    
		#endregion
	}
}
