// Stand-in for the Lambda2 print layer: printer and page settings that keep PrintRange.CurrentPage, which Mono's PrinterSettings refuses.
using System.Drawing.Printing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// プリンタの設定。Mono の PrinterSettings は PrintRange.CurrentPage を受け付けないので、その指定はここで持つ
    /// (あとで SomePages を指定すればそちらになる)。
    /// </summary>
    public class HandPrinterSettings : PrinterSettings
    {
        private bool currentPage;

        public new PrintRange PrintRange
        {
            get { return this.currentPage && base.PrintRange != PrintRange.SomePages ? PrintRange.CurrentPage : base.PrintRange; }
            set
            {
                this.currentPage = value == PrintRange.CurrentPage;
                base.PrintRange = this.currentPage ? PrintRange.AllPages : value;
            }
        }
    }

    /// <summary>
    /// 頁の設定。プリンタの設定を HandPrinterSettings として返す。
    /// </summary>
    public class HandPageSettings : PageSettings
    {
        public HandPageSettings(HandPrinterSettings printerSettings_)
            : base(printerSettings_)
        {
        }

        public new HandPrinterSettings PrinterSettings
        {
            get { return (HandPrinterSettings)base.PrinterSettings; }
            set { base.PrinterSettings = value; }
        }
    }
}
