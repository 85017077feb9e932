/*
 * Prints the KKIHON form through one DrawClass built on PrintUchiwake.PRINTDATADLL. Its
 * JyokenPrint hook only decides whether the KKIHON_T_1_1_17 field is printed.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Uchi31.Print.Prt3
{
    /// <summary>
    /// 基本データ (KKIHON) の印刷です。項目はレイアウトのとおりデータから印字します (法人番号は印字設定に従う)。
    /// </summary>
    class PrintK01000 : PrintClass
    {
        public PrintK01000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            DrawClass dc = new DrawClass(id_, PrintUchiwake.PRINTDATADLL, dm_);
            dc.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            drawClasses.Add(dc);
        }

        /// <summary>
        /// 法人番号は印字設定 (Mynumber が 0) のときだけ印字します。
        /// </summary>
        private static void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
        {
            if (outrec_.FieldName.ToString() == "KKIHON_T_1_1_17")
            {
                // A Mynumber of 0 prints the field and any other value hides it; the hook leaves
                // IsPrint unchanged for every other field.
                outrec_.IsPrint = dm_["Mynumber"].I == 0;
            }
        }
    }
}
