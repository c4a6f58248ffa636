/*
 * Fills a one-page position summary when the report starts printing. The constructor keeps only
 * the cargo id. BeforePrint opens a data context and has loadLanguage write the captions for the
 * configured culture. It then appends the cargo's fields to three of those captions and lists the
 * holders whose assignment covers today.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using ValsaVo;

namespace Print.secretaria
{
    /// <summary>
    /// Position summary: cargo1, funcao and observacao of one cargo and its current holders (name,
    /// start and end date), between Header and Bottom.
    /// </summary>
    public class CargoResumo : XtraReport
    {
        /// <summary>
        /// Cargo id, read by the queries in BeforePrint.
        /// </summary>
        int id;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRSubreport xrSubHeader;
        private XRSubreport xrSubBottom;
        private XRLabel xrTitulo;
        private XRLabel xrCargo;
        private XRLabel xrFuncao;
        private XRLabel xrObservacao;
        private XRLabel xrLbTitulares;
        private XRLabel xrTitulares;

        public CargoResumo(int id_cargo)
        {
            InitializeComponent();
            id = id_cargo;
        }

        /// <summary>
        /// Sets caption text only. xrCargo, xrFuncao and xrObservacao then serve as prefixes that
        /// the BeforePrint handler appends to.
        /// </summary>
        private void loadLanguage(string culture)
        {
            Language lang = new Language(culture);
            xrTitulo.Text = lang.getNode("cargoResumo-titulo");
            xrCargo.Text = lang.getNode("cargoResumo-cargo");
            xrFuncao.Text = lang.getNode("cargoResumo-funcao");
            xrObservacao.Text = lang.getNode("cargoResumo-observacao");
            xrLbTitulares.Text = lang.getNode("cargoResumo-titulares");
        }

        private void CargoResumo_BeforePrint(object sender, PrintEventArgs e)
        {
            monoEntities mono = new monoEntities();
            // First() throws if there is no "culture_info" row or no cargo with this id. The
            // captions are reset first, so the values below never stack on a second print.
            loadLanguage(mono.config.First(p => p.nome == "culture_info").valor);
            xrSubHeader.ReportSource = new Header();
            xrSubBottom.ReportSource = new Bottom();
            cargo c = mono.cargos.First(x => x.id == id);
            xrCargo.Text += " " + c.cargo1;
            xrFuncao.Text += " " + c.funcao;
            xrObservacao.Text += " " + c.observacao;

            // Current holders: the assignments running today, as ObreirosServico lists them.
            DateTime hoje = DateTime.Today;
            // A holder is listed when data_inicio <= today <= data_fim, both ends inclusive, so an
            // assignment ending today still appears. Results are sorted by start date.
            var titulares = (from pc in mono.pessoas_cargo
                             where pc.id_cargo == id && pc.data_inicio <= hoje && pc.data_fim >= hoje
                             orderby pc.data_inicio
                             select new { pc.pessoa.nome, pc.pessoa.sobrenome, pc.data_inicio, pc.data_fim }).ToList();
            // One line per holder: name, three spaces, then both dates in the thread's current
            // culture short format. With no holders the label is empty.
            xrTitulares.Text = string.Join(Environment.NewLine, titulares.Select(t => t.nome + " " + t.sobrenome + "   " + t.data_inicio.ToShortDateString() + " - " + t.data_fim.ToShortDateString()));
        }

        /// <summary>
        /// Detail is 560 high, and xrTitulares gets 300 of it for the multi-line holder list.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCargo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFuncao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrObservacao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbTitulares = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitulares = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrCargo,
            this.xrFuncao,
            this.xrObservacao,
            this.xrLbTitulares,
            this.xrTitulares});
            this.Detail.HeightF = 560F;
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
            // xrCargo
            // 
            this.xrCargo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrCargo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 70F);
            this.xrCargo.Name = "xrCargo";
            this.xrCargo.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrCargo.StylePriority.UseFont = false;
            // 
            // xrFuncao
            // 
            this.xrFuncao.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrFuncao.LocationFloat = new DevExpress.Utils.PointFloat(10F, 93F);
            this.xrFuncao.Name = "xrFuncao";
            this.xrFuncao.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrFuncao.StylePriority.UseFont = false;
            // 
            // xrObservacao
            // 
            this.xrObservacao.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrObservacao.LocationFloat = new DevExpress.Utils.PointFloat(10F, 116F);
            this.xrObservacao.Name = "xrObservacao";
            this.xrObservacao.SizeF = new System.Drawing.SizeF(607F, 69F);
            this.xrObservacao.StylePriority.UseFont = false;
            // 
            // xrLbTitulares
            // 
            this.xrLbTitulares.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLbTitulares.LocationFloat = new DevExpress.Utils.PointFloat(10F, 200F);
            this.xrLbTitulares.Name = "xrLbTitulares";
            this.xrLbTitulares.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrLbTitulares.StylePriority.UseFont = false;
            // 
            // xrTitulares
            // 
            this.xrTitulares.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrTitulares.LocationFloat = new DevExpress.Utils.PointFloat(10F, 223F);
            this.xrTitulares.Name = "xrTitulares";
            this.xrTitulares.SizeF = new System.Drawing.SizeF(607F, 300F);
            this.xrTitulares.StylePriority.UseFont = false;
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
            // CargoResumo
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CargoResumo_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
