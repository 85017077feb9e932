/*
 * Recalculates derived fields of a multi-form data set held in a DataManager, with one ICalculate
 * per form. CalculateMain builds a static, ordered list of calculators. When an item, column or
 * row changes, Execute works out a six-character form name from the event. It first settles the
 * mutually exclusive check-box groups of UTANAO and GGAIKY, then runs the matching calculator and
 * every one after it in the list, so later forms see updated earlier values. CalculateUYOKIN
 * through CalculateUYUUKA total a column over the rows of a table and write conversions back into
 * rows, while CalcCommon and CalculateMain's static list methods supply conversions and lookups.
 */
namespace Hand.Fendevio.Uchi31
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.FendevioCommon2;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Copies X_NOZEISHANM into DKIHON_T_1_1_1 as a string; as the last entry in CalculateMain's
    /// order it runs whenever Execute matches any form in the list.
    /// </summary>
    internal class CalculateDKIHON : ICalculate
    {
        /// <summary>
        /// The key Execute compares against the first six characters of a changed field or table
        /// name.
        /// </summary>
        public string FormName =>
            "DKIHON";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["DKIHON_T_1_1_1"].S = D["X_NOZEISHANM"].S;
        }
    }

    /// <summary>
    /// Derives GGAIKY totals, differences and a month sequence, and keeps its check-box groups
    /// exclusive.
    /// </summary>
    internal class CalculateGGAIKY : ICalculate
    {
        public string FormName =>
            "GGAIKY";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The sum of three fields from group 7_2 and two from group 7_4 is rewritten on every
            // run, so it always follows the current inputs.
            D["GGAIKY_T_7_4_4"].C = (((D["GGAIKY_T_7_2_1"].C + D["GGAIKY_T_7_2_2"].C) + D["GGAIKY_T_7_2_3"].C) + D["GGAIKY_T_7_4_1"].C) + D["GGAIKY_T_7_4_2"].C;
            // A plain difference, e.g. 24_1_1 = 500 and 24_1_3 = 120 give 24_1_11 = 380.
            D["GGAIKY_T_24_1_11"].C = D["GGAIKY_T_24_1_1"].C - D["GGAIKY_T_24_1_3"].C;
            D["GGAIKY_T_24_2_16"].C = D["GGAIKY_T_24_2_1"].C - D["GGAIKY_T_24_2_11"].C;
            // Fills 39_1_3 through 39_1_13 from 39_1_2, each one month after the one before it
            // with 12 wrapping to 1. The field written on one pass is the field read on the next,
            // so a single starting value drives the chain. Example: 39_1_2 = 11 gives 39_1_3 =
            // "12", then 39_1_4 = "1" because 12 + 1 > 12, then 39_1_5 = "2".
            for (int i = 0; i <= 10; i++)
            {
                // A zero source writes "0", and that zero is what the next pass reads.
                string str = "0";
                if (D[string.Format("GGAIKY_T_39_1_{0}", 2 + i)].C != 0M)
                {
                    // Any value above 11 wraps, so both 12 and 13 become "1".
                    if (D[string.Format("GGAIKY_T_39_1_{0}", 2 + i)].C + 1M > 12M)
                    {
                        str = "1";
                    }
                    else
                    {
                        // Written as the decimal's plain text, e.g. 4 gives "5".
                        str = string.Format("{0}", D[string.Format("GGAIKY_T_39_1_{0}", 2 + i)].C + 1M);
                    }
                }
                D[string.Format("GGAIKY_T_39_1_{0}", 3 + i)].S = str;
            }
            // For rows 2 to 10 of group 39, column 14 becomes the sum of columns 2 through 13. The
            // reset to 0 is needed because += would otherwise add onto the previous run's total.
            for (int j = 2; j <= 10; j++)
            {
                string str2 = string.Format("GGAIKY_T_39_{0}_", j);
                D[str2 + "14"].C = 0M;
                for (int k = 2; k <= 13; k++)
                {
                    D[str2 + "14"].C += D[str2 + k].C;
                }
            }
        }

        /// <summary>
        /// Keeps each listed group of check boxes mutually exclusive. It records whether the
        /// changed field now reads "1", clears every field of its group through SS, and then sets
        /// only the changed field back to "1". Reading first matters, because clearing also
        /// overwrites the changed field. Unchecking leaves the whole group at "0". Null and field
        /// names outside these groups change nothing. Execute calls this before any calculator
        /// runs.
        /// </summary>
        public static void CalculateRadioCheckBox(string fieldName_, DataManager D)
        {
            bool flag = false;
            string key = fieldName_;
            if (key != null)
            {
                switch (key)
                {
                    case "GGAIKY_T_1_2_1":
                    case "GGAIKY_T_1_2_2":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_1_2_1"].SS = "0";
                        D["GGAIKY_T_1_2_2"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    case "GGAIKY_T_6_1_1":
                    case "GGAIKY_T_6_2_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_6_1_1"].SS = "0";
                        D["GGAIKY_T_6_2_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    // A three-member group: checking 8_2_1 leaves 8_1_1 and 8_3_1 at "0".
                    case "GGAIKY_T_8_1_1":
                    case "GGAIKY_T_8_2_1":
                    case "GGAIKY_T_8_3_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_8_1_1"].SS = "0";
                        D["GGAIKY_T_8_2_1"].SS = "0";
                        D["GGAIKY_T_8_3_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    case "GGAIKY_T_9_1_1":
                    case "GGAIKY_T_9_2_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_9_1_1"].SS = "0";
                        D["GGAIKY_T_9_2_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;
                    case "GGAIKY_T_10_1_1":
                    case "GGAIKY_T_10_2_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_10_1_1"].SS = "0";
                        D["GGAIKY_T_10_2_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    case "GGAIKY_T_43_1_1":
                    case "GGAIKY_T_43_2_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_43_1_1"].SS = "0";
                        D["GGAIKY_T_43_2_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    case "GGAIKY_T_23_1_1":
                    case "GGAIKY_T_23_2_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_23_1_1"].SS = "0";
                        D["GGAIKY_T_23_2_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    // 19_2_1/19_3_1 and 19_2_3/19_3_3 are separate pairs, so a box in one pair
                    // never clears the other pair.
                    case "GGAIKY_T_19_2_1":
                    case "GGAIKY_T_19_3_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_19_2_1"].SS = "0";
                        D["GGAIKY_T_19_3_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    case "GGAIKY_T_19_2_3":
                    case "GGAIKY_T_19_3_3":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_19_2_3"].SS = "0";
                        D["GGAIKY_T_19_3_3"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    case "GGAIKY_T_20_1_1":
                    case "GGAIKY_T_20_2_1":
                    case "GGAIKY_T_20_3_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_20_1_1"].SS = "0";
                        D["GGAIKY_T_20_2_1"].SS = "0";
                        D["GGAIKY_T_20_3_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    case "GGAIKY_T_22_5_1":
                    case "GGAIKY_T_22_6_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_22_5_1"].SS = "0";
                        D["GGAIKY_T_22_6_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    case "GGAIKY_T_46_1_1":
                    case "GGAIKY_T_46_2_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_46_1_1"].SS = "0";
                        D["GGAIKY_T_46_2_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;

                    case "GGAIKY_T_41_1_1":
                    case "GGAIKY_T_41_2_1":
                        if (D[fieldName_].S == "1")
                        {
                            flag = true;
                        }
                        D["GGAIKY_T_41_1_1"].SS = "0";
                        D["GGAIKY_T_41_2_1"].SS = "0";
                        if (flag)
                        {
                            D[fieldName_].SS = "1";
                        }
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Turns two KKIHON strings into numbers through Utility.GengoNo, stores them in X_ fields, and
    /// derives a code from KKIHON_T_1_1_2. This calculator is first in the order, so a KKIHON
    /// change reruns the whole list.
    /// </summary>
    public class CalculateKKIHON : ICalculate
    {
        public string FormName =>
            "KKIHON";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["X_JIGYONENDOFROMera"].C = Utility.GengoNo(D["KKIHON_T_1_1_18"].S);
            D["X_JIGYONENDOTOera"].C = Utility.GengoNo(D["KKIHON_T_1_1_19"].S);
            // Stored one higher than the source, e.g. 0 becomes 1 and 1 becomes 2.
            D["X_SHINKOKUKBNkubunCD"].C = D["KKIHON_T_1_1_2"].C + 1M;
        }
    }

    /// <summary>
    /// Dispatches change events to the calculators in a fixed order and serves the list lookups for
    /// twenty fields.
    /// </summary>
    public class CalculateMain : CalcManager
    {
        /// <summary>
        /// Static and shared by every CalculateMain and by AllExecute. Each constructor clears and
        /// refills it, and AllExecute runs nothing until a constructor has filled it. Its order is
        /// the dependency order Execute relies on when it runs a form and everything after it.
        /// </summary>
        private static List<ICalculate> calculateOrder = new List<ICalculate>();

        public CalculateMain(DataManager dataManager_) : base(dataManager_)
        {
            // An exception while adding is caught without a message, and the list then holds only
            // the calculators added before it.
            try
            {
                calculateOrder.Clear();
                calculateOrder.Add(new CalculateKKIHON());
                calculateOrder.Add(new CalculateUYOKIN());
                calculateOrder.Add(new CalculateUUKETE());
                calculateOrder.Add(new CalculateUURIKA());
                calculateOrder.Add(new CalculateUKARIB());
                calculateOrder.Add(new CalculateUKASIT());
                calculateOrder.Add(new CalculateUTANAO());
                calculateOrder.Add(new CalculateUYUUKA());
                calculateOrder.Add(new CalculateUKOTEI());
                calculateOrder.Add(new CalculateUSITEG());
                calculateOrder.Add(new CalculateUKAIKA());
                calculateOrder.Add(new CalculateUKARIU());
                calculateOrder.Add(new CalculateUGENSE());
                calculateOrder.Add(new CalculateUKARII());
                calculateOrder.Add(new CalculateUTOTIU());
                calculateOrder.Add(new CalculateUURIAG());
                calculateOrder.Add(new CalculateUHOUSY());
                calculateOrder.Add(new CalculateUYATIN());
                calculateOrder.Add(new CalculateUKENRI());
                calculateOrder.Add(new CalculateUSIYOU());
                calculateOrder.Add(new CalculateUZAEKI());
                calculateOrder.Add(new CalculateUZASON());
                calculateOrder.Add(new CalculateUHOKA1());
                calculateOrder.Add(new CalculateUHOKA2());
                calculateOrder.Add(new CalculateUHOKA3());
                calculateOrder.Add(new CalculateUHOKA4());
                calculateOrder.Add(new CalculateUHOKA5());
                calculateOrder.Add(new CalculateGGAIKY());
                calculateOrder.Add(new CalculateGSOKA1());
                calculateOrder.Add(new CalculateGCOMPU());
                calculateOrder.Add(new CalculateGKAIGA());
                calculateOrder.Add(new CalculateGGAIKO());
                calculateOrder.Add(new CalculateGRENKE());
                calculateOrder.Add(new CalculateDKIHON());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the event to a form name. A DataItemEventArgs field starting with "X_" maps to
        /// KKIHON, and other fields use their first six characters. Changed columns and rows use
        /// the first six characters of their table name. Those names need at least six characters,
        /// or Substring throws. Any other event type leaves the name empty, which matches no
        /// calculator.
        /// </summary>
        public override void Execute(object sender_, EventArgs eventArgs_)
        {
            string formName = "";
            if (eventArgs_ is DataItemEventArgs)
            {
                if ((eventArgs_ as DataItemEventArgs).fieldName.StartsWith("X_"))
                {
                    formName = "KKIHON";
                }
                else
                {
                    formName = (eventArgs_ as DataItemEventArgs).fieldName.Substring(0, 6);
                }
            }
            else if (!(eventArgs_ is DataColumnChangeEventArgs))
            {
                if (eventArgs_ is DataRowChangeEventArgs)
                {
                    formName = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName.Substring(0, 6);
                }
            }
            else
            {
                formName = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName.Substring(0, 6);
                string columnName = (eventArgs_ as DataColumnChangeEventArgs).Column.ColumnName;
            }
            // Check-box groups are settled before any calculator reads those fields; only item
            // events trigger them, not table edits.
            if ((formName == "UTANAO") && (eventArgs_ is DataItemEventArgs))
            {
                string fieldName = (eventArgs_ as DataItemEventArgs).fieldName;
                CalculateUTANAO.CalculateRadioCheckBox(fieldName, base.D);
            }
            if ((formName == "GGAIKY") && (eventArgs_ is DataItemEventArgs))
            {
                string text = (eventArgs_ as DataItemEventArgs).fieldName;
                CalculateGGAIKY.CalculateRadioCheckBox(text, base.D);
            }
            // int.MaxValue marks "no match": if no FormName equals formName, the second loop
            // starts past the end and runs nothing.
            int num = 0x7fffffff;
            for (int i = 0; i < calculateOrder.Count; i++)
            {
                if (formName == calculateOrder[i].FormName)
                {
                    num = i;
                    break;
                }
            }
            // Runs the first matching calculator and all that follow it; a KKIHON change matches
            // index 0, so all 34 entries run.
            for (int j = num; j < calculateOrder.Count; j++)
            {
                calculateOrder[j].Calculate(base.D, eventArgs_);
            }
        }

        /// <summary>
        /// Runs every calculator in list order against the given DataManager, ignoring form names
        /// and passing the event args through unchanged.
        /// </summary>
        public static void AllExecute(DataManager D, EventArgs eventArgs_)
        {
            foreach (ICalculate calculate in calculateOrder)
            {
                calculate.Calculate(D, eventArgs_);
            }
        }

        /// <summary>
        /// Returns true for every field and item without touching D.
        /// </summary>
        public static bool ListDeleteClickAfter(DataManager D, string fieldName_, string deleteItem_)
        {
            return true;
        }

        /// <summary>
        /// Returns an empty list name in every case. For the twenty fields served by GetDenshiList
        /// and GetDenshiListView, it also sets isDenshi_ to true. Any other field leaves the
        /// caller's isDenshi_ as it was.
        /// </summary>
        public static string GetListName(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_)
        {
            string listName = string.Empty;
            string key = fieldName_;
            if (key != null)
            {
                switch (key)
                {
                    case "GSOKA1_T_4_1_2":
                    case "GSOKA1_T_13_1_1":
                    case "GSOKA1_T_13_2_1":
                    case "GSOKA1_T_13_3_1":
                    case "GSOKA1_T_13_4_1":
                    case "GSOKA1_T_14_1_1":
                    case "GSOKA1_T_14_2_1":
                    case "GCOMPU_T_5_2_1":
                    case "GCOMPU_T_5_2_2":
                    case "GCOMPU_T_5_2_3":
                    case "GCOMPU_T_5_2_4":
                    case "GCOMPU_T_5_2_5":
                    case "GCOMPU_T_5_2_6":
                    case "GCOMPU_T_8_1_1":
                    case "GCOMPU_T_11_1_1":
                    case "GCOMPU_T_12_1_1":
                    case "GCOMPU_T_14_1_1":
                    case "GCOMPU_T_15_1_1":
                    case "GCOMPU_T_16_1_1":
                    case "GCOMPU_T_17_1_3":
                        isDenshi_ = true; // true with these cases
                        return listName;
                }
            }
            return listName;
        }

        /// <summary>
        /// For the same twenty fields, returns the table from ListManager.GetList, and any other
        /// field gets a 0-by-0 array. If GetList throws, the error is shown and the initial empty
        /// 1-by-2 array is returned. A null result is also replaced by a 1-by-2 array, so callers
        /// never receive null.
        /// </summary>
        public static string[,] GetDenshiList(DataManager D, string fieldName_, DataRow row_)
        {
            string[,] strArray = new string[1, 2];
            try
            {
                string key = fieldName_;
                // A null fieldName_ falls to default, because a switch on a null string matches no
                // case label.
                switch (key)
                {
                    case "GSOKA1_T_4_1_2":
                    case "GSOKA1_T_13_1_1":
                    case "GSOKA1_T_13_2_1":
                    case "GSOKA1_T_13_3_1":
                    case "GSOKA1_T_13_4_1":
                    case "GSOKA1_T_14_1_1":
                    case "GSOKA1_T_14_2_1":
                    case "GCOMPU_T_5_2_1":
                    case "GCOMPU_T_5_2_2":
                    case "GCOMPU_T_5_2_3":
                    case "GCOMPU_T_5_2_4":
                    case "GCOMPU_T_5_2_5":
                    case "GCOMPU_T_5_2_6":
                    case "GCOMPU_T_8_1_1":
                    case "GCOMPU_T_11_1_1":
                    case "GCOMPU_T_12_1_1":
                    case "GCOMPU_T_14_1_1":
                    case "GCOMPU_T_15_1_1":
                    case "GCOMPU_T_16_1_1":
                    case "GCOMPU_T_17_1_3":
                        strArray = ListManager.GetList(D, fieldName_, "");
                        break;
                    default:
                        strArray = new string[0, 0];
                        break;
                }
            }
            catch (Exception exception)
            {
                MessageManager.SimpleMessageShow("error", exception.Message, exception.StackTrace, "", MessageIconType.Error);
            }
            if (strArray == null)
            {
                strArray = new string[1, 2];
            }
            return strArray;
        }

        /// <summary>
        /// Finds the display text for the field's current value. It takes the field's list through
        /// L[null], skips row 0, and returns column 0 of the first row whose column 1 equals the
        /// field's string value. Example: with rows {"", ""}, {"A text", "1"}, {"B text", "2"} and
        /// a value of "2", it returns "B text". Unknown fields, no match and exceptions all give
        /// "".
        /// </summary>
        public static string GetDenshiListView(DataManager D, string fieldName_, DataRow row_)
        {
            string str = "";
            try
            {
                string key = fieldName_;
                if (key != null)
                {
                    switch (key)
                    {
                        case "GSOKA1_T_4_1_2":
                        case "GSOKA1_T_13_1_1":
                        case "GSOKA1_T_13_2_1":
                        case "GSOKA1_T_13_3_1":
                        case "GSOKA1_T_13_4_1":
                        case "GSOKA1_T_14_1_1":
                        case "GSOKA1_T_14_2_1":
                        case "GCOMPU_T_5_2_1":
                        case "GCOMPU_T_5_2_2":
                        case "GCOMPU_T_5_2_3":
                        case "GCOMPU_T_5_2_4":
                        case "GCOMPU_T_5_2_5":
                        case "GCOMPU_T_5_2_6":
                        case "GCOMPU_T_8_1_1":
                        case "GCOMPU_T_11_1_1":
                        case "GCOMPU_T_12_1_1":
                        case "GCOMPU_T_14_1_1":
                        case "GCOMPU_T_15_1_1":
                        case "GCOMPU_T_16_1_1":
                        case "GCOMPU_T_17_1_3":
                            {
                                string[,] strArray = D[fieldName_].L[null];
                                // Scanning starts at 1, so row 0 is never matched.
                                for (int i = 1; i < strArray.GetLength(0); i++)
                                {
                                    if (strArray[i, 1] == D[fieldName_].S)
                                    {
                                        str = strArray[i, 0];
                                        break;
                                    }
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception)
            {
            }
            return str;
        }
    }

    /// <summary>
    /// Static helpers for era codes, lenient decimal conversion, month lengths and one input rule.
    /// </summary>
    public class CalcCommon
    {
        /// <summary>
        /// A zero year gives 0 and any other year gives 4; the year's value is not used beyond that
        /// test.
        /// </summary>
        public static int GetDenshiCode(decimal nen_)
        {
            if (nen_ == 0M)
            {
                return 0;
            }
            return 4;
        }

        /// <summary>
        /// Maps the four single-character era names to 4, 3, 2 and 1 in the order they are tested;
        /// null and any other string give 0.
        /// </summary>
        public static int GetDenshiCode(string nengo_)
        {
            int num = 0;
            string str = nengo_;
            if (str != null)
            {
                if (!(str == "平"))
                {
                    if (str == "昭")
                    {
                        return 3;
                    }
                    if (str == "大")
                    {
                        return 2;
                    }
                    if (str == "明")
                    {
                        return 1;
                    }
                }
                else
                {
                    return 4;
                }
            }
            return 0;
        }

        /// <summary>
        /// Null, any value whose ToString is empty (DBNull.Value included) and anything
        /// Convert.ToDecimal rejects all become 0. Example: "12.5" gives 12.5 and "abc" gives 0.
        /// </summary>
        public static decimal ConvDeci(object col_)
        {
            decimal num;
            try
            {
                if (col_ == null)
                {
                    return 0;
                }
                if (col_.ToString() == string.Empty)
                {
                    num = 0;
                }
                else
                {
                    num = Convert.ToDecimal(col_);
                }
            }
            catch
            {
                return 0;
            }
            return num;
        }

        /// <summary>
        /// Returns the number of days in a month given as an era number, an era year and a month.
        /// The era number becomes a CommonUtility.Gengo name, which is formatted with a two-digit
        /// year, a two-digit month and day 01. That text is parsed with "ggyy年MM月dd日" under
        /// HandJapaneseCalendarFormat, and the resulting year and month go to DateTime.DaysInMonth.
        /// yy_ and mm_ are truncated to int. An era number with no enum name, an out-of-range month
        /// or any parse failure returns 0.
        /// </summary>
        public static int GetEndDay(int era_, decimal yy_, decimal mm_)
        {
            int daysInMonth = 0;
            try
            {
                string str = Enum.GetName(typeof(CommonUtility.Gengo), era_);
                DateTime time = DateTime.ParseExact(string.Format("{0}{1:d2}年{2:d2}月01日", str, (int)yy_, (int)mm_), "ggyy年MM月dd日", HandJapaneseCalendarFormat.FormatInfo);
                daysInMonth = DateTime.DaysInMonth(time.Year, time.Month);
            }
            catch
            {
            }
            return daysInMonth;
        }

        /// <summary>
        /// Only GGAIKO_T_3_2_1 is handled: its value is parsed, passed to Utility.RoundDown with 3,
        /// and returned as text. Every other field, and any value decimal.Parse rejects, gives an
        /// empty string.
        /// </summary>
        public static string InputCheck(string fieldNo_, string value_)
        {
            string str = string.Empty;
            try
            {
                string text = fieldNo_;
                if ((text != null) && (text == "GGAIKO_T_3_2_1"))
                {
                    str = Utility.RoundDown(decimal.Parse(value_), 3).ToString();
                }
            }
            catch
            {
            }
            return str;
        }
    }

    /// <summary>
    /// Sets UYOKIN_T_1_1_1 to the sum of column C8 over every row of table UYOKIN1.
    /// </summary>
    public class CalculateUYOKIN : ICalculate
    {
        public string FormName => 
            "UYOKIN";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Reset first because the loop adds with +=; with no rows the total stays 0.
            D["UYOKIN_T_1_1_1"].C = 0M;
            for (int i = 0; i < D.T.Tables["UYOKIN1"].Rows.Count; i++)
            {
                DataRow row = D.T.Tables["UYOKIN1"].Rows[i];
                row.BeginEdit();
                try
                {
                    // Unboxing throws if C8 holds DBNull or a non-decimal value. The catch then
                    // shows the error, ends the row's edit and stops, leaving the total of the
                    // rows before it.
                    D["UYOKIN_T_1_1_1"].C += (decimal) row["C8"];
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                    row.EndEdit();
                    break;
                }
                row.EndEdit();
            }
        }
    }

    /// <summary>
    /// Totals C16 over UUKETE1 and rewrites derived columns in each row. C6 and C10 come from
    /// Utility.GengoNo of C20 and C21. C22 and C23 come from Utility.ConvertToAD of the same
    /// strings with C7 and C11. C24 is C17 followed by C18.
    /// </summary>
    public class CalculateUUKETE : ICalculate
    {
        public string FormName => 
            "UUKETE";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["UUKETE_T_1_1_1"].C = 0M;
            int num = 0;
            while (num < D.T.Tables["UUKETE1"].Rows.Count)
            {
                DataRow row = D.T.Tables["UUKETE1"].Rows[num];
                row.BeginEdit();
                try
                {
                    // This row's C16 is added before its conversions, so if a later line throws,
                    // the amount is already in the total when the loop stops.
                    D["UUKETE_T_1_1_1"].C = D["UUKETE_T_1_1_1"].C + (decimal) row["C16"];
                    row["C6"] = Utility.GengoNo(row["C20"].ToString());
                    row["C22"] = Utility.ConvertToAD(row["C20"].ToString(), (int) row["C7"]);
                    row["C10"] = Utility.GengoNo(row["C21"].ToString());
                    row["C23"] = Utility.ConvertToAD(row["C21"].ToString(), (int) row["C11"]);
                    // ToString on DBNull gives "", so an empty part simply drops out of the joined
                    // text.
                    row["C24"] = row["C17"].ToString() + row["C18"].ToString();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                    row.EndEdit();
                    break;
                }
                row.EndEdit();
                num++;
            }
        }
    }

    /// <summary>
    /// Same pattern as UYOKIN: sums C7 over table UURIKA1 into UURIKA_T_1_1_1 and stops at the
    /// first row that fails.
    /// </summary>
    public class CalculateUURIKA : ICalculate
    {
        public string FormName => 
            "UURIKA";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["UURIKA_T_1_1_1"].C = 0M;
            for (int i = 0; i < D.T.Tables["UURIKA1"].Rows.Count; i++)
            {
                DataRow row = D.T.Tables["UURIKA1"].Rows[i];
                row.BeginEdit();
                try
                {
                    D["UURIKA_T_1_1_1"].C += (decimal) row["C7"];
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                    row.EndEdit();
                    break;
                }
                row.EndEdit();
            }
        }
    }

    /// <summary>
    /// Sums C8 over table UKARIB1 into UKARIB_T_1_1_1, stopping at the first row that fails.
    /// </summary>
    public class CalculateUKARIB : ICalculate
    {
        public string FormName => 
            "UKARIB";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["UKARIB_T_1_1_1"].C = 0M;
            for (int i = 0; i < D.T.Tables["UKARIB1"].Rows.Count; i++)
            {
                DataRow row = D.T.Tables["UKARIB1"].Rows[i];
                row.BeginEdit();
                try
                {
                    D["UKARIB_T_1_1_1"].C += (decimal) row["C8"];
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                    row.EndEdit();
                    break;
                }
                row.EndEdit();
            }
        }
    }

    /// <summary>
    /// Builds two totals in one pass: C7 into UKASIT_T_1_1_1 and C8 into UKASIT_T_1_1_2. If C8
    /// fails after C7 succeeded, the first total includes that row and the second does not.
    /// </summary>
    public class CalculateUKASIT : ICalculate
    {
        public string FormName => 
            "UKASIT";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["UKASIT_T_1_1_1"].C = 0M;
            D["UKASIT_T_1_1_2"].C = 0M;
            for (int i = 0; i < D.T.Tables["UKASIT1"].Rows.Count; i++)
            {
                DataRow row = D.T.Tables["UKASIT1"].Rows[i];
                row.BeginEdit();
                try
                {
                    D["UKASIT_T_1_1_1"].C += (decimal) row["C7"];
                    D["UKASIT_T_1_1_2"].C += (decimal) row["C8"];
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                    row.EndEdit();
                    break;
                }
                row.EndEdit();
            }
        }
    }

    /// <summary>
    /// Recomputes C9 for rows whose C9 attribute is Calculate and totals C9 over UTANAO1; the
    /// form's check-box group is handled by CalculateRadioCheckBox, which Execute calls first.
    /// </summary>
    public class CalculateUTANAO : ICalculate
    {
        public string FormName => 
            "UTANAO";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["UTANAO_T_1_1_1"].C = 0M;
            for (int i = 0; i < D.T.Tables["UTANAO1"].Rows.Count; i++)
            {
                DataRow row = D.T.Tables["UTANAO1"].Rows[i];
                row.BeginEdit();
                try
                {
                    // Rows whose C9 attribute is anything else keep their stored C9 and are only
                    // summed.
                    if (((Hand.Fendevio.Lambda.FieldAttribute) row["A_C9"]) == FieldAttribute.Calculate)
                    {
                        // ConvDeci turns blank or invalid C6 and C8 into 0, and the product goes
                        // to Utility.RoundDown with 0 digits, e.g. 3 × 2.5 = 7.5 is passed in.
                        row["C9"] = Utility.RoundDown(CalcCommon.ConvDeci(row["C6"]) * CalcCommon.ConvDeci(row["C8"]), 0);
                    }
                    // Runs for every row, so a row whose C9 is DBNull stops the loop here.
                    D["UTANAO_T_1_1_1"].C += (decimal) row["C9"];
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                    row.EndEdit();
                    break;
                }
                row.EndEdit();
            }
        }

        /// <summary>
        /// The three UTANAO_T_2_x_1 boxes form one exclusive group: the changed box's "1" is read
        /// before all three are cleared, then restored alone. Any other field name does nothing.
        /// </summary>
        public static void CalculateRadioCheckBox(string fieldName_, DataManager D)
        {
            bool flag = false;
            string key = fieldName_;
            if (key != null)
            {
                if ((key == "UTANAO_T_2_1_1") || (key == "UTANAO_T_2_2_1") || (key == "UTANAO_T_2_3_1"))
                {
                    if (D[fieldName_].S == "1")
                    {
                        flag = true;
                    }
                    D["UTANAO_T_2_1_1"].SS = "0";
                    D["UTANAO_T_2_2_1"].SS = "0";
                    D["UTANAO_T_2_3_1"].SS = "0";
                    if (flag)
                    {
                        D[fieldName_].SS = "1";
                    }
                }
            }
        }
    }

    /// <summary>
    /// For each row of UYUUKA1, writes C10 and C23 from the C22 string through Utility.GengoNo and
    /// Utility.ConvertToAD with C11. It joins C4 and C5 into C21, then adds C9 and C17 into two
    /// totals.
    /// </summary>
    public class CalculateUYUUKA : ICalculate
    {
        public string FormName => 
            "UYUUKA";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["UYUUKA_T_1_1_1"].C = 0M;
            D["UYUUKA_T_1_1_2"].C = 0M;
            for (int i = 0; i < D.T.Tables["UYUUKA1"].Rows.Count; i++)
            {
                DataRow row = D.T.Tables["UYUUKA1"].Rows[i];
                row.BeginEdit();
                try
                {
                    row["C10"] = Utility.GengoNo(row["C22"].ToString());
                    row["C23"] = Utility.ConvertToAD(row["C22"].ToString(), (int) row["C11"]);
                    // The string casts throw if C4 or C5 holds DBNull, which stops the loop before
                    // that row's amounts are added.
                    row["C21"] = ((string) row["C4"]) + ((string) row["C5"]);
                    D["UYUUKA_T_1_1_1"].C = D["UYUUKA_T_1_1_1"].C + (decimal) row["C9"];
                    D["UYUUKA_T_1_1_2"].C = D["UYUUKA_T_1_1_2"].C + (decimal) row["C17"];
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                    row.EndEdit();
                    break;
                }
                row.EndEdit();
            }
        }
    }
}
