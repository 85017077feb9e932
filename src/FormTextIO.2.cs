namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// FormTextIO の概要の説明です。
	/// </summary>
	public partial class FormTextIO : FormDialogBaseUchi
	{
		#region "情報定義テーブル固定文字列"
		/// <summary>
		/// Every table here has the same shape: column 0 holds the output item code and column 1
		/// the field name on the matching statement. Rows are paired by position, so never edit one
		/// column alone. readonly only stops the field from being reassigned. The array elements
		/// can still be overwritten by any caller, because the field is public.
		/// </summary>
		public readonly string[,] UYOKIN_MAPPING = {{"YK01","UYOKIN_D_1_C4"},{"YK02","UYOKIN_D_1_C5"},
													   {"YK03","UYOKIN_D_1_C6"},{"YK04","UYOKIN_D_1_C7"},
													   {"YK05","UYOKIN_D_1_C8"},{"YK06","UYOKIN_D_1_C9"}};
		/// <summary>
		/// The rows are not in code order. UT15 (C20) sits between UT02 and UT03, and UT16 (C21)
		/// between UT05 and UT06. C6 and C10 have no entry. Keep the row order as written, because
		/// neither the code nor the column number tells you a row's position.
		/// </summary>
		public readonly string[,] UUKETE_MAPPING = {{"UT01","UUKETE_D_1_C4"},{"UT02","UUKETE_D_1_C5"},
													   {"UT15","UUKETE_D_1_C20"},{"UT03","UUKETE_D_1_C7"},
													   {"UT04","UUKETE_D_1_C8"},{"UT05","UUKETE_D_1_C9"},
													   {"UT16","UUKETE_D_1_C21"},{"UT06","UUKETE_D_1_C11"},
													   {"UT07","UUKETE_D_1_C12"},{"UT08","UUKETE_D_1_C13"},
													   {"UT09","UUKETE_D_1_C14"},{"UT10","UUKETE_D_1_C15"},
													   {"UT11","UUKETE_D_1_C16"},{"UT12","UUKETE_D_1_C17"},
													   {"UT13","UUKETE_D_1_C18"},{"UT14","UUKETE_D_1_C19"}};
		/// <summary>
		/// Codes UR01 to UR05 map in step to columns C4 to C8.
		/// </summary>
		public readonly string[,] UURIKA_MAPPING = {{"UR01","UURIKA_D_1_C4"},{"UR02","UURIKA_D_1_C5"},
													   {"UR03","UURIKA_D_1_C6"},{"UR04","UURIKA_D_1_C7"},
													   {"UR05","UURIKA_D_1_C8"}};
		/// <summary>
		/// Codes RB01 to RB06 map in step to columns C4 to C9.
		/// </summary>
		public readonly string[,] UKARIB_MAPPING = {{"RB01","UKARIB_D_1_C4"},{"RB02","UKARIB_D_1_C5"},
													   {"RB03","UKARIB_D_1_C6"},{"RB04","UKARIB_D_1_C7"},
													   {"RB05","UKARIB_D_1_C8"},{"RB06","UKARIB_D_1_C9"}};
		/// <summary>
		/// There is no KT07 code and no C10 column, so KT08 jumps to C11.
		/// </summary>
		public readonly string[,] UKASIT_MAPPING = {{"KT01","UKASIT_D_1_C4"},{"KT02","UKASIT_D_1_C5"},
													   {"KT03","UKASIT_D_1_C6"},{"KT04","UKASIT_D_1_C7"},
													   {"KT05","UKASIT_D_1_C8"},{"KT06","UKASIT_D_1_C9"},
													   {"KT08","UKASIT_D_1_C11"}};
		/// <summary>
		/// Codes TN01 to TN07 map in step to columns C4 to C10.
		/// </summary>
		public readonly string[,] UTANAO_MAPPING = {{"TN01","UTANAO_D_1_C4"},{"TN02","UTANAO_D_1_C5"},
													   {"TN03","UTANAO_D_1_C6"},{"TN04","UTANAO_D_1_C7"},
													   {"TN05","UTANAO_D_1_C8"},{"TN06","UTANAO_D_1_C9"},
													   {"TN07","UTANAO_D_1_C10"}};
		/// <summary>
		/// YS17 (C22) takes the place C10 would have had, between YS06 and YS07. C21 is never used.
		/// </summary>
		public readonly string[,] UYUUKA_MAPPING = {{"YS01","UYUUKA_D_1_C4"},{"YS02","UYUUKA_D_1_C5"},
													   {"YS03","UYUUKA_D_1_C6"},{"YS04","UYUUKA_D_1_C7"},
													   {"YS05","UYUUKA_D_1_C8"},{"YS06","UYUUKA_D_1_C9"},
													   {"YS17","UYUUKA_D_1_C22"},{"YS07","UYUUKA_D_1_C11"},
													   {"YS08","UYUUKA_D_1_C12"},{"YS09","UYUUKA_D_1_C13"},
													   {"YS10","UYUUKA_D_1_C14"},{"YS11","UYUUKA_D_1_C15"},
													   {"YS12","UYUUKA_D_1_C16"},{"YS13","UYUUKA_D_1_C17"},
													   {"YS14","UYUUKA_D_1_C18"},{"YS15","UYUUKA_D_1_C19"},
													   {"YS16","UYUUKA_D_1_C20"}};
		/// <summary>
		/// KS09 maps to C14 and KS10 to C13, which is the reverse of their column order. KS17 (C22)
		/// stands in the slot for C9. Don't "straighten" these pairs. Each code has to stay with
		/// its own field.
		/// </summary>
		public readonly string[,] UKOTEI_MAPPING = {{"KS01","UKOTEI_D_1_C4"},{"KS02","UKOTEI_D_1_C5"},
													   {"KS03","UKOTEI_D_1_C6"},{"KS04","UKOTEI_D_1_C7"},
													   {"KS05","UKOTEI_D_1_C8"},{"KS17","UKOTEI_D_1_C22"},
													   {"KS06","UKOTEI_D_1_C10"},{"KS07","UKOTEI_D_1_C11"},
													   {"KS08","UKOTEI_D_1_C12"},{"KS09","UKOTEI_D_1_C14"},
													   {"KS10","UKOTEI_D_1_C13"},{"KS11","UKOTEI_D_1_C15"},
													   {"KS12","UKOTEI_D_1_C16"},{"KS13","UKOTEI_D_1_C17"},
													   {"KS14","UKOTEI_D_1_C18"},{"KS15","UKOTEI_D_1_C19"},
													   {"KS16","UKOTEI_D_1_C20"}};
		/// <summary>
		/// ST12 (C17) and ST13 (C18) are placed where C5 and C9 would come. Neither C5 nor C9 is
		/// mapped.
		/// </summary>
		public readonly string[,] USITEG_MAPPING = {{"ST01","USITEG_D_1_C4"},{"ST12","USITEG_D_1_C17"},
													   {"ST02","USITEG_D_1_C6"},{"ST03","USITEG_D_1_C7"},
													   {"ST04","USITEG_D_1_C8"},{"ST13","USITEG_D_1_C18"},
													   {"ST05","USITEG_D_1_C10"},{"ST06","USITEG_D_1_C11"},
													   {"ST07","USITEG_D_1_C12"},{"ST08","USITEG_D_1_C13"},
													   {"ST09","USITEG_D_1_C14"},{"ST10","USITEG_D_1_C15"},
													   {"ST11","USITEG_D_1_C16"}};
		/// <summary>
		/// Codes MH01 to MH05 map in step to columns C4 to C8.
		/// </summary>
		public readonly string[,] UKAIKA_MAPPING = {{"MH01","UKAIKA_D_1_C4"},{"MH02","UKAIKA_D_1_C5"},
													   {"MH03","UKAIKA_D_1_C6"},{"MH04","UKAIKA_D_1_C7"},
													   {"MH05","UKAIKA_D_1_C8"}};
		/// <summary>
		/// Codes RU01 to RU06 map in step to columns C4 to C9.
		/// </summary>
		public readonly string[,] UKARIU_MAPPING = {{"RU01","UKARIU_D_1_C4"},{"RU02","UKARIU_D_1_C5"},
													   {"RU03","UKARIU_D_1_C6"},{"RU04","UKARIU_D_1_C7"},
													   {"RU05","UKARIU_D_1_C8"},{"RU06","UKARIU_D_1_C9"}};
		/// <summary>
		/// The first row is SA05 to C10, ahead of SA01. C4 and C9 have no entry in this table.
		/// </summary>
		public readonly string[,] UGENSE_MAPPING = {{"SA05","UGENSE_D_1_C10"},{"SA01","UGENSE_D_1_C5"},
													   {"SA02","UGENSE_D_1_C6"},{"SA03","UGENSE_D_1_C7"},
													   {"SA04","UGENSE_D_1_C8"}};
		/// <summary>
		/// There is no SK08 code and no C11 column, so SK09 maps to C12.
		/// </summary>
		public readonly string[,] UKARII_MAPPING = {{"SK01","UKARII_D_1_C4"},{"SK02","UKARII_D_1_C5"},
													   {"SK03","UKARII_D_1_C6"},{"SK04","UKARII_D_1_C7"},
													   {"SK05","UKARII_D_1_C8"},{"SK06","UKARII_D_1_C9"},
													   {"SK07","UKARII_D_1_C10"},{"SK09","UKARII_D_1_C12"}};
		/// <summary>
		/// TOU14 (C19) sits in the slot for C8, and C11 is skipped, so TOU07 maps to C12.
		/// </summary>
		public readonly string[,] UTOTIU_MAPPING = {{"TOU01","UTOTIU_D_1_C4"},{"TOU02","UTOTIU_D_1_C5"},
													   {"TOU03","UTOTIU_D_1_C6"},{"TOU04","UTOTIU_D_1_C7"},
													   {"TOU14","UTOTIU_D_1_C19"},{"TOU05","UTOTIU_D_1_C9"},
													   {"TOU06","UTOTIU_D_1_C10"},{"TOU07","UTOTIU_D_1_C12"},
													   {"TOU08","UTOTIU_D_1_C13"},{"TOU09","UTOTIU_D_1_C14"},
													   {"TOU10","UTOTIU_D_1_C15"},{"TOU11","UTOTIU_D_1_C16"},
													   {"TOU12","UTOTIU_D_1_C17"},{"TOU13","UTOTIU_D_1_C18"}};
		/// <summary>
		/// There is no UAG10 code and no C13 column, so UAG11 maps to C14.
		/// </summary>
		public readonly string[,] UURIAG_MAPPING = {{"UAG01","UURIAG_D_1_C4"},{"UAG02","UURIAG_D_1_C5"},
													   {"UAG03","UURIAG_D_1_C6"},{"UAG04","UURIAG_D_1_C7"},
													   {"UAG05","UURIAG_D_1_C8"},{"UAG06","UURIAG_D_1_C9"},
													   {"UAG07","UURIAG_D_1_C10"},{"UAG08","UURIAG_D_1_C11"},
													   {"UAG09","UURIAG_D_1_C12"},{"UAG11","UURIAG_D_1_C14"}};
		/// <summary>
		/// HOS01 to HOS12 map to detail columns, skipping C10. HOS13 to HOS18 map to T_2 fields
		/// instead: two groups of three, HOS13–15 to 2_1_1..3 and HOS16–18 to 2_2_1..3.
		/// </summary>
		public readonly string[,] UHOUSY_MAPPING = {{"HOS01","UHOUSY_D_1_C4"},{"HOS02","UHOUSY_D_1_C5"},
													   {"HOS03","UHOUSY_D_1_C6"},{"HOS04","UHOUSY_D_1_C7"},
													   {"HOS05","UHOUSY_D_1_C8"},{"HOS06","UHOUSY_D_1_C9"},
													   {"HOS07","UHOUSY_D_1_C11"},{"HOS08","UHOUSY_D_1_C12"},
													   {"HOS09","UHOUSY_D_1_C13"},{"HOS10","UHOUSY_D_1_C14"},
													   {"HOS11","UHOUSY_D_1_C15"},{"HOS12","UHOUSY_D_1_C16"},
													   {"HOS13","UHOUSY_T_2_1_1"},{"HOS14","UHOUSY_T_2_1_2"},
													   {"HOS15","UHOUSY_T_2_1_3"},{"HOS16","UHOUSY_T_2_2_1"},
													   {"HOS17","UHOUSY_T_2_2_2"},{"HOS18","UHOUSY_T_2_2_3"}};
		/// <summary>
		/// YAT14 (C19) and YAT15 (C20) fill the slots for C9 and C13. Neither C9 nor C13 is mapped.
		/// </summary>
		public readonly string[,] UYATIN_MAPPING = {{"YAT01","UYATIN_D_1_C4"},{"YAT02","UYATIN_D_1_C5"},
													   {"YAT03","UYATIN_D_1_C6"},{"YAT04","UYATIN_D_1_C7"},
													   {"YAT05","UYATIN_D_1_C8"},{"YAT14","UYATIN_D_1_C19"},
													   {"YAT06","UYATIN_D_1_C10"},{"YAT07","UYATIN_D_1_C11"},
													   {"YAT08","UYATIN_D_1_C12"},{"YAT15","UYATIN_D_1_C20"},
													   {"YAT09","UYATIN_D_1_C14"},{"YAT10","UYATIN_D_1_C15"},
													   {"YAT11","UYATIN_D_1_C16"},{"YAT12","UYATIN_D_1_C17"},
													   {"YAT13","UYATIN_D_1_C18"}};
		/// <summary>
		/// KEN09 (C13) sits in the slot for C6. C6 itself is not mapped.
		/// </summary>
		public readonly string[,] UKENRI_MAPPING = {{"KEN01","UKENRI_D_1_C4"},{"KEN02","UKENRI_D_1_C5"},
													   {"KEN09","UKENRI_D_1_C13"},{"KEN03","UKENRI_D_1_C7"},
													   {"KEN04","UKENRI_D_1_C8"},{"KEN05","UKENRI_D_1_C9"},
													   {"KEN06","UKENRI_D_1_C10"},{"KEN07","UKENRI_D_1_C11"},
													   {"KEN08","UKENRI_D_1_C12"}};
		/// <summary>
		/// C8, C12, C16, C19 and C24 are not mapped. SIY17 (C25) fills the slot for C16, and SIY18
		/// (C26) fills the slot for C19.
		/// </summary>
		public readonly string[,] USIYOU_MAPPING = {{"SIY01","USIYOU_D_1_C4"},{"SIY02","USIYOU_D_1_C5"},
													   {"SIY03","USIYOU_D_1_C6"},{"SIY04","USIYOU_D_1_C7"},
													   {"SIY05","USIYOU_D_1_C9"},{"SIY06","USIYOU_D_1_C10"},
													   {"SIY07","USIYOU_D_1_C11"},{"SIY08","USIYOU_D_1_C13"},
													   {"SIY09","USIYOU_D_1_C14"},{"SIY10","USIYOU_D_1_C15"},
													   {"SIY17","USIYOU_D_1_C25"},{"SIY11","USIYOU_D_1_C17"},
													   {"SIY12","USIYOU_D_1_C18"},{"SIY18","USIYOU_D_1_C26"},
													   {"SIY13","USIYOU_D_1_C20"},{"SIY14","USIYOU_D_1_C21"},
													   {"SIY15","USIYOU_D_1_C22"},{"SIY16","USIYOU_D_1_C23"}};
		/// <summary>
		/// Codes EKI01 to EKI05 map in step to columns C4 to C8.
		/// </summary>
		public readonly string[,] UZAEKI_MAPPING = {{"EKI01","UZAEKI_D_1_C4"},{"EKI02","UZAEKI_D_1_C5"},
													   {"EKI03","UZAEKI_D_1_C6"},{"EKI04","UZAEKI_D_1_C7"},
													   {"EKI05","UZAEKI_D_1_C8"}};
		/// <summary>
		/// Codes SON01 to SON05 map in step to columns C4 to C8.
		/// </summary>
		public readonly string[,] UZASON_MAPPING = {{"SON01","UZASON_D_1_C4"},{"SON02","UZASON_D_1_C5"},
													   {"SON03","UZASON_D_1_C6"},{"SON04","UZASON_D_1_C7"},
													   {"SON05","UZASON_D_1_C8"}};
		/// <summary>
		/// The five UHOKA tables share one pattern. The second digit of the code is the table
		/// number, and the last digit n maps to C(n+3), so TAK11 maps to C4.
		/// </summary>
		public readonly string[,] UHOKA1_MAPPING = {{"TAK11","UHOKA1_D_1_C4"},{"TAK12","UHOKA1_D_1_C5"},
													   {"TAK13","UHOKA1_D_1_C6"},{"TAK14","UHOKA1_D_1_C7"}};
		/// <summary>
		/// The same layout as UHOKA1, with prefix TAK2.
		/// </summary>
		public readonly string[,] UHOKA2_MAPPING = {{"TAK21","UHOKA2_D_1_C4"},{"TAK22","UHOKA2_D_1_C5"},
													   {"TAK23","UHOKA2_D_1_C6"},{"TAK24","UHOKA2_D_1_C7"}};
		/// <summary>
		/// The same layout as UHOKA1, with prefix TAK3.
		/// </summary>
		public readonly string[,] UHOKA3_MAPPING = {{"TAK31","UHOKA3_D_1_C4"},{"TAK32","UHOKA3_D_1_C5"},
													   {"TAK33","UHOKA3_D_1_C6"},{"TAK34","UHOKA3_D_1_C7"}};
		/// <summary>
		/// The same layout as UHOKA1, with prefix TAK4.
		/// </summary>
		public readonly string[,] UHOKA4_MAPPING = {{"TAK41","UHOKA4_D_1_C4"},{"TAK42","UHOKA4_D_1_C5"},
													   {"TAK43","UHOKA4_D_1_C6"},{"TAK44","UHOKA4_D_1_C7"}};
		/// <summary>
		/// The same layout as UHOKA1, with prefix TAK5.
		/// </summary>
		public readonly string[,] UHOKA5_MAPPING = {{"TAK51","UHOKA5_D_1_C4"},{"TAK52","UHOKA5_D_1_C5"},
													   {"TAK53","UHOKA5_D_1_C6"},{"TAK54","UHOKA5_D_1_C7"}};
		/// <summary>
		/// These codes map to GGAIKY fields, not to fields with a GSYUYO prefix. T_24_1_11 is
		/// skipped, so GA011 maps to 1_12. There is no GA017. GA034 and GA035 (1_20, 1_21) come
		/// before GA018 (1_19).
		/// </summary>
		public readonly string[,] GSYUYO_MAPPING = {{"GA001","GGAIKY_T_24_1_1"},{"GA002","GGAIKY_T_24_1_2"},
													   {"GA003","GGAIKY_T_24_1_3"},{"GA004","GGAIKY_T_24_1_4"},
													   {"GA005","GGAIKY_T_24_1_5"},{"GA006","GGAIKY_T_24_1_6"},
													   {"GA007","GGAIKY_T_24_1_7"},{"GA008","GGAIKY_T_24_1_8"},
													   {"GA009","GGAIKY_T_24_1_9"},{"GA010","GGAIKY_T_24_1_10"},
													   {"GA011","GGAIKY_T_24_1_12"},{"GA012","GGAIKY_T_24_1_13"},
													   {"GA013","GGAIKY_T_24_1_14"},{"GA014","GGAIKY_T_24_1_15"},
													   {"GA015","GGAIKY_T_24_1_16"},{"GA016","GGAIKY_T_24_1_17"},
													   {"GA034","GGAIKY_T_24_1_20"},{"GA035","GGAIKY_T_24_1_21"},
													   {"GA018","GGAIKY_T_24_1_19"},{"GA019","GGAIKY_T_24_2_1"},
													   {"GA020","GGAIKY_T_24_2_2"},{"GA021","GGAIKY_T_24_2_3"},
													   {"GA022","GGAIKY_T_24_2_4"},{"GA023","GGAIKY_T_24_2_5"},
													   {"GA024","GGAIKY_T_24_2_6"},{"GA025","GGAIKY_T_24_2_7"},
													   {"GA026","GGAIKY_T_24_2_8"},{"GA027","GGAIKY_T_24_2_9"},
													   {"GA028","GGAIKY_T_24_2_10"},{"GA029","GGAIKY_T_24_2_11"},
													   {"GA030","GGAIKY_T_24_2_12"},{"GA031","GGAIKY_T_24_2_13"},
													   {"GA032","GGAIKY_T_24_2_14"},{"GA033","GGAIKY_T_24_2_15"}};
		/// <summary>
		/// GB001 maps to 39_1_2. GB002 to GB005 map to the first cell of rows 2–5, and GB006 maps
		/// to the first cell of row 9. From GB007 onward, each of rows 2 to 10 takes cells 2–13 and
		/// then 15, with cell 14 never used. That gives 6 + 9 × 13 = 123 rows, which ends at GB123.
		/// </summary>
		public readonly string[,] GTKURI_MAPPING = {{"GB001","GGAIKY_T_39_1_2"},{"GB002","GGAIKY_T_39_2_1"},
													   {"GB003","GGAIKY_T_39_3_1"},{"GB004","GGAIKY_T_39_4_1"},
													   {"GB005","GGAIKY_T_39_5_1"},{"GB006","GGAIKY_T_39_9_1"},
													   {"GB007","GGAIKY_T_39_2_2"},{"GB008","GGAIKY_T_39_2_3"},
													   {"GB009","GGAIKY_T_39_2_4"},{"GB010","GGAIKY_T_39_2_5"},
													   {"GB011","GGAIKY_T_39_2_6"},{"GB012","GGAIKY_T_39_2_7"},
													   {"GB013","GGAIKY_T_39_2_8"},{"GB014","GGAIKY_T_39_2_9"},
													   {"GB015","GGAIKY_T_39_2_10"},{"GB016","GGAIKY_T_39_2_11"},
													   {"GB017","GGAIKY_T_39_2_12"},{"GB018","GGAIKY_T_39_2_13"},
													   {"GB019","GGAIKY_T_39_2_15"},{"GB020","GGAIKY_T_39_3_2"},
													   {"GB021","GGAIKY_T_39_3_3"},{"GB022","GGAIKY_T_39_3_4"},
													   {"GB023","GGAIKY_T_39_3_5"},{"GB024","GGAIKY_T_39_3_6"},
													   {"GB025","GGAIKY_T_39_3_7"},{"GB026","GGAIKY_T_39_3_8"},
													   {"GB027","GGAIKY_T_39_3_9"},{"GB028","GGAIKY_T_39_3_10"},
													   {"GB029","GGAIKY_T_39_3_11"},{"GB030","GGAIKY_T_39_3_12"},
													   {"GB031","GGAIKY_T_39_3_13"},{"GB032","GGAIKY_T_39_3_15"},
													   {"GB033","GGAIKY_T_39_4_2"},{"GB034","GGAIKY_T_39_4_3"},
													   {"GB035","GGAIKY_T_39_4_4"},{"GB036","GGAIKY_T_39_4_5"},
													   {"GB037","GGAIKY_T_39_4_6"},{"GB038","GGAIKY_T_39_4_7"},
													   {"GB039","GGAIKY_T_39_4_8"},{"GB040","GGAIKY_T_39_4_9"},
													   {"GB041","GGAIKY_T_39_4_10"},{"GB042","GGAIKY_T_39_4_11"},
													   {"GB043","GGAIKY_T_39_4_12"},{"GB044","GGAIKY_T_39_4_13"},
													   {"GB045","GGAIKY_T_39_4_15"},{"GB046","GGAIKY_T_39_5_2"},
													   {"GB047","GGAIKY_T_39_5_3"},{"GB048","GGAIKY_T_39_5_4"},
													   {"GB049","GGAIKY_T_39_5_5"},{"GB050","GGAIKY_T_39_5_6"},
													   {"GB051","GGAIKY_T_39_5_7"},{"GB052","GGAIKY_T_39_5_8"},
													   {"GB053","GGAIKY_T_39_5_9"},{"GB054","GGAIKY_T_39_5_10"},
													   {"GB055","GGAIKY_T_39_5_11"},{"GB056","GGAIKY_T_39_5_12"},
													   {"GB057","GGAIKY_T_39_5_13"},{"GB058","GGAIKY_T_39_5_15"},
													   {"GB059","GGAIKY_T_39_6_2"},{"GB060","GGAIKY_T_39_6_3"},
													   {"GB061","GGAIKY_T_39_6_4"},{"GB062","GGAIKY_T_39_6_5"},
													   {"GB063","GGAIKY_T_39_6_6"},{"GB064","GGAIKY_T_39_6_7"},
													   {"GB065","GGAIKY_T_39_6_8"},{"GB066","GGAIKY_T_39_6_9"},
													   {"GB067","GGAIKY_T_39_6_10"},{"GB068","GGAIKY_T_39_6_11"},
													   {"GB069","GGAIKY_T_39_6_12"},{"GB070","GGAIKY_T_39_6_13"},
													   {"GB071","GGAIKY_T_39_6_15"},{"GB072","GGAIKY_T_39_7_2"},
													   {"GB073","GGAIKY_T_39_7_3"},{"GB074","GGAIKY_T_39_7_4"},
													   {"GB075","GGAIKY_T_39_7_5"},{"GB076","GGAIKY_T_39_7_6"},
													   {"GB077","GGAIKY_T_39_7_7"},{"GB078","GGAIKY_T_39_7_8"},
													   {"GB079","GGAIKY_T_39_7_9"},{"GB080","GGAIKY_T_39_7_10"},
													   {"GB081","GGAIKY_T_39_7_11"},{"GB082","GGAIKY_T_39_7_12"},
													   {"GB083","GGAIKY_T_39_7_13"},{"GB084","GGAIKY_T_39_7_15"},
													   {"GB085","GGAIKY_T_39_8_2"},{"GB086","GGAIKY_T_39_8_3"},
													   {"GB087","GGAIKY_T_39_8_4"},{"GB088","GGAIKY_T_39_8_5"},
													   {"GB089","GGAIKY_T_39_8_6"},{"GB090","GGAIKY_T_39_8_7"},
													   {"GB091","GGAIKY_T_39_8_8"},{"GB092","GGAIKY_T_39_8_9"},
													   {"GB093","GGAIKY_T_39_8_10"},{"GB094","GGAIKY_T_39_8_11"},
													   {"GB095","GGAIKY_T_39_8_12"},{"GB096","GGAIKY_T_39_8_13"},
													   {"GB097","GGAIKY_T_39_8_15"},{"GB098","GGAIKY_T_39_9_2"},
													   {"GB099","GGAIKY_T_39_9_3"},{"GB100","GGAIKY_T_39_9_4"},
													   {"GB101","GGAIKY_T_39_9_5"},{"GB102","GGAIKY_T_39_9_6"},
													   {"GB103","GGAIKY_T_39_9_7"},{"GB104","GGAIKY_T_39_9_8"},
													   {"GB105","GGAIKY_T_39_9_9"},{"GB106","GGAIKY_T_39_9_10"},
													   {"GB107","GGAIKY_T_39_9_11"},{"GB108","GGAIKY_T_39_9_12"},
													   {"GB109","GGAIKY_T_39_9_13"},{"GB110","GGAIKY_T_39_9_15"},
													   {"GB111","GGAIKY_T_39_10_2"},{"GB112","GGAIKY_T_39_10_3"},
													   {"GB113","GGAIKY_T_39_10_4"},{"GB114","GGAIKY_T_39_10_5"},
													   {"GB115","GGAIKY_T_39_10_6"},{"GB116","GGAIKY_T_39_10_7"},
													   {"GB117","GGAIKY_T_39_10_8"},{"GB118","GGAIKY_T_39_10_9"},
													   {"GB119","GGAIKY_T_39_10_10"},{"GB120","GGAIKY_T_39_10_11"},
													   {"GB121","GGAIKY_T_39_10_12"},{"GB122","GGAIKY_T_39_10_13"},
													   {"GB123","GGAIKY_T_39_10_15"}};
		#endregion

		#region 変数
		//IOTable
		private System.Collections.Generic.List<TextIOTable> IOTable = new System.Collections.Generic.List<TextIOTable>();

		//TextIO終了フラグ
		private bool IsEnd = true;

		/// <summary>
		/// This field starts as a fresh plain object rather than null, so it can be used before
		/// anything else is assigned to it.
		/// </summary>
		private object Sender = new object();
		/// <summary>
		/// The array has exactly three flags, and all of them start false. Valid indexes are 0 to
		/// 2.
		/// </summary>
		private bool[] IsSelect = new bool[3];
		#endregion

		/// <summary>
		/// The constructor only builds the designer controls. The mapping tables and the fields
		/// above are already initialised by their field initialisers before this body runs.
		/// </summary>
		public FormTextIO()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
	}
}
