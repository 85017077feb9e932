// Stand-in for the print editor's options (OutputNo102): the subtotal kinds the sort tables name.
namespace OutputNo102
{
    /// <summary>
    /// 帳票エディタの設定。
    /// </summary>
    public class GA
    {
        /// <summary>
        /// 小計の種類 (小計名の候補の組、SortUtility.SetComboBoxItems の番号)。
        /// </summary>
        public enum EDITOROPTION : byte
        {
            NO_SUBTOTAL = 0,
            SUBTOTAL_MAN_ENTER_COPMMA = 1,
            SUBTOTAL_SEN_ENTER_COPMMA = 2,
            SUBTOTAL_CHO_KIRIAGE_COPMMA = 3,
            SUBTOTAL_KAMOKU_COPMMA = 6,
            SUBTOTAL_HYAKUMAN_ENTER_COPMMA = 7,
        }
    }
}
