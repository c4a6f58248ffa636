/*
 * Fills a receipt report for one receipt id when printing starts. Recibo_BeforePrint opens the
 * mono entity context, reads the configured culture and lets loadLanguage set the fixed label
 * texts from Language. It then appends the receipt's payer, taxpayer number, amount and payment
 * method to those labels. The layout prints the detail band three times with a page break after
 * each, and xrOriginal_PrintOnPage captions each page by its index.
 */
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace Print.tesouraria
{
    public partial class Recibo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Key of the tesouraria_recibos row to print; First() throws if no row has it.
        /// </summary>
        private int id;
        /// <summary>
        /// Stays empty until Recibo_BeforePrint reads the culture_info config value, so
        /// loadLanguage and the page captions depend on that handler running first.
        /// </summary>
        private string culture = "";
        public Recibo(int _id)
        {
            InitializeComponent();

            id = _id;
        }


        /// <summary>
        /// Created in Recibo_BeforePrint and disposed by Dispose in the designer part.
        /// </summary>
        private ValsaVo.monoEntities mono;

        private void loadLanguage()
        {
            Language lang = new Language(culture);

            xrLabel1.Text = lang.getNode("recibo-nrecibo");
            xrLabel3.Text = lang.getNode("recibo-f1");
            xrLbContribuinte.Text = lang.getNode("recibo-f2");
            xrLabel2.Text = lang.getNode("recibo-f3");
            xrLabel9.Text = lang.getNode("recibo-f4");
            lbPt.Text = lang.getNode("recibo-f5");
            xrLabel5.Text = lang.getNode("recibo-f6");
            xrLabel6.Text = lang.getNode("recibo-f7");
            xrLabel8.Text = lang.getNode("recibo-tesouraria");

        }
        private void Recibo_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            mono = new ValsaVo.monoEntities();

            culture = mono.config.Where(c => c.nome == "culture_info").First().valor;

            // Must run before the appends below, which use += on texts this call sets; calling it
            // later would erase the receipt data.
            loadLanguage();

            this.xrSubHeader.ReportSource = new Print.secretaria.Header();
            this.xrSubBottom.ReportSource = new Print.secretaria.Bottom();

            var query = mono.tesouraria_recibos.Where(p => p.id == id).First();

            xrLabel6.Text += " " + query.tesouraria_lancamento.tesouraria_metodos_pagamento.metodo;
            xrLabel3.Text += " " + query.nome_completo;
            xrLbContribuinte.Text += " " + query.contribuinte;
            xrData.Text = query.data_emissao.ToLongDateString();
            xrNumeroRecibo.Text = query.numero_recibo.ToString() + "/" + query.serie_recibo.ToString();
            xrLabel5.Text = xrLabel5.Text + " " + query.tesouraria_lancamento.valor.ToString(CultureInfo.GetCultureInfo(culture)) + " " + CultureInfo.GetCultureInfo(mono.config.Where(v => v.nome == "culture_info").First().valor).NumberFormat.CurrencySymbol;

            string cult = mono.config.Where(v => v.nome == "culture_info").First().valor;

            // For pt-BR the taxpayer line is rebuilt with a fixed prefix, dropping the translated
            // text, and the lbPt line is hidden.
            if (cult == "pt-BR")
            {
                xrLbContribuinte.Text = "C. P. F. " + query.contribuinte;
                lbPt.Visible = false;
            }
        }


        private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void xrOriginal_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            Language lang = new Language(culture);

            if (e.PageCount > 0)
            {
                // Pages 0, 1 and 2 get the three captions; any later page keeps the text last set.
                if (e.PageIndex == 0)
                    xrOriginal.Text = lang.getNode("recibo-original");
                else if (e.PageIndex == 1)
                    xrOriginal.Text = lang.getNode("recibo-duplicado");
                else if (e.PageIndex == 2)
                    xrOriginal.Text = lang.getNode("recibo-triplicado");
            }
        }
    }
}
