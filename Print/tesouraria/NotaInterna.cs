/*
 * Prints a single treasury entry, chosen by the id given to the constructor, as an A4 note. The
 * constructor stores the id and opens a data context, and no query runs until the report's
 * BeforePrint handler fires. That handler reads the configured culture, loads the localized label
 * texts and attaches the header and footer subreports. It then fetches the entry and appends its
 * type, category and amount to the labels, or hides the description and person rows when those
 * values are missing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using ValsaVo;
using Print.secretaria;
using System.Globalization;

namespace Print.tesouraria
{
    public class NotaInterna : XtraReport
    {
        
        
        int id;
        monoEntities mono;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRSubreport xrSubHeader;
        private XRSubreport xrSubBottom;
        private XRLabel xrLabel1;
        private XRLabel xrlCategoria;
        private XRLabel xrLabel4;
        private XRLabel xrTipoLançamento;
        private XRLabel xrLabel3;
        private XRLabel xrLabel8;
        private XRLabel xrPessoa;
        private XRLabel xrLbPessoa;
        private XRLabel xrDescritivo;
        private XRLabel xrLbDescritivo;
        private XRLabel xrValor;
        private XRLabel xrTempo;
        private System.ComponentModel.IContainer components = null;

        public NotaInterna(int _id)
        {
            InitializeComponent();
            this.id = _id;
            // The report owns this context for its whole life, because BeforePrint queries it long
            // after construction; Dispose releases it.
            mono = new monoEntities();
        }
        private void loadLanguage(string culture)
        {
            Language lang = new Language(culture);
            xrLabel8.Text = lang.getNode("notaInterna-titulo");
            xrLabel1.Text = lang.getNode("notaInterna-f1");
            xrLabel3.Text = lang.getNode("notaInterna-f2");
            xrLabel4.Text = lang.getNode("notaInterna-f3");
            xrLbDescritivo.Text = lang.getNode("notaInterna-f4");
            xrLbPessoa.Text = lang.getNode("notaInterna-f5");
        }
        
        private void NotaInterna_BeforePrint(object sender, PrintEventArgs e)
        {
            string culture;
            // First throws when no config row is named culture_info, so printing fails without
            // that setting.
            culture = mono.config.Where(c => c.nome == "culture_info").First().valor;
            // This must come before the appends below, because they add values to the localized
            // text this call puts into xrLabel1, xrLabel3 and xrLabel4.
            loadLanguage(culture);
            xrSubHeader.ReportSource = new Header();
            xrSubBottom.ReportSource = new Bottom();
            // First throws if no entry has this id.
            var t_lanc = mono.tesouraria_lancamentos.Where(tl => tl.id == id).First();
            if (t_lanc.descricao != null)
                xrDescritivo.Text = t_lanc.descricao;
            else
            {
                // Both the caption and the value are hidden, so a missing description leaves no
                // empty caption behind.
                xrDescritivo.Visible = false;
                xrLbDescritivo.Visible = false;
            }
            // The person is read only when id_pessoa is set; otherwise both person labels are
            // hidden.
            if (t_lanc.id_pessoa != null)
                xrPessoa.Text = t_lanc.pessoa.nome + " " + t_lanc.pessoa.sobrenome;
            else
            {
                xrLbPessoa.Visible = false;
                xrPessoa.Visible = false;
            }
            
            // The "N2" number and the currency symbol both follow the configured culture, whatever
            // the thread's culture is.
            xrLabel4.Text = xrLabel4.Text + " " + t_lanc.valor.ToString("N2", CultureInfo.GetCultureInfo(culture)) + " " + CultureInfo.GetCultureInfo(mono.config.Where(p=>p.nome == "culture_info").First().valor).NumberFormat.CurrencySymbol;
            xrLabel1.Text = xrLabel1.Text + " " + t_lanc.tesouraria_categoria.tesouraria_tipo_lancamento.nome_tipo;
            xrLabel3.Text = xrLabel3.Text + " " + t_lanc.tesouraria_categoria.nome;

            // The timestamp uses the thread's culture rather than the configured one, and its
            // prefix is not localized.
            xrTempo.Text = "Impresso em " + DateTime.Now.ToString();
        }

        private void xrSubHeader_BeforePrint(object sender, PrintEventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && mono != null)
                mono.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This wires NotaInterna_BeforePrint, so the data is loaded when the document is built,
        /// not in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPessoa = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbPessoa = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDescritivo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbDescritivo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrValor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCategoria = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTipoLançamento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrSubHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrTempo = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrSubBottom = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPessoa,
            this.xrLbPessoa,
            this.xrDescritivo,
            this.xrLbDescritivo,
            this.xrValor,
            this.xrLabel8,
            this.xrlCategoria,
            this.xrLabel4,
            this.xrTipoLançamento,
            this.xrLabel3,
            this.xrLabel1});
            this.Detail.HeightF = 1059.792F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPessoa
            // 
            this.xrPessoa.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrPessoa.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 424.0416F);
            this.xrPessoa.Name = "xrPessoa";
            this.xrPessoa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPessoa.SizeF = new System.Drawing.SizeF(606.9999F, 21.95831F);
            this.xrPessoa.StylePriority.UseFont = false;
            // 
            // xrLbPessoa
            // 
            this.xrLbPessoa.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLbPessoa.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 401.0417F);
            this.xrLbPessoa.Name = "xrLbPessoa";
            this.xrLbPessoa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbPessoa.SizeF = new System.Drawing.SizeF(91.04173F, 23F);
            this.xrLbPessoa.StylePriority.UseFont = false;
            this.xrLbPessoa.Text = "Associado a:";
            // 
            // xrDescritivo
            // 
            this.xrDescritivo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrDescritivo.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 273F);
            this.xrDescritivo.Name = "xrDescritivo";
            this.xrDescritivo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDescritivo.SizeF = new System.Drawing.SizeF(607F, 92.79166F);
            this.xrDescritivo.StylePriority.UseFont = false;
            // 
            // xrLbDescritivo
            // 
            this.xrLbDescritivo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLbDescritivo.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 250F);
            this.xrLbDescritivo.Name = "xrLbDescritivo";
            this.xrLbDescritivo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbDescritivo.SizeF = new System.Drawing.SizeF(171.2501F, 23F);
            this.xrLbDescritivo.StylePriority.UseFont = false;
            this.xrLbDescritivo.Text = "Descritivo do lançamento:";
            // 
            // xrValor
            // 
            this.xrValor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrValor.LocationFloat = new DevExpress.Utils.PointFloat(598.5416F, 153.9167F);
            this.xrValor.Name = "xrValor";
            this.xrValor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrValor.SizeF = new System.Drawing.SizeF(18.45834F, 21.95833F);
            this.xrValor.StylePriority.UseFont = false;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 27.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(607.0001F, 50.62502F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Nota Interna";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrlCategoria
            // 
            this.xrlCategoria.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrlCategoria.LocationFloat = new DevExpress.Utils.PointFloat(604.1668F, 131.9584F);
            this.xrlCategoria.Name = "xrlCategoria";
            this.xrlCategoria.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCategoria.SizeF = new System.Drawing.SizeF(12.83319F, 21.95833F);
            this.xrlCategoria.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 153.9167F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(588.5415F, 21.95834F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "de";
            // 
            // xrTipoLançamento
            // 
            this.xrTipoLançamento.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrTipoLançamento.LocationFloat = new DevExpress.Utils.PointFloat(604.1668F, 108.9584F);
            this.xrTipoLançamento.Name = "xrTipoLançamento";
            this.xrTipoLançamento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTipoLançamento.SizeF = new System.Drawing.SizeF(12.83337F, 23.00003F);
            this.xrTipoLançamento.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 131.9584F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(594.1668F, 21.95831F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "pertencendo a categoria";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 108.9584F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(594.1668F, 23.00002F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Foi efetuado o lançamento de uma";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubHeader,
            this.xrTempo});
            this.TopMargin.HeightF = 139.5833F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrSubHeader
            // 
            this.xrSubHeader.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 24.95836F);
            this.xrSubHeader.Name = "xrSubHeader";
            this.xrSubHeader.SizeF = new System.Drawing.SizeF(607.0001F, 65.04163F);
            this.xrSubHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubHeader_BeforePrint);
            // 
            // xrTempo
            // 
            this.xrTempo.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTempo.LocationFloat = new DevExpress.Utils.PointFloat(454.0833F, 116.5833F);
            this.xrTempo.Name = "xrTempo";
            this.xrTempo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTempo.SizeF = new System.Drawing.SizeF(172.9167F, 23F);
            this.xrTempo.StylePriority.UseFont = false;
            this.xrTempo.Text = "xrTempo";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubBottom});
            this.BottomMargin.HeightF = 119.7917F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrSubBottom
            // 
            this.xrSubBottom.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 9.999974F);
            this.xrSubBottom.Name = "xrSubBottom";
            this.xrSubBottom.SizeF = new System.Drawing.SizeF(607.0001F, 79.99998F);
            // 
            // NotaInterna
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.NotaInterna_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
