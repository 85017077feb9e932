using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// Uchi31 事業概況書関連処理
	/// </summary>
	public static class Gaikyosho
    {
		/// <summary>
		/// 事業概況書の区分を取得
		/// </summary>
		/// <param name="dm_"></param>
		/// <returns></returns>
		public static GaikyoShoKbn GetGaikyoshoKbn(DataManager dm_)
		{
			GaikyoShoKbn keishiki;

            // A zero flag selects the corporate explanation form; any nonzero value selects the
            // company form, split by the foreign flag.
            if (dm_["KKIHON_T_1_1_13"].I == 0)        // 法人事業概況説明書判断
                keishiki = GaikyoShoKbn.法人事業概況説明書;
            else                                    // 会社事業概況書
                if (dm_["KKIHON_T_1_1_14"].I != 0)  // 外国法人等
                    keishiki = GaikyoShoKbn.会社事業概況書_外国;
                else                                // 内国法人
                    keishiki = GaikyoShoKbn.会社事業概況書_内国;
            return keishiki;
		}
	}

	public static class Besshi
	{
		public const int YakuinMeisaiRow = 5;           // 事業概況書の役員明細の行数5行
		public const int YakuinBesshiMeisaiRow = 40;    // 役員欄が複写の場合 明細40行

        /// <summary>
        /// 事業概況書　租税特別措置法等における別紙対象かどうか
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="tableName_"></param>
        /// <returns></returns>
        public static bool IsJiyo_GSOKA(DataManager dm_, string tableName_)
        {
            // The overview statement itself holds 5 officer rows, so attached sheets are needed
            // only from the sixth record; exactly 5 returns false.
            return GetRecordCount_GSOKA(dm_, tableName_) > Besshi.YakuinMeisaiRow;
        }

        /// <summary>
        /// 事業概況書　租税特別措置法等における別紙最大ページ
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="tableName_"></param>
        /// <returns></returns>
        public static int GetJiyoMaxPage_GSOKA(DataManager dm_, string tableName_)
        {
            int reccnt = GetRecordCount_GSOKA(dm_,tableName_);

            // No attached sheets when the officers fit on the statement, so callers get 0 pages
            // rather than 1.
            if (!IsJiyo_GSOKA(dm_, tableName_))
                return 0;
            // Reached only when the count exceeds 5, so this branch cannot be taken while
            // YakuinMeisaiRow stays positive.
            if (reccnt <= 0)
                return 1;

            // Ceiling division at 40 rows per sheet: 41 officers gives (41 + 39) / 40 = 2 sheets,
            // and 80 gives 2.
            return (reccnt + Besshi.YakuinBesshiMeisaiRow - 1) / Besshi.YakuinBesshiMeisaiRow;  //1ページ当たり40人表示 切り上げ
        }

        /// <summary>
        /// 事業概況書の件数取得
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="tableName_"></param>
        /// <returns></returns>
        public static int GetRecordCount_GSOKA(DataManager dm_, string tableName_)
        {
            return PrintUtility.RecordCount(dm_.T.Tables[tableName_], string.Empty);
        }
	}
}
