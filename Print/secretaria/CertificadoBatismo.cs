/*
 * Fills a baptism certificate at print time, not at construction: the constructor only stores the
 * person id. On BeforePrint the code reads the culture from the config table and resets every
 * caption from Language. It then attaches new Header and Bottom subreports and appends the
 * person's name to its caption. When a pessoa_batismo row exists, it also appends the baptism
 * date, place, church and pastor.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using ValsaVo;

namespace Print.secretaria
{
    /// <summary>
    /// Baptism certificate: the person's name and the baptism date, place, church and pastor of
    /// pessoa.pessoa_batismo (left empty when the person has none), between Header and Bottom.
    /// </summary>
    public class CertificadoBatismo : XtraReport
    {
        /// <summary>
        /// Person id given to the constructor; it is looked up only when the report prints, through
        /// First().
        /// </summary>
        int id;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRSubreport xrSubHeader;
        private XRSubreport xrSubBottom;
        private XRLabel xrTitulo;
        private XRLabel xrNome;
        private XRLabel xrData;
        private XRLabel xrLocal;
        private XRLabel xrIgreja;
        private XRLabel xrPastor;

        public CertificadoBatismo(int id_pessoa)
        {
            InitializeComponent();
            id = id_pessoa;
        }

        /// <summary>
        /// Sets each label to its bare caption from the language file, so BeforePrint can append
        /// values after a single space, giving caption + " " + value.
        /// </summary>
        private void loadLanguage(string culture)
        {
            Language lang = new Language(culture);
            xrTitulo.Text = lang.getNode("certificadoBatismo-titulo");
            xrNome.Text = lang.getNode("certificadoBatismo-f1");
            xrData.Text = lang.getNode("certificadoBatismo-data");
            xrLocal.Text = lang.getNode("certificadoBatismo-local");
            xrIgreja.Text = lang.getNode("certificadoBatismo-igreja");
            xrPastor.Text = lang.getNode("certificadoBatismo-pastor");
        }

        private void CertificadoBatismo_BeforePrint(object sender, PrintEventArgs e)
        {
            monoEntities mono = new monoEntities();
            // First() throws if there is no "culture_info" row or no person with this id. The
            // captions are reset first, so the values below never stack on a second print.
            loadLanguage(mono.config.First(c => c.nome == "culture_info").valor);
            xrSubHeader.ReportSource = new Header();
            xrSubBottom.ReportSource = new Bottom();
            pessoa p = mono.pessoas.First(x => x.id == id);
            // Name and surname are joined by single spaces; a null sobrenome concatenates as empty
            // and leaves a trailing space.
            xrNome.Text += " " + p.nome + " " + p.sobrenome;
            pessoa_batismo b = p.pessoa_batismo;
            // Without a baptism record the four detail labels print with their captions only.
            if (b != null)
            {
                // ToShortDateString formats with the current thread culture, not with the
                // culture_info value read above.
                xrData.Text += " " + b.data.ToShortDateString();
                xrLocal.Text += " " + b.local;
                xrIgreja.Text += " " + b.igreja;
                xrPastor.Text += " " + b.pastor;
            }
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNome = new DevExpress.XtraReports.UI.XRLabel();
            this.xrData = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLocal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrIgreja = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPastor = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrSubHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrSubBottom = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTitulo,
            this.xrNome,
            this.xrData,
            this.xrLocal,
            this.xrIgreja,
            this.xrPastor});
            this.Detail.HeightF = 400F;
            this.Detail.Name = "Detail";
            // 
            // xrTitulo
            // 
            this.xrTitulo.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.xrTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrTitulo.Name = "xrTitulo";
            this.xrTitulo.SizeF = new System.Drawing.SizeF(607F, 40F);
            this.xrTitulo.StylePriority.UseFont = false;
            this.xrTitulo.StylePriority.UseTextAlignment = false;
            this.xrTitulo.Text = "Certificado de Batismo";
            this.xrTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrNome
            // 
            this.xrNome.Font = new System.Drawing.Font("Arial", 12F);
            this.xrNome.LocationFloat = new DevExpress.Utils.PointFloat(10F, 100F);
            this.xrNome.Name = "xrNome";
            this.xrNome.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrNome.StylePriority.UseFont = false;
            // 
            // xrData
            // 
            this.xrData.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrData.LocationFloat = new DevExpress.Utils.PointFloat(10F, 150F);
            this.xrData.Name = "xrData";
            this.xrData.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrData.StylePriority.UseFont = false;
            // 
            // xrLocal
            // 
            this.xrLocal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLocal.LocationFloat = new DevExpress.Utils.PointFloat(10F, 173F);
            this.xrLocal.Name = "xrLocal";
            this.xrLocal.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrLocal.StylePriority.UseFont = false;
            // 
            // xrIgreja
            // 
            this.xrIgreja.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrIgreja.LocationFloat = new DevExpress.Utils.PointFloat(10F, 196F);
            this.xrIgreja.Name = "xrIgreja";
            this.xrIgreja.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrIgreja.StylePriority.UseFont = false;
            // 
            // xrPastor
            // 
            this.xrPastor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrPastor.LocationFloat = new DevExpress.Utils.PointFloat(10F, 219F);
            this.xrPastor.Name = "xrPastor";
            this.xrPastor.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrPastor.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubHeader});
            this.TopMargin.HeightF = 140F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrSubHeader
            // 
            this.xrSubHeader.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
            this.xrSubHeader.Name = "xrSubHeader";
            this.xrSubHeader.SizeF = new System.Drawing.SizeF(607F, 65F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubBottom});
            this.BottomMargin.HeightF = 120F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrSubBottom
            // 
            this.xrSubBottom.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrSubBottom.Name = "xrSubBottom";
            this.xrSubBottom.SizeF = new System.Drawing.SizeF(607F, 80F);
            // 
            // CertificadoBatismo
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 140, 120);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "11.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CertificadoBatismo_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
