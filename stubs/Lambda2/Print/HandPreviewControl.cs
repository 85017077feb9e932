// Stand-in for the Lambda2 print layer: the preview control, showing one page of a HandDocument drawn as an image.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷プレビュー。Document の頁を 1 枚ずつ描く。Zoom 0 は頁全体、それ以外は倍率 (100 = 実寸) でスクロールする。
    /// </summary>
    public class HandPreviewControl : ScrollableControl, ISupportInitialize
    {
        private Bitmap image;

        private int currentPage;

        private int zoom;

        /// <summary>表示の設定。</summary>
        public class PreviewSettings
        {
            public int Columns { get; set; }

            public int Rows { get; set; }

            public ScrollMode ScrollMode { get; set; }
        }

        public HandPreviewControl()
        {
            this.Settings = new PreviewSettings { Columns = 1, Rows = 1 };
            this.BackColor = Color.DimGray;
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.Selectable, true);
        }

        /// <summary>頁が変わった。</summary>
        public event EventHandler CurrentPageChanged;

        public PreviewSettings Settings { get; private set; }

        public HandDocument Document { get; set; }

        public int PageCount
        {
            get { return this.Document == null ? 0 : this.Document.MaxPageNo; }
        }

        /// <summary>表示している頁 (0 から)。</summary>
        public int CurrentPage
        {
            get { return this.currentPage; }
            set
            {
                int page = Math.Max(0, Math.Min(value, this.PageCount - 1));
                if (page != this.currentPage)
                {
                    this.currentPage = page;
                    this.InvalidatePreview();
                }
            }
        }

        /// <summary>倍率 (%)。0 は頁全体。</summary>
        public int Zoom
        {
            get { return this.zoom; }
            set
            {
                this.zoom = value;
                this.InvalidatePreview();
            }
        }

        /// <summary>Document から描き直す。</summary>
        public void InvalidatePreview()
        {
            if (this.image != null)
            {
                this.image.Dispose();
                this.image = null;
            }
            if (this.currentPage >= this.PageCount)
            {
                this.currentPage = Math.Max(0, this.PageCount - 1);
            }
            this.Invalidate();
            this.CurrentPageChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.zoom == 0)
            {
                this.InvalidatePreview();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (this.zoom == 0)
            {
                this.CurrentPage += e.Delta < 0 ? 1 : -1;
                return;
            }
            base.OnMouseWheel(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Focus();
            base.OnMouseDown(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.PageUp || keyData == Keys.PageDown || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.PageDown || e.KeyCode == Keys.PageUp)
            {
                this.CurrentPage += e.KeyCode == Keys.PageDown ? 1 : -1;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.PageCount == 0)
            {
                return;
            }
            if (this.image == null)
            {
                this.image = this.RenderCurrent();
            }
            Size area = this.ClientSize;
            int x = Math.Max(10, (area.Width - this.image.Width) / 2) + this.AutoScrollPosition.X;
            int y = Math.Max(10, (area.Height - this.image.Height) / 2) + this.AutoScrollPosition.Y;
            e.Graphics.FillRectangle(Brushes.Black, x + 4, y + 4, this.image.Width, this.image.Height);
            e.Graphics.DrawImageUnscaled(this.image, x, y);
        }

        private Bitmap RenderCurrent()
        {
            SizeF mm = this.Document.DrawClassList.Count > 0 ? this.Document.DrawClassList[0].PageSize : new SizeF(210f, 297f);
            float dpi;
            if (this.zoom == 0)
            {
                dpi = Math.Max(10f, Math.Min((this.ClientSize.Width - 20) / (mm.Width / 25.4f), (this.ClientSize.Height - 20) / (mm.Height / 25.4f)));
                this.AutoScrollMinSize = Size.Empty;
            }
            else
            {
                dpi = 96f * this.zoom / 100f;
                this.AutoScrollMinSize = new Size((int)(mm.Width / 25.4f * dpi) + 20, (int)(mm.Height / 25.4f * dpi) + 20);
            }
            return this.Document.RenderImage(this.currentPage, dpi);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.image != null)
            {
                this.image.Dispose();
                this.image = null;
            }
            base.Dispose(disposing);
        }
    }
}
