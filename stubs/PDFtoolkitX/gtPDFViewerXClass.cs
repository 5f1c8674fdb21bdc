// Stand-in for the PDFtoolkit viewer's COM object, the one AxgtPDFViewerX hosts (its CLSID). It
// keeps the viewer's settings and really tracks the pages and zoom of the document it shows; as a
// stand-in for a renderer it draws no page. Unlicensed, it shows a one-line notice instead, and its
// navigation, zoom and printing do nothing.
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace PDFtoolkitX
{
    [Guid("bcab6e58-0f0c-4c10-aa94-edaef277f7f3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class gtPDFViewerXClass : gtPDFViewerX, IOleObject
    {
        private static int lastId;

        private Control site;
        private Label notice;
        private bool active;
        private int pageNo;
        private float zoom = 100;

        public gtPDFViewerXClass()
        {
            ID = Interlocked.Increment(ref lastId);
        }

        void IOleObject.SetClientSite(Control site)
        {
            this.site = site;
            notice = new Label { Text = Licence.Notice, Dock = DockStyle.Top, AutoSize = true };
            // Besides keeping the host as its client site, as OLE's SetClientSite does, the stub
            // adds its licence notice label to the host's controls here. Refresh then shows that
            // label only while no licence is granted.
            site.Controls.Add(notice);
            Refresh();
        }

        public bool ActivateLicense(string LicenseKey)
        {
            return false;
        }

        public gtPDFDocumentX PDFDocument { get; set; }

        private int PageCount
        {
            get { return PDFDocument == null ? 0 : PDFDocument.GetPageCount(); }
        }

        /// <summary>
        /// Activating shows the document from its first page; it needs a loaded document. Unlicensed,
        /// the viewer stays inactive.
        /// </summary>
        public bool Active
        {
            get { return active; }
            set
            {
                if (value && !Licence.Granted)
                {
                    Refresh();
                    return;
                }
                if (value)
                {
                    if (PageCount == 0)
                    {
                        throw new InvalidOperationException("The viewer has no loaded PDFDocument to show.");
                    }
                    pageNo = 1;
                }
                active = value;
                Refresh();
            }
        }

        public int PageNo
        {
            get { return active ? pageNo : 0; }
            set { GoToPage(value); }
        }

        public bool IsFirst
        {
            get { return active && pageNo == 1; }
        }

        public bool IsLast
        {
            get { return active && pageNo == PageCount; }
        }

        /// <summary>
        /// Pages outside the document stop at its first or last page.
        /// </summary>
        public void GoToPage(int APageNo)
        {
            if (!Licence.Granted)
            {
                return;
            }
            if (!active)
            {
                throw new InvalidOperationException("The viewer is not active.");
            }
            pageNo = Math.Max(1, Math.Min(APageNo, PageCount));
            Refresh();
        }

        public void First()
        {
            GoToPage(1);
        }

        public void Prior()
        {
            GoToPage(pageNo - 1);
        }

        public void Next()
        {
            GoToPage(pageNo + 1);
        }

        public void Last()
        {
            GoToPage(PageCount);
        }

        /// <summary>
        /// Zoom in percent; it does not go below 1.
        /// </summary>
        public float Zoom
        {
            get { return zoom; }
            set
            {
                if (!Licence.Granted)
                {
                    return;
                }
                zoom = Math.Max(1, value);
                Refresh();
            }
        }

        /// <summary>
        /// Actual size is 100; fit width and fit page scale the current page (at 96 pixels per
        /// inch) to the host's client area.
        /// </summary>
        public float GetStandardZoomValue(TxgtPDFStdZoomType ZoomType)
        {
            if (ZoomType == TxgtPDFStdZoomType.sztActualSize || site == null || !active)
            {
                return 100;
            }
            PDFDocument.GetPageSize(pageNo, TxgtMeasurementUnit.muPixels, out double width, out double height);
            float fitWidth = (float)(100 * site.ClientSize.Width / width);
            float fitHeight = (float)(100 * site.ClientSize.Height / height);
            return ZoomType == TxgtPDFStdZoomType.sztFitWidth ? fitWidth : Math.Min(fitWidth, fitHeight);
        }

        /// <summary>
        /// Sends one sheet per page of the document to the default printer; the stand-in renders no
        /// page content.
        /// </summary>
        public void PrintDoc()
        {
            if (!Licence.Granted)
            {
                return;
            }
            if (!active)
            {
                throw new InvalidOperationException("The viewer is not active.");
            }
            int printed = 0;
            using (PrintDocument printing = new PrintDocument())
            {
                printing.PrintPage += (s, e) => e.HasMorePages = ++printed < PageCount;
                printing.Print();
            }
        }

        public void Refresh()
        {
            if (notice != null)
            {
                notice.Visible = !Licence.Granted;
            }
            site?.Invalidate();
        }

        public void Reset()
        {
            active = false;
            pageNo = 0;
            zoom = 100;
            PDFDocument = null;
            Refresh();
        }

        public void AboutBox()
        {
            MessageBox.Show(About ?? "PDFtoolkit viewer " + Version, "About");
        }

        /// <summary>
        /// The stand-in has no actions to update and no scroll ranges to follow the page.
        /// </summary>
        public void InitiateAction()
        {
        }

        public void EnableAutoRange()
        {
        }

        public void DisableAutoRange()
        {
        }

        public string Version
        {
            get { return typeof(gtPDFViewerXClass).Assembly.GetName().Version.ToString(); }
        }

        public int ID { get; }

        public string About { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public uint Color { get; set; }
        public uint SearchHighlightColor { get; set; }
        public TxgtRotationAngle RotationAngle { get; set; }
        public TxgtTextOutputPrecision TextOutputPrecision { get; set; }
        public TxBevelKind BevelKind { get; set; }
        public TxBevelCut BevelInner { get; set; }
        public TxBevelCut BevelOuter { get; set; }
        public int BevelWidth { get; set; }
        public int BorderWidth { get; set; }
        public bool BevelEdgeLeft { get; set; }
        public bool BevelEdgeTop { get; set; }
        public bool BevelEdgeRight { get; set; }
        public bool BevelEdgeBottom { get; set; }
        public TxCursor DragCursor { get; set; }
        public TxDragMode DragMode { get; set; }
        public bool DockSite { get; set; }
        public bool UseDockManager { get; set; }
        public int VertScrollBarButtonSize { get; set; }
        public uint VertScrollBarColor { get; set; }
        public ushort VertScrollBarIncrement { get; set; }
        public ushort VertScrollBarMargin { get; set; }
        public bool VertScrollBarParentColor { get; set; }
        public int VertScrollBarPosition { get; set; }
        public int VertScrollBarRange { get; set; }
        public int VertScrollBarSize { get; set; }
        public bool VertScrollBarSmooth { get; set; }
        public TxgtScrollbarStyle VertScrollBarStyle { get; set; }
        public int VertScrollBarThumbSize { get; set; }
        public bool VertScrollBarTracking { get; set; }
        public bool VertScrollBarVisible { get; set; }
        public int HorzScrollBarButtonSize { get; set; }
        public uint HorzScrollBarColor { get; set; }
        public ushort HorzScrollBarIncrement { get; set; }
        public ushort HorzScrollBarMargin { get; set; }
        public bool HorzScrollBarParentColor { get; set; }
        public int HorzScrollBarPosition { get; set; }
        public int HorzScrollBarRange { get; set; }
        public int HorzScrollBarSize { get; set; }
        public bool HorzScrollBarSmooth { get; set; }
        public TxgtScrollbarStyle HorzScrollBarStyle { get; set; }
        public int HorzScrollBarThumbSize { get; set; }
        public bool HorzScrollBarTracking { get; set; }
        public bool HorzScrollBarVisible { get; set; }
    }
}
