/*
 * Builds a dedication certificate when printed, reading the person again on each print.
 * BeforePrint loads Language from the culture_info config value and attaches new Header and Bottom
 * subreports. It composes one paragraph from language fragments, the person's name and birth date,
 * and the church name held in ValsaVo.main.d. Below that it prints the city with today's long date
 * and the senior pastor's name over the signature line. Every label is assigned rather than
 * appended, so a repeated print yields the same text.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using ValsaVo;

namespace Print.secretaria
{
    /// <summary>
    /// (Child) dedication certificate: the child's name and birth date, the church, the print date
    /// and the senior pastor's signature line, between Header and Bottom.
    /// </summary>
    public class CertificadoDedicacao : XtraReport
    {
        /// <summary>
        /// Person id; it is read only in BeforePrint.
        /// </summary>
        int id;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRSubreport xrSubHeader;
        private XRSubreport xrSubBottom;
        private XRLabel xrTitulo;
        private XRLabel xrTexto;
        private XRLabel xrData;
        private XRLine xrLine1;
        private XRLabel xrPastor;
        private XRLabel xrLbPastor;

        public CertificadoDedicacao(int id_pessoa)
        {
            InitializeComponent();
            id = id_pessoa;
        }

        private void CertificadoDedicacao_BeforePrint(object sender, PrintEventArgs e)
        {
            monoEntities mono = new monoEntities();
            // First() throws if there is no "culture_info" row or no person with this id.
            Language lang = new Language(mono.config.First(c => c.nome == "culture_info").valor);
            xrSubHeader.ReportSource = new Header();
            xrSubBottom.ReportSource = new Bottom();
            pessoa p = mono.pessoas.First(x => x.id == id);

            xrTitulo.Text = lang.getNode("certificadoDedicacao-titulo");
            // The f1 fragment and each value get one space before them, but f2 and f3 are appended
            // directly, so any space before those two must come from the language text: f1 + " " +
            // nome + " " + sobrenome + f2 + " " + date + f3 + " " + church + ".".
            xrTexto.Text = lang.getNode("certificadoDedicacao-f1") + " " + p.nome + " " + p.sobrenome + lang.getNode("certificadoDedicacao-f2") + " " + p.data_nascimento.ToShortDateString() + lang.getNode("certificadoDedicacao-f3") + " " + ValsaVo.main.d.Nome + ".";
            // DateTime.Today is taken at print time, so this line shows the printing date,
            // formatted by the current thread culture.
            xrData.Text = ValsaVo.main.d.Cidade + ", " + DateTime.Today.ToLongDateString();
            xrPastor.Text = ValsaVo.main.d.PastorPresidente;
            // Replaces the Portuguese design-time caption with the translated one.
            xrLbPastor.Text = lang.getNode("assinatura-pastor");
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTexto = new DevExpress.XtraReports.UI.XRLabel();
            this.xrData = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPastor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbPastor = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrTexto,
            this.xrData,
            this.xrLine1,
            this.xrPastor,
            this.xrLbPastor});
            this.Detail.HeightF = 600F;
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
            this.xrTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTexto
            // 
            this.xrTexto.Font = new System.Drawing.Font("Arial", 11F);
            this.xrTexto.LocationFloat = new DevExpress.Utils.PointFloat(10F, 100F);
            this.xrTexto.Name = "xrTexto";
            this.xrTexto.SizeF = new System.Drawing.SizeF(607F, 120F);
            this.xrTexto.StylePriority.UseFont = false;
            // 
            // xrData
            // 
            this.xrData.Font = new System.Drawing.Font("Arial", 11F);
            this.xrData.LocationFloat = new DevExpress.Utils.PointFloat(10F, 340F);
            this.xrData.Name = "xrData";
            this.xrData.SizeF = new System.Drawing.SizeF(400F, 23F);
            this.xrData.StylePriority.UseFont = false;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(380F, 480F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(237F, 2F);
            // 
            // xrPastor
            // 
            this.xrPastor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrPastor.LocationFloat = new DevExpress.Utils.PointFloat(380F, 485F);
            this.xrPastor.Name = "xrPastor";
            this.xrPastor.SizeF = new System.Drawing.SizeF(237F, 23F);
            this.xrPastor.StylePriority.UseFont = false;
            this.xrPastor.StylePriority.UseTextAlignment = false;
            this.xrPastor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLbPastor
            // 
            this.xrLbPastor.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLbPastor.LocationFloat = new DevExpress.Utils.PointFloat(380F, 508F);
            this.xrLbPastor.Name = "xrLbPastor";
            this.xrLbPastor.SizeF = new System.Drawing.SizeF(237F, 23F);
            this.xrLbPastor.StylePriority.UseFont = false;
            this.xrLbPastor.StylePriority.UseTextAlignment = false;
            this.xrLbPastor.Text = "O Pastor Presidente";
            this.xrLbPastor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            // CertificadoDedicacao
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CertificadoDedicacao_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
