namespace Print.tesouraria
{
    partial class Recibo
    {
        private System.ComponentModel.IContainer components = null;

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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrData = new DevExpress.XtraReports.UI.XRLabel();
            this.xrContribuinte = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbContribuinte = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMetodos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrValor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbPt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNomeCompleto = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNumeroRecibo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrSubHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrSubBottom = new DevExpress.XtraReports.UI.XRSubreport();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrOriginal = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrLine1,
            this.xrLabel8,
            this.xrData,
            this.xrContribuinte,
            this.xrLbContribuinte,
            this.xrMetodos,
            this.xrLabel6,
            this.xrValor,
            this.xrLabel5,
            this.lbPt,
            this.xrLabel2,
            this.xrNomeCompleto,
            this.xrLabel3,
            this.xrNumeroRecibo,
            this.xrLabel1});
            this.Detail.HeightF = 817.2919F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 361.3751F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(617.0001F, 22.99997F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "concedido sem quaisquer contrapartidas,";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(387.5F, 753.125F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(227.0833F, 2F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(466.6667F, 755.125F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(71.58324F, 23F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "A Tesouraria";
            // 
            // xrData
            // 
            this.xrData.Font = new System.Drawing.Font("Arial", 10F);
            this.xrData.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 744.7917F);
            this.xrData.Name = "xrData";
            this.xrData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrData.SizeF = new System.Drawing.SizeF(300.7499F, 23F);
            this.xrData.StylePriority.UseFont = false;
            this.xrData.Text = "através de ";
            // 
            // xrContribuinte
            // 
            this.xrContribuinte.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrContribuinte.LocationFloat = new DevExpress.Utils.PointFloat(606.8751F, 315.375F);
            this.xrContribuinte.Name = "xrContribuinte";
            this.xrContribuinte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrContribuinte.SizeF = new System.Drawing.SizeF(10.125F, 23F);
            this.xrContribuinte.StylePriority.UseFont = false;
            // 
            // xrLbContribuinte
            // 
            this.xrLbContribuinte.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLbContribuinte.LocationFloat = new DevExpress.Utils.PointFloat(0F, 315.375F);
            this.xrLbContribuinte.Name = "xrLbContribuinte";
            this.xrLbContribuinte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbContribuinte.SizeF = new System.Drawing.SizeF(606.8752F, 23F);
            this.xrLbContribuinte.StylePriority.UseFont = false;
            this.xrLbContribuinte.Text = "nº de contribuinte";
            // 
            // xrMetodos
            // 
            this.xrMetodos.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrMetodos.LocationFloat = new DevExpress.Utils.PointFloat(598.2084F, 430.3749F);
            this.xrMetodos.Name = "xrMetodos";
            this.xrMetodos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMetodos.SizeF = new System.Drawing.SizeF(16.37497F, 23F);
            this.xrMetodos.StylePriority.UseFont = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 430.3749F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(598.2084F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "através de ";
            // 
            // xrValor
            // 
            this.xrValor.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrValor.LocationFloat = new DevExpress.Utils.PointFloat(558.3334F, 407.375F);
            this.xrValor.Name = "xrValor";
            this.xrValor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrValor.SizeF = new System.Drawing.SizeF(56.25F, 22.99997F);
            this.xrValor.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 407.375F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(558.3333F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "a quantia de:";
            // 
            // lbPt
            // 
            this.lbPt.Font = new System.Drawing.Font("Arial", 10F);
            this.lbPt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 384.375F);
            this.lbPt.Name = "lbPt";
            this.lbPt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbPt.SizeF = new System.Drawing.SizeF(617.0002F, 23F);
            this.lbPt.StylePriority.UseFont = false;
            this.lbPt.Text = "conforme o disposto no artigo 61º do EBF, e enquadrado no nº2 do artigo 63º do mesmo diploma,  ";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 338.375F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(617.0002F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "destinado ao desenvolvimento da atividade desta insitiuição religiosa, ";
            // 
            // xrNomeCompleto
            // 
            this.xrNomeCompleto.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.xrNomeCompleto.LocationFloat = new DevExpress.Utils.PointFloat(606.8751F, 292.3751F);
            this.xrNomeCompleto.Name = "xrNomeCompleto";
            this.xrNomeCompleto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNomeCompleto.SizeF = new System.Drawing.SizeF(10.12488F, 23F);
            this.xrNomeCompleto.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 292.3751F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(606.8751F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Recebemos de ";
            // 
            // xrNumeroRecibo
            // 
            this.xrNumeroRecibo.Font = new System.Drawing.Font("Arial", 12F);
            this.xrNumeroRecibo.LocationFloat = new DevExpress.Utils.PointFloat(110F, 116.25F);
            this.xrNumeroRecibo.Name = "xrNumeroRecibo";
            this.xrNumeroRecibo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNumeroRecibo.SizeF = new System.Drawing.SizeF(130.2083F, 23F);
            this.xrNumeroRecibo.StylePriority.UseFont = false;
            this.xrNumeroRecibo.Text = "NºRecibos:";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 116.25F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Nº Recibo:";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubHeader});
            this.TopMargin.HeightF = 146.875F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrSubHeader
            // 
            this.xrSubHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubHeader.Name = "xrSubHeader";
            this.xrSubHeader.SizeF = new System.Drawing.SizeF(627F, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubBottom});
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrSubBottom
            // 
            this.xrSubBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubBottom.Name = "xrSubBottom";
            this.xrSubBottom.SizeF = new System.Drawing.SizeF(627F, 100F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrOriginal});
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.PageHeader_BeforePrint);
            // 
            // xrOriginal
            // 
            this.xrOriginal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrOriginal.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 44.79167F);
            this.xrOriginal.Name = "xrOriginal";
            this.xrOriginal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrOriginal.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrOriginal.StylePriority.UseFont = false;
            this.xrOriginal.Text = "Original";
            this.xrOriginal.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrOriginal_PrintOnPage);
            // 
            // Recibo
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 147, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 3;
            this.Version = "11.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Recibo_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrNumeroRecibo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrContribuinte;
        private DevExpress.XtraReports.UI.XRLabel xrLbContribuinte;
        private DevExpress.XtraReports.UI.XRLabel xrMetodos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrValor;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lbPt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrNomeCompleto;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRSubreport xrSubHeader;
        private DevExpress.XtraReports.UI.XRSubreport xrSubBottom;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrOriginal;
        private DevExpress.XtraReports.UI.XRLabel xrData;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
    }
}
