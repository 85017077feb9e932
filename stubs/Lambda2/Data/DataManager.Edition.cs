// Stand-in for the Lambda2 framework: DataManager, here the previous edition of a data file.
namespace Hand.Fendevio.Lambda
{
    public partial class DataManager
    {
        /// <summary>前の版</summary>
        public const string OLD_EDITION = "30";

        /// <summary>前の版が書いたファイルか (ファイルの版による)</summary>
        public bool IsOldEdition => this.Edition == OLD_EDITION;
    }
}
