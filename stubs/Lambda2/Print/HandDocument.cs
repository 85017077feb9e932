// Stand-in for the Lambda2 print layer: the print document, a page plan over its draw classes with copies and page range.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷ドキュメント。頁は描画クラスの順に 1 から数える (プレビューの頁番号と同じ)。
    /// 印刷では控え (TargetFlags の 1, 4, 8) ごとに範囲の頁を繰り返す。範囲は PrinterSettings の PrintRange
    /// (CurrentPage は FromPage の頁、SomePages は FromPage～ToPage) で選ぶ。
    /// </summary>
    public class HandDocument : PrintDocument
    {
        private static readonly int[] CopyBits = { (int)Targets.提出用, (int)Targets.控え, 8 };

        private List<PlannedPage> plan = new List<PlannedPage>();

        private int next;

        private class PlannedPage
        {
            public DrawClass Draw;
            public int PageNo;
            public int Copy;
        }

        public HandDocument()
        {
            this.DrawClassList = new List<DrawClass>();
            this.PrinterSettings = new HandPrinterSettings();
        }

        public PrintMode PrintMode { get; set; }

        public List<DrawClass> DrawClassList { get; private set; }

        /// <summary>プリンタの設定。DefaultPageSettings の設定も同じものにする (HandPrinterSettings でなければ写す)。</summary>
        public new PrinterSettings PrinterSettings
        {
            get { return base.PrinterSettings; }
            set
            {
                HandPrinterSettings settings = value as HandPrinterSettings;
                if (settings == null)
                {
                    settings = new HandPrinterSettings { Copies = value.Copies, FromPage = value.FromPage, ToPage = value.ToPage, PrintRange = value.PrintRange };
                    if (value.IsValid)
                    {
                        settings.PrinterName = value.PrinterName;
                    }
                }
                base.PrinterSettings = settings;
                base.DefaultPageSettings = new HandPageSettings(settings);
            }
        }

        public new HandPageSettings DefaultPageSettings
        {
            get { return (HandPageSettings)base.DefaultPageSettings; }
        }

        /// <summary>印刷範囲。位置は印字位置の調整 (mm)。</summary>
        public RectangleF PrintableRect { get; set; }

        /// <summary>総頁数 (控え 1 部分)。</summary>
        public int MaxPageNo
        {
            get { return this.DrawClassList.Sum(dc => dc.MaxPageNo); }
        }

        /// <summary>印刷が中止されたか。</summary>
        public bool IsAbort { get; private set; }

        /// <summary>頁 index_ (0 から、プレビューの頁) を mm 単位に変換済みの g_ に描き、描いた出力レコードを返す。</summary>
        public List<OutRecClass> RenderPage(Graphics g_, int index_)
        {
            PlannedPage page = this.BuildPlan(false)[index_];
            return page.Draw.DrawPage(g_, page.PageNo, page.Copy, this.PrintMode);
        }

        /// <summary>頁 index_ を dpi_ の画像にする。</summary>
        public Bitmap RenderImage(int index_, float dpi_)
        {
            PlannedPage page = this.BuildPlan(false)[index_];
            SizeF size = page.Draw.PageSize;
            Bitmap bmp = new Bitmap((int)(size.Width / 25.4f * dpi_), (int)(size.Height / 25.4f * dpi_));
            bmp.SetResolution(dpi_, dpi_);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                g.ScaleTransform(dpi_ / 25.4f, dpi_ / 25.4f);
                page.Draw.DrawPage(g, page.PageNo, page.Copy, this.PrintMode);
            }
            return bmp;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            this.IsAbort = false;
            this.plan = this.BuildPlan(true);
            this.next = 0;
            if (this.plan.Count == 0)
            {
                e.Cancel = true;
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (this.next >= this.plan.Count)
            {
                e.HasMorePages = false;
                return;
            }
            PlannedPage page = this.plan[this.next++];
            Graphics g = e.Graphics;
            GraphicsUnit unit = g.PageUnit;
            GraphicsState state = g.Save();
            try
            {
                // 1/100 インチ単位に mm の変換を掛ける (Mono は頁ごとに同じ Graphics を渡すので戻す)
                g.PageUnit = GraphicsUnit.Display;
                g.ResetTransform();
                g.ScaleTransform(100f / 25.4f, 100f / 25.4f);
                g.TranslateTransform(this.PrintableRect.X, this.PrintableRect.Y);
                page.Draw.DrawPage(g, page.PageNo, page.Copy, this.PrintMode);
            }
            catch
            {
                this.IsAbort = true;
                throw;
            }
            finally
            {
                g.Restore(state);
                g.PageUnit = unit;
            }
            e.HasMorePages = this.next < this.plan.Count;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            if (e.Cancel && this.plan.Count > 0)
            {
                this.IsAbort = true;
            }
        }

        /// <summary>
        /// 頁の計画。プレビューは全頁を 1 部 (控えの印は TargetFlags の最初のもの)、
        /// 印刷は控えごとに、その控えを印刷する描画クラスの範囲内の頁 (控えの指定のない描画クラス、例えば印字位置のテスト印刷は 1 部)。
        /// </summary>
        private List<PlannedPage> BuildPlan(bool print_)
        {
            List<PlannedPage> pages = new List<PlannedPage>();
            int from = 1;
            int to = int.MaxValue;
            if (print_)
            {
                switch (this.DefaultPageSettings.PrinterSettings.PrintRange)
                {
                    case PrintRange.CurrentPage:
                        from = to = this.PrinterSettings.FromPage;
                        break;
                    case PrintRange.SomePages:
                        from = this.PrinterSettings.FromPage;
                        to = this.PrinterSettings.ToPage;
                        break;
                }
            }
            IEnumerable<int> copies = print_ ? CopyBits : new int[] { 0 };
            foreach (int copy in copies)
            {
                int docPage = 0;
                foreach (DrawClass dc in this.DrawClassList)
                {
                    int mark = print_ ? copy : CopyBits.FirstOrDefault(b => (dc.TargetFlags & b) != 0);
                    for (int p = 1; p <= dc.MaxPageNo; p++)
                    {
                        docPage++;
                        if (docPage >= from && docPage <= to && (!print_ || (dc.TargetFlags & copy) != 0 || (dc.TargetFlags == 0 && copy == CopyBits[0])))
                        {
                            pages.Add(new PlannedPage { Draw = dc, PageNo = p, Copy = mark });
                        }
                    }
                }
            }
            return pages;
        }
    }
}
