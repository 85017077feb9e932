/*
 * Rewrites loaded form data in place through the DataManager D, mostly by deriving display columns
 * from stored numeric year columns via ConvertMain and rewriting paired year text and number
 * columns from the string array ConvertJapaneseYear returns. Henkan processes single fields and
 * each DataTable in D.T in fixed order, then calls DeleteField last. This order matters because
 * the radio-style loops near the end read three fields that DeleteField removes. Two form objects
 * are built only to read cell limits for rewrapping multi-line text columns.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Uchi31
{
	class ConvertHenkan
	{
		public static void Henkan(DataManager D)
		{
            // 事業年度
            D["X_JIGYONENDOFROMyy"].SS = ConvertMain.ConvertJapaneseYear(D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I);
            D["KKIHON_T_1_1_18"].SS = ConvertMain.GetGengo(D["X_JIGYONENDOFROMyy"].I, true);
            D["X_JIGYONENDOTOyy"].SS = ConvertMain.ConvertJapaneseYear(D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I);
            D["KKIHON_T_1_1_19"].SS = ConvertMain.GetGengo(D["X_JIGYONENDOTOyy"].I, true);
            D["KKIHON_T_1_1_20"].SS = "1";

            foreach (DataRow dr in D.T.Tables["UUKETE1"].Rows)
            {
                // BeginEdit and EndEdit group the column writes of a row. The (int) casts throw
                // InvalidCastException when a column holds DBNull or a non-int value, and that
                // exception skips EndEdit.
                dr.BeginEdit();
                dr["C20"] = ConvertMain.GetGengoShort((int)dr["C7"],false);
                dr["C21"] = ConvertMain.GetGengoShort((int)dr["C11"], false);
                dr.EndEdit();
            }

            {
                // The Table_UKASIT form is built only to look up cell UKASIT_D_1_C4; ControlScroll
                // runs before GetCell, and that cell's MaxLine and MaxInt then bound the rewrap of
                // every UKASIT1 row.
                FormMDIBase fb = new Table_UKASIT(D);
                fb.ControlScroll();
                Cell c = fb.GetCell("UKASIT_D_1_C4");
                foreach (DataRow dr in D.T.Tables["UKASIT1"].Rows)
                {
                    dr.BeginEdit();
                    // Removes CR and LF first, so existing line breaks are discarded and the text
                    // is passed as one run with the cell limits.
                    dr["C4"] = Utility.ConvertMultiLineData(dr["C4"].ToString().Replace("\r", "").Replace("\n", ""), c.MaxLine, c.MaxInt);
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["UYUUKA1"].Rows)
                {
                    dr.BeginEdit();
                    dr["C22"] = ConvertMain.GetGengoShort((int)dr["C11"], false);
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["UKOTEI1"].Rows)
                {
                    dr.BeginEdit();
                    dr["C22"] = ConvertMain.GetGengoShort((int)dr["C10"], false);
                    // Element 0 of the result replaces the text column and element 1 replaces the
                    // following numeric column; Convert.ToInt32 throws FormatException if element
                    // 1 is not numeric text.
                    string[] kyr = ConvertMain.ConvertJapaneseYear(dr["C16"].ToString(), (int)dr["C17"], (int)dr["C18"]);
                    dr["C16"] = kyr[0];
                    dr["C17"] = Convert.ToInt32(kyr[1]);
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["USITEG1"].Rows)
                {
                    dr.BeginEdit();
                    dr["C17"] = ConvertMain.GetGengoShort((int)dr["C6"], false);
                    dr["C18"] = ConvertMain.GetGengoShort((int)dr["C10"], false);
                    dr.EndEdit();
                }

                D["UKAIKA_T_1_1_6"].SS = ConvertMain.GetGengoShort(D["UKAIKA_T_1_1_2"].I, false);
                D["UKAIKA_T_1_2_6"].SS = ConvertMain.GetGengoShort(D["UKAIKA_T_1_2_2"].I, false);
                D["UKAIKA_T_2_1_6"].SS = ConvertMain.GetGengoShort(D["UKAIKA_T_2_1_2"].I, false);
                D["UKAIKA_T_2_2_6"].SS = ConvertMain.GetGengoShort(D["UKAIKA_T_2_2_2"].I, false);

                foreach (DataRow dr in D.T.Tables["UGENSE1"].Rows)
                {
                    dr.BeginEdit();
                    dr["C10"] = ConvertMain.GetGengoShort((int)dr["C5"], false);
                    dr.EndEdit();
                }

                {
                    // Same pattern as Table_UKASIT, using cell UKARII_D_1_C5 to bound UKARII1
                    // column C5.
                    FormMDIBase fb2 = new Table_UKARII(D);
                    fb2.ControlScroll();
                    Cell c2 = fb2.GetCell("UKARII_D_1_C5");
                    foreach (DataRow dr in D.T.Tables["UKARII1"].Rows)
                    {
                        dr.BeginEdit();
                        dr["C5"] = Utility.ConvertMultiLineData(dr["C5"].ToString().Replace("\r", "").Replace("\n", ""), c2.MaxLine, c2.MaxInt);
                        dr.EndEdit();
                    }
                }

                foreach (DataRow dr in D.T.Tables["UTOTIU1"].Rows)
                {
                    dr.BeginEdit();
                    dr["C19"] = ConvertMain.GetGengoShort((int)dr["C9"], false);
                    // UTOTIU1 uses the two-argument overload, so only C12 and C13 feed the
                    // conversion.
                    string[] kyr = ConvertMain.ConvertJapaneseYear(dr["C12"].ToString(), (int)dr["C13"]);
                    dr["C12"] = kyr[0];
                    dr["C13"] = Convert.ToInt32(kyr[1]);
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["UYATIN1"].Rows)
                {
                    dr.BeginEdit();
                    dr["C19"] = ConvertMain.GetGengoShort((int)dr["C10"], false);
                    dr["C20"] = ConvertMain.GetGengoShort((int)dr["C14"], false);
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["UKENRI1"].Rows)
                {
                    dr.BeginEdit();
                    dr["C13"] = ConvertMain.GetGengoShort((int)dr["C7"], false);
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["USIYOU1"].Rows)
                {
                    dr.BeginEdit();
                    // Two independent year pairs are converted per row, C9/C10 with C11 and
                    // C13/C14 with C15, and each result array is written back to its own pair.
                    string[] kyr = ConvertMain.ConvertJapaneseYear(dr["C9"].ToString(), (int)dr["C10"], (int)dr["C11"]);
                    dr["C9"] = kyr[0];
                    dr["C10"] = Convert.ToInt32(kyr[1]);
                    string[] kyr1 = ConvertMain.ConvertJapaneseYear(dr["C13"].ToString(), (int)dr["C14"], (int)dr["C15"]);
                    dr["C13"] = kyr1[0];
                    dr["C14"] = Convert.ToInt32(kyr1[1]);
                    dr["C25"] = ConvertMain.GetGengoShort((int)dr["C17"], false);
                    dr["C26"] = ConvertMain.GetGengoShort((int)dr["C20"], false);
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["GSOKA11"].Rows)
                {
                    dr.BeginEdit();
                    string[] kyr = ConvertMain.ConvertJapaneseYear(dr["C3"].ToString(), (int)dr["C4"], (int)dr["C5"]);
                    dr["C3"] = kyr[0];
                    dr["C4"] = Convert.ToInt32(kyr[1]);
                    dr.EndEdit();
                }

                // For i = 2 this converts GCOMPU_T_4_4_2 and GCOMPU_T_4_5_2 using GCOMPU_T_4_6_2
                // as the third argument. Only the first two fields are rewritten, and element 1 is
                // stored as text rather than parsed to int.
                for (int i = 1; i <= 4; i++)
                {
                    string field_10 = string.Format("GCOMPU_T_4_4_{0}", i);
                    string field_20 = string.Format("GCOMPU_T_4_5_{0}", i);
                    string field_30 = string.Format("GCOMPU_T_4_6_{0}", i);

                    string[] kyr = ConvertMain.ConvertJapaneseYear(D[field_10].S, D[field_20].I, D[field_30].I);
                    D[field_10].SS = kyr[0];
                    D[field_20].SS = kyr[1];
                }

                for (int i = 1; i <= 5; i++)
                {
                    // Spreads one selector value into five flags; if GCOMPU_T_11_1_1 is "3", field
                    // 11_3_3 gets "1" and the other four get "0". An empty value or one outside
                    // 1..5 leaves all five at "0".
                    D[string.Format("GCOMPU_T_11_3_{0}", i)].SS = D["GCOMPU_T_11_1_1"].S == i.ToString() ? "1" : "0";
                }

                // Same flag spreading for the 14 and 12 selector groups, using three flags each.
                for (int i = 1; i <= 3; i++)
                {
                    D[string.Format("GCOMPU_T_14_3_{0}", i)].SS = D["GCOMPU_T_14_1_1"].S == i.ToString() ? "1" : "0";
                    D[string.Format("GCOMPU_T_12_3_{0}", i)].SS = D["GCOMPU_T_12_1_1"].S == i.ToString() ? "1" : "0";
                }

                // Must run last, because it removes GCOMPU_T_11_1_1, GCOMPU_T_14_1_1 and
                // GCOMPU_T_12_1_1, which the flag loops above still read.
                DeleteField(D);
            }
        }

        /// <summary>
        /// Removes twelve fields by name from D; the three GCOMPU selector fields are among them,
        /// so callers must finish reading those before this runs.
        /// </summary>
        public static void DeleteField(DataManager D)
        {
            D.DeleteField("UTANAO_T_2_1_1");
            D.DeleteField("UTANAO_T_2_2_1");
            D.DeleteField("UTANAO_T_2_3_1");
            D.DeleteField("UTANAO_T_3_1_1");
            D.DeleteField("UTANAO_T_3_1_2");
            D.DeleteField("UTANAO_T_3_1_3");
            D.DeleteField("UTANAO_T_3_1_4");
            D.DeleteField("UURIAG_T_1_2_1");
            D.DeleteField("GCOMPU_T_11_1_1");
            D.DeleteField("GCOMPU_T_14_1_1");
            D.DeleteField("GCOMPU_T_12_1_1");
            D.DeleteField("GKAIGA_T_2_1_2");
        }
    }
}
