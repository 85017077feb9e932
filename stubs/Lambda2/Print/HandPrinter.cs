// Stand-in for the Lambda2 print layer: the printer chosen in a print dialog, with its settings and print offset.
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷に使うプリンタ。PrintableRect の位置は印字位置の調整 (mm)。
    /// </summary>
    public class HandPrinter
    {
        public HandPrinter()
        {
            this.PrinterSettings = new HandPrinterSettings();
        }

        /// <summary>プリンタ名。インストールされていない名前は設定しない。</summary>
        public string PrinterName
        {
            get { return this.PrinterSettings.PrinterName; }
            set
            {
                if (this.IsValid(value))
                {
                    this.PrinterSettings.PrinterName = value;
                }
            }
        }

        public PrinterSettings PrinterSettings { get; private set; }

        public RectangleF PrintableRect { get; set; }

        /// <summary>インストールされたプリンタの名前か。</summary>
        public bool IsValid(string printerName_)
        {
            return !string.IsNullOrEmpty(printerName_) && PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName_);
        }
    }
}
