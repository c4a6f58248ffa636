// Stands in for DevExpress.XtraPrinting (DevExpress, not served) on plain Windows Forms: a PrintableComponentLink's
// preview is a window with the RTF header, a read-only copy of the linked grid's rows and the footer text. Also holds
// the namespaces that the code only names in a using (XtraPrinting.Drawing, XtraExport, Data.Filtering).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;

namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { }
    }

    public enum TextAlignment { TopLeft, TopCenter }

    public class PrintingSystemBase : Component { }

    public class LinkCollection : List<object> { }

    public class PrintingSystem : PrintingSystemBase, ISupportInitialize
    {
        public PrintingSystem(IContainer container) { container.Add(this); }
        public LinkCollection Links { get; } = new LinkCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink(IContainer container) { container.Add(this); }

        public IComponent Component { get; set; }
        public ImageCollection ImageCollection { get; } = new ImageCollection();
        public PrintingSystem PrintingSystem { get; set; }
        public PrintingSystemBase PrintingSystemBase { get; set; }
        public string RtfReportHeader { get; set; }
        public string RtfReportFooter { get; set; }

        /// <summary>Shows, non-modal, the header, the rows of the linked grid as its columns show them, and the footer.</summary>
        public void ShowPreview()
        {
            Form f = new Form { Text = "Pré-visualização", Size = new Size(800, 600) };
            DataGridView rows = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = false, AllowUserToAddRows = false };
            GridControl grid = Component as GridControl;
            if (grid != null)
            {
                foreach (DataGridViewColumn c in grid.Grid.Columns) rows.Columns.Add((DataGridViewColumn)c.Clone());
                rows.DataSource = grid.Grid.DataSource;
            }
            RichTextBox header = new RichTextBox { Dock = DockStyle.Top, Height = 60, ReadOnly = true, BorderStyle = BorderStyle.None };
            if (RtfReportHeader != null) header.Rtf = RtfReportHeader;
            string footer = RtfReportFooter ?? "";
            Label foot = new Label { Dock = DockStyle.Bottom, Text = footer, Height = (footer.Split('\n').Length + 1) * f.Font.Height };
            f.Controls.Add(rows);
            f.Controls.Add(header);
            f.Controls.Add(foot);
            f.Show();
        }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    public class Watermark { }
}

namespace DevExpress.XtraExport
{
    public interface IExportProvider { }
}

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator { }
}
