// Stands in for DevExpress.XtraReports.UI (DevExpress, not served) on plain Windows Forms. CreateDocument raises
// BeforePrint on the report, its bands and controls and, through each XRSubreport, on the report it shows; then it
// lays the bands out on pages (margins and page header on every page, the Detail band repeated
// ReportPrintOptions.DetailCountOnEmptyDataSource times, a new page after a band with PageBreak.AfterBand or when the
// next band does not fit) and raises PrintOnPage on every control of every page. The preview draws the pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; private set; }
        public int PageCount { get; private set; }
    }

    public enum PageBreak { None, AfterBand }

    public class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public Font Font { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public event PrintEventHandler BeforePrint;
        public event PrintOnPageEventHandler PrintOnPage;

        internal void RaiseBeforePrint()
        {
            if (BeforePrint != null) BeforePrint(this, new PrintEventArgs());
        }

        internal void RaisePrintOnPage(int pageIndex, int pageCount)
        {
            if (PrintOnPage != null) PrintOnPage(this, new PrintOnPageEventArgs(pageIndex, pageCount));
        }
    }

    public class XRLabel : XRControl { }
    public class XRLine : XRControl { }
    public class XRPictureBox : XRControl { public Image Image { get; set; } }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class XRControlCollection : List<XRControl> { }

    public abstract class Band : XRControl
    {
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public float HeightF { get; set; } = 100F;
        public PageBreak PageBreak { get; set; }
    }

    public class DetailBand : Band { }
    public class PageHeaderBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    public class BandCollection : List<Band> { }

    public class ReportPrintOptions
    {
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    public class XtraReport : Band, ISupportInitialize
    {
        // One control as printed on a page: its place and the text it had there.
        class Printed
        {
            public XRControl Control;
            public RectangleF Bounds;
            public string Text;
        }

        List<List<Printed>> pages = new List<List<Printed>>();

        public BandCollection Bands { get; } = new BandCollection();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string Version { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public void BeginInit() { }
        public void EndInit() { }

        // BeforePrint on this report, then on its bands and their controls; a subreport's report follows its control.
        void RaiseBeforePrints()
        {
            RaiseBeforePrint();
            foreach (Band band in Bands)
            {
                band.RaiseBeforePrint();
                foreach (XRControl c in band.Controls)
                {
                    c.RaiseBeforePrint();
                    XRSubreport sub = c as XRSubreport;
                    if (sub != null && sub.ReportSource != null) sub.ReportSource.RaiseBeforePrints();
                }
            }
        }

        bool PerPage(Band b) { return b is TopMarginBand || b is BottomMarginBand || b is PageHeaderBand; }

        // The bands that flow down the pages, each Detail band as many times as an empty data source prints it.
        IEnumerable<Band> Body()
        {
            foreach (Band b in Bands.Where(b => !PerPage(b)))
                for (int i = 0, n = b is DetailBand ? ReportPrintOptions.DetailCountOnEmptyDataSource : 1; i < n; i++)
                    yield return b;
        }

        public void CreateDocument()
        {
            RaiseBeforePrints();

            // Where each body band goes: a list per page of (band, top).
            Band header = Bands.OfType<PageHeaderBand>().FirstOrDefault();
            float top = Margins.Top + (header != null ? header.HeightF : 0), bottom = PageHeight - Margins.Bottom, y = top;
            List<List<KeyValuePair<Band, float>>> layout = new List<List<KeyValuePair<Band, float>>>();
            List<KeyValuePair<Band, float>> page = new List<KeyValuePair<Band, float>>();
            foreach (Band b in Body())
            {
                if (page.Count > 0 && y + b.HeightF > bottom) { layout.Add(page); page = new List<KeyValuePair<Band, float>>(); y = top; }
                page.Add(new KeyValuePair<Band, float>(b, y));
                y += b.HeightF;
                if (b.PageBreak == PageBreak.AfterBand) { layout.Add(page); page = new List<KeyValuePair<Band, float>>(); y = top; }
            }
            if (page.Count > 0 || layout.Count == 0) layout.Add(page);

            pages = new List<List<Printed>>();
            for (int i = 0; i < layout.Count; i++)
            {
                List<Printed> printed = new List<Printed>();
                foreach (Band b in Bands)
                {
                    if (b is TopMarginBand) Print(b, Margins.Left, 0, i, layout.Count, printed);
                    else if (b is PageHeaderBand) Print(b, Margins.Left, Margins.Top, i, layout.Count, printed);
                    else if (b is BottomMarginBand) Print(b, Margins.Left, bottom, i, layout.Count, printed);
                }
                foreach (KeyValuePair<Band, float> placed in layout[i]) Print(placed.Key, Margins.Left, placed.Value, i, layout.Count, printed);
                pages.Add(printed);
            }
        }

        // Prints the visible controls of a band placed at (x, y); a subreport prints its report's body bands there.
        void Print(Band band, float x, float y, int pageIndex, int pageCount, List<Printed> into)
        {
            foreach (XRControl c in band.Controls)
            {
                if (!c.Visible) continue;
                c.RaisePrintOnPage(pageIndex, pageCount);
                RectangleF r = new RectangleF(x + c.LocationFloat.X, y + c.LocationFloat.Y, c.SizeF.Width, c.SizeF.Height);
                XRSubreport sub = c as XRSubreport;
                if (sub == null) into.Add(new Printed { Control = c, Bounds = r, Text = c.Text });
                else if (sub.ReportSource != null)
                {
                    float sy = r.Y;
                    foreach (Band b in sub.ReportSource.Body())
                    {
                        sub.ReportSource.Print(b, r.X, sy, pageIndex, pageCount, into);
                        sy += b.HeightF;
                    }
                }
            }
        }

        Form Preview()
        {
            CreateDocument();
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DimGray };
            foreach (List<Printed> page in pages)
            {
                Bitmap bmp = new Bitmap(PageWidth, PageHeight);
                using (Graphics g = Graphics.FromImage(bmp))
                using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
                {
                    g.Clear(Color.White);
                    foreach (Printed p in page)
                    {
                        if (p.Control is XRLine) g.DrawLine(Pens.Black, p.Bounds.Left, p.Bounds.Top + p.Bounds.Height / 2, p.Bounds.Right, p.Bounds.Top + p.Bounds.Height / 2);
                        else if (p.Control is XRPictureBox) { if (((XRPictureBox)p.Control).Image != null) g.DrawImage(((XRPictureBox)p.Control).Image, p.Bounds); }
                        else g.DrawString(p.Text ?? "", p.Control.Font ?? Control.DefaultFont, Brushes.Black, p.Bounds,
                            p.Control.TextAlignment == TextAlignment.TopCenter ? center : StringFormat.GenericDefault);
                    }
                }
                flow.Controls.Add(new PictureBox { Image = bmp, Size = bmp.Size });
            }
            Form f = new Form { Text = GetType().Name, Size = new Size(PageWidth + 60, 700) };
            f.Controls.Add(flow);
            return f;
        }

        /// <summary>Builds the document and shows its pages in a window, without waiting for it.</summary>
        public void ShowPreview()
        {
            Preview().Show();
        }

        /// <summary>Builds the document and shows its pages in a modal window.</summary>
        public void ShowPreviewDialog()
        {
            using (Form f = Preview()) f.ShowDialog();
        }
    }
}
