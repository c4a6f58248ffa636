/*
 * Fills a small contact-details footer report just before it prints. On each BeforePrint the
 * handler reads the culture and a license code from the config table through one monoEntities
 * context. It then sets the caption labels through Language, checks the license, and copies the
 * organisation's fields into the value labels. InitializeComponent must run first, because it
 * creates the labels and hooks up the handler; the caption texts it sets are replaced at print
 * time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using System.Linq;
using ValsaVo;
using LogicNP.CryptoLicensing;

namespace Print.secretaria
{
    /// <summary>
    /// Footer report with the organisation's contact details. Captions are translated on each
    /// print, and the data comes from ValsaVo.main.d.
    /// </summary>
    public class Bottom : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel xrlNome;
        private XRLabel xrlCod1;
        private XRLabel xrlMorada2;
        private XRLabel xrlMorada1;
        private XRLabel xrlEmail;
        private XRLabel xrLabel8;
        private XRLabel xrlFax;
        private XRLabel xrLabel6;
        private XRLabel xrlTelemovel;
        private XRLabel xrLabel4;
        private XRLabel xrlTelefone;
        private XRLabel xrLabel3;
        private XRLabel xrlCod2;
        private XRLabel xrLabel1;
        private XRLabel xrlPais;
        private XRLabel xrlCidade;

        /// <summary>
        /// A single entity context, created with the report and used by every BeforePrint call to
        /// read config rows.
        /// </summary>
        private monoEntities mono = new monoEntities();

        public Bottom()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Only the four caption labels are translated. The dash label between the postal-code
        /// parts and all the value labels are left as they are.
        /// </summary>
        private void loadLanguage(String culture)
        {
            Language lang = new Language(culture);

            xrLabel3.Text = lang.getNode("bottom-telefone");
            xrLabel4.Text = lang.getNode("bottom-telemovel");
            xrLabel6.Text = lang.getNode("bottom-fax");
            xrLabel8.Text = lang.getNode("bottom-email");
        }

        private void Bottom_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CryptoLicense oLicense = new CryptoLicense();

            // First throws if no row is named culture_info, so the report cannot print without
            // that setting; the lookup of the chave row below works the same way.
            String culture = mono.config.First(p => p.nome == "culture_info").valor;
            loadLanguage(culture);

            oLicense.ValidationKey = "AMAAMACTR0VuWSNSiprFw3MjZPkiNg1Bgr0wUy3bDgssyctrgjEh2QJXXDQozV0HeQVFMpkDAAEAAQ==";
            oLicense.LicenseCode = mono.config.First(c => c.nome == "chave").valor;

            // Any status other than Valid, such as an expired or missing code, shows the message
            // and asks the application to exit.
            if (oLicense.Status != LicenseStatus.Valid)
            {
                System.Windows.Forms.MessageBox.Show("Licença invalida. A folha será encerrada", "Licença invalida", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                System.Windows.Forms.Application.Exit();
            }

            // The postal code prints as two labels, xrlCod1 and xrlCod2, with the fixed dash label
            // placed between them at x 47.5.
            xrlCod1.Text = ValsaVo.main.d.Codigo_postal1;
            xrlCod2.Text = ValsaVo.main.d.Codigo_postal2;
            xrlEmail.Text = ValsaVo.main.d.Email;
            xrlFax.Text = ValsaVo.main.d.Fax;
            xrlMorada1.Text = ValsaVo.main.d.Morada1;
            xrlMorada2.Text = ValsaVo.main.d.Morada2;
            xrlNome.Text = ValsaVo.main.d.Nome;
            xrlTelefone.Text = ValsaVo.main.d.Telefone;
            xrlTelemovel.Text = ValsaVo.main.d.Telemovel;

            xrlCidade.Text = ValsaVo.main.d.Cidade;
            xrlPais.Text = ValsaVo.main.d.Pais;
           }


        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// report dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlPais = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCidade = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlEmail = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlFax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTelemovel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTelefone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCod2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlCod1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMorada2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMorada1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlNome = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlPais,
            this.xrlCidade,
            this.xrlEmail,
            this.xrLabel8,
            this.xrlFax,
            this.xrLabel6,
            this.xrlTelemovel,
            this.xrLabel4,
            this.xrlTelefone,
            this.xrLabel3,
            this.xrlCod2,
            this.xrLabel1,
            this.xrlCod1,
            this.xrlMorada2,
            this.xrlMorada1,
            this.xrlNome});
            this.Detail.HeightF = 169.7917F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlPais
            // 
            this.xrlPais.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlPais.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 60.33335F);
            this.xrlPais.Name = "xrlPais";
            this.xrlPais.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPais.SizeF = new System.Drawing.SizeF(361.4583F, 12.58334F);
            this.xrlPais.StylePriority.UseFont = false;
            this.xrlPais.StylePriority.UseTextAlignment = false;
            this.xrlPais.Text = "xrLabel1";
            this.xrlPais.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlCidade
            // 
            this.xrlCidade.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlCidade.LocationFloat = new DevExpress.Utils.PointFloat(88.12501F, 47.75F);
            this.xrlCidade.Name = "xrlCidade";
            this.xrlCidade.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCidade.SizeF = new System.Drawing.SizeF(283.3333F, 12.58334F);
            this.xrlCidade.StylePriority.UseFont = false;
            this.xrlCidade.StylePriority.UseTextAlignment = false;
            this.xrlCidade.Text = "xrLabel1";
            this.xrlCidade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlEmail
            // 
            this.xrlEmail.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlEmail.LocationFloat = new DevExpress.Utils.PointFloat(473.5417F, 47.75006F);
            this.xrlEmail.Name = "xrlEmail";
            this.xrlEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlEmail.SizeF = new System.Drawing.SizeF(166.4583F, 12.58332F);
            this.xrlEmail.StylePriority.UseFont = false;
            this.xrlEmail.Text = "xrlNome";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(400.625F, 47.75006F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(72.91666F, 12.58335F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Email:";
            // 
            // xrlFax
            // 
            this.xrlFax.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlFax.LocationFloat = new DevExpress.Utils.PointFloat(473.5417F, 35.16674F);
            this.xrlFax.Name = "xrlFax";
            this.xrlFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlFax.SizeF = new System.Drawing.SizeF(166.4583F, 12.58331F);
            this.xrlFax.StylePriority.UseFont = false;
            this.xrlFax.Text = "xrlNome";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(400.625F, 35.16674F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(72.91666F, 12.58333F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Fax:";
            // 
            // xrlTelemovel
            // 
            this.xrlTelemovel.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlTelemovel.LocationFloat = new DevExpress.Utils.PointFloat(473.5417F, 22.58336F);
            this.xrlTelemovel.Name = "xrlTelemovel";
            this.xrlTelemovel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTelemovel.SizeF = new System.Drawing.SizeF(166.4583F, 12.58332F);
            this.xrlTelemovel.StylePriority.UseFont = false;
            this.xrlTelemovel.Text = "xrlNome";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(400.625F, 22.58336F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(72.91666F, 12.58334F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Telemóvel:";
            // 
            // xrlTelefone
            // 
            this.xrlTelefone.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlTelefone.LocationFloat = new DevExpress.Utils.PointFloat(473.5417F, 10.00001F);
            this.xrlTelefone.Name = "xrlTelefone";
            this.xrlTelefone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTelefone.SizeF = new System.Drawing.SizeF(166.4583F, 12.58332F);
            this.xrlTelefone.StylePriority.UseFont = false;
            this.xrlTelefone.Text = "xrlNome";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(400.625F, 10.00001F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(72.91666F, 12.58334F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Telefone:";
            // 
            // xrlCod2
            // 
            this.xrlCod2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlCod2.LocationFloat = new DevExpress.Utils.PointFloat(61.04167F, 47.75F);
            this.xrlCod2.Name = "xrlCod2";
            this.xrlCod2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCod2.SizeF = new System.Drawing.SizeF(27.08334F, 12.58334F);
            this.xrlCod2.StylePriority.UseFont = false;
            this.xrlCod2.Text = "xrLabel1";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(47.49999F, 47.75F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(13.54168F, 12.58334F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "-";
            // 
            // xrlCod1
            // 
            this.xrlCod1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlCod1.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 47.75F);
            this.xrlCod1.Name = "xrlCod1";
            this.xrlCod1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCod1.SizeF = new System.Drawing.SizeF(37.5F, 12.58334F);
            this.xrlCod1.StylePriority.UseFont = false;
            this.xrlCod1.Text = "xrLabel1";
            // 
            // xrlMorada2
            // 
            this.xrlMorada2.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlMorada2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 35.16666F);
            this.xrlMorada2.Name = "xrlMorada2";
            this.xrlMorada2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMorada2.SizeF = new System.Drawing.SizeF(361.4583F, 12.58334F);
            this.xrlMorada2.StylePriority.UseFont = false;
            this.xrlMorada2.StylePriority.UseTextAlignment = false;
            this.xrlMorada2.Text = "xrLabel1";
            this.xrlMorada2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlMorada1
            // 
            this.xrlMorada1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlMorada1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 22.58333F);
            this.xrlMorada1.Name = "xrlMorada1";
            this.xrlMorada1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMorada1.SizeF = new System.Drawing.SizeF(361.4583F, 12.58334F);
            this.xrlMorada1.StylePriority.UseFont = false;
            this.xrlMorada1.Text = "xrLabel1";
            // 
            // xrlNome
            // 
            this.xrlNome.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrlNome.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrlNome.Name = "xrlNome";
            this.xrlNome.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNome.SizeF = new System.Drawing.SizeF(361.4583F, 12.58332F);
            this.xrlNome.StylePriority.UseFont = false;
            this.xrlNome.Text = "xrlNome";
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Bottom
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "11.1";
            this.BeforePrint += Bottom_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
        #endregion

    }
}
