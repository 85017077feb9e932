/*
 * Maps a form ID to the caption of a check box that limits printing to the largest entries, and
 * reports whether the form offers that check box. It follows the same pattern as
 * PageChangeParameter: the caption is fixed in the constructor, and an empty caption means the
 * check box is not used.
 */
namespace Hand.Fendevio.Uchi31.PrintSetting
{
    public class PrintLimitParameter
    {
        public PrintLimitParameter(string formID)
        {
            switch (formID)
            {
                case "UYOKIN":
                case "UTANAO":
                case "UYUUKA":
                case "UKOTEI":
                    this.CheckBoxText = "期末現在高の多額なものから100口についてのみ印刷する";
                    break;
                case "UUKETE":
                    this.CheckBoxText = "一取引先からの総額が100万円以上のもののうち、多額なものから100口についてのみ印刷する";
                    break;
                case "UURIKA":
                case "UKARIB":
                case "UKAIKA":
                case "UKARIU":
                    this.CheckBoxText = "相手先別期末現在高が50万円以上のもののうち、多額なものから100口についてのみ印刷する";
                    break;
                case "UKASIT":
                    this.CheckBoxText = "貸付先別期末現在高が50万円以上のもののうち、多額なものから100口についてのみ印刷する";
                    break;
                case "USITEG":
                    this.CheckBoxText = "一取引先に対する総額が100万円以上のもののうち、多額なものから100口についてのみ印刷する";
                    break;
                case "UKARII":
                    this.CheckBoxText = "借入先別期末現在高が50万円以上のもののうち、多額なものから100口についてのみ印刷する";
                    break;
                case "UTOTIU":
                    this.CheckBoxText = "売上金額（仲介手数料）の多額なものから20口についてのみ印刷する";
                    break;
                case "UYATIN":
                    this.CheckBoxText = "支払賃借料の多額なものから100口についてのみ印刷する";
                    break;
                case "UKENRI":
                case "USIYOU":
                    this.CheckBoxText = "支払金額の多額なものから100口についてのみ印刷する";
                    break;
                case "UZAEKI":
                case "UZASON":
                    this.CheckBoxText = "金額の多額なものから100口についてのみ印刷する";
                    break;
                // Unlisted IDs and a null ID get an empty caption.
                default:
                    this.CheckBoxText = "";
                    break;
            }
        }

        /// <summary>
        /// False for every ID that has no case in the constructor's switch.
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
