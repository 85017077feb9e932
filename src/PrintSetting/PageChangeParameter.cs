/*
 * Maps a form ID to the caption of a page-change check box and reports whether the form uses that
 * check box. The constructor is the only place the caption is set, so IsUsedUserControl gives the
 * same answer for the whole life of the object.
 */
namespace Hand.Fendevio.Uchi31.PrintSetting
{
    public class PageChangeParameter
    {
        public PageChangeParameter(string formID)
        {
            switch (formID)
            {
                case "UUKETE":
                    this.CheckBoxText = "受取手形の区分";
                    break;
                case "UURIKA":
                    this.CheckBoxText = "売掛金・未収入金の科目";
                    break;
                case "UKARIB":
                    this.CheckBoxText = "仮払金・前渡金の科目";
                    break;
                case "UTANAO":
                    this.CheckBoxText = "棚卸資産の科目";
                    break;
                case "UYUUKA":
                    this.CheckBoxText = "有価証券の区分";
                    break;
                case "UKAIKA":
                    this.CheckBoxText = "買掛金・未払金の科目";
                    break;
                case "UKARIU":
                    this.CheckBoxText = "仮受金・預り金の科目";
                    break;
                case "UKARII":
                    this.CheckBoxText = "借入金の区分";
                    break;
                case "UZAEKI":
                    this.CheckBoxText = "雑益等の科目";
                    break;
                case "UZASON":
                    this.CheckBoxText = "雑損失等の科目";
                    break;
                // Any ID not listed above gets an empty caption. A null ID also lands here,
                // because a C# string switch on null falls to default.
                default:
                    this.CheckBoxText = "";
                    break;
            }
        }

        /// <summary>
        /// True only for the ten IDs listed in the constructor. An empty caption is what marks a
        /// form as having no page-change check box.
        /// </summary>
        public bool IsUsedUserControl
        {
            get
            {
                return this.CheckBoxText != "";
            }
        }

        public string CheckBoxText { get; private set; }
    }
}
