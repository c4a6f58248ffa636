/*
 * Prints a member card using the detail band only, with no margin subreports. BeforePrint opens a
 * data context, loads captions for the configured culture, embeds Header inside the detail band,
 * and fills name, number and photo from the pessoa row with the stored id.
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
    /// Member card: the church logo and name (Header), the member's name, number (pessoa id) and
    /// photo when there is one.
    /// </summary>
    public class CartaoMembro : XtraReport
    {
        int id;
        private DetailBand Detail;
        private XRSubreport xrSubHeader;
        private XRLabel xrTitulo;
        private XRLabel xrNome;
        private XRLabel xrNumero;
        private XRPictureBox xrFoto;

        public CartaoMembro(int id_pessoa)
        {
            InitializeComponent();
            id = id_pessoa;
        }

        private void CartaoMembro_BeforePrint(object sender, PrintEventArgs e)
        {
            monoEntities mono = new monoEntities();
            // First() throws if there is no "culture_info" row or no person with this id.
            Language lang = new Language(mono.config.First(c => c.nome == "culture_info").valor);
            // Overwrites xrTitulo's designer text with the language file caption.
            xrTitulo.Text = lang.getNode("cartaoMembro-titulo");
            xrSubHeader.ReportSource = new Header();
            pessoa p = mono.pessoas.First(x => x.id == id);
            xrNome.Text = p.nome + " " + p.sobrenome;
            xrNumero.Text = lang.getNode("cartaoMembro-numero") + " " + p.id;
            // The foto bytes are decoded through Image.FromStream. When foto is null, xrFoto keeps
            // no image.
            if (p.foto != null)
                xrFoto.Image = Image.FromStream(new MemoryStream(p.foto));
        }

        /// <summary>
        /// Header sits at the top of the 220-high detail band rather than in a margin band, so the
        /// whole card prints inside the 100-unit margins.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSubHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNome = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNumero = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFoto = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubHeader,
            this.xrTitulo,
            this.xrNome,
            this.xrNumero,
            this.xrFoto});
            this.Detail.HeightF = 220F;
            this.Detail.Name = "Detail";
            // 
            // xrSubHeader
            // 
            this.xrSubHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubHeader.Name = "xrSubHeader";
            this.xrSubHeader.SizeF = new System.Drawing.SizeF(607F, 65F);
            // 
            // xrTitulo
            // 
            this.xrTitulo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xrTitulo.Name = "xrTitulo";
            this.xrTitulo.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrTitulo.StylePriority.UseFont = false;
            this.xrTitulo.Text = "Cartão de Membro";
            // 
            // xrNome
            // 
            this.xrNome.Font = new System.Drawing.Font("Arial", 11F);
            this.xrNome.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115F);
            this.xrNome.Name = "xrNome";
            this.xrNome.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrNome.StylePriority.UseFont = false;
            // 
            // xrNumero
            // 
            this.xrNumero.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrNumero.LocationFloat = new DevExpress.Utils.PointFloat(0F, 145F);
            this.xrNumero.Name = "xrNumero";
            this.xrNumero.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrNumero.StylePriority.UseFont = false;
            // 
            // xrFoto
            // 
            this.xrFoto.LocationFloat = new DevExpress.Utils.PointFloat(320F, 75F);
            this.xrFoto.Name = "xrFoto";
            this.xrFoto.SizeF = new System.Drawing.SizeF(110F, 140F);
            // 
            // CartaoMembro
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "11.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CartaoMembro_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
