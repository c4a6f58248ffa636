/*
 * Draws the church logo and name at the top of the certificates, which set a new Header as their
 * subreport source on each print. BeforePrint loads the logo bytes from config_igreja and turns
 * them into an image. The name comes from ValsaVo.main.d.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using ValsaVo;

namespace Print.secretaria
{
    /// <summary>
    /// Page header shown through XRSubreport.ReportSource: the church logo (config_igreja.logo) and
    /// the church name from ValsaVo.main.d.
    /// </summary>
    public class Header : XtraReport
    {
        private DetailBand Detail;
        private XRPictureBox xrLogo;
        private XRLabel xrlNome;

        public Header()
        {
            InitializeComponent();
        }

        private void Header_BeforePrint(object sender, PrintEventArgs e)
        {
            monoEntities mono = new monoEntities();
            // Only the first row returned is used; no ordering is applied.
            config_igreja igreja = mono.config_igreja.FirstOrDefault();
            // No row or a null logo means no logo: the picture stays empty.
            if (igreja != null && igreja.logo != null)
                xrLogo.Image = Image.FromStream(new MemoryStream(igreja.logo));
            // The name comes from the in-memory ValsaVo.main.d, not from the config_igreja row
            // just loaded.
            xrlNome.Text = ValsaVo.main.d.Nome;
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlNome = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLogo,
            this.xrlNome});
            this.Detail.HeightF = 65F;
            this.Detail.Name = "Detail";
            // 
            // xrLogo
            // 
            this.xrLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLogo.Name = "xrLogo";
            this.xrLogo.SizeF = new System.Drawing.SizeF(100F, 65F);
            // 
            // xrlNome
            // 
            this.xrlNome.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.xrlNome.LocationFloat = new DevExpress.Utils.PointFloat(110F, 20F);
            this.xrlNome.Name = "xrlNome";
            this.xrlNome.SizeF = new System.Drawing.SizeF(497F, 25F);
            this.xrlNome.StylePriority.UseFont = false;
            // 
            // Header
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.Version = "11.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Header_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
