/*
 * Totals the entries in tesouraria_lancamentos for a date range and an optional caixa, grouped by
 * tipo and categoria. Load binds the caixa list and defaults the range to January 1 of the current
 * year through today. Ver runs the query, and Imprimir previews the grid as it stands.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ValsaVo.tesouraria
{
    /// <summary>
    /// Treasury map: for a period and a caixa (none chosen means every caixa), the sum of the
    /// entries per tipo and categoria. Nothing is changed.
    /// </summary>
    public class TesourariaMapa : XtraForm
    {
        private monoEntities mono;
        private DateEdit deInicio;
        private DateEdit deFim;
        private LookUpEdit lueCaixa;
        private SimpleButton btVer;
        private SimpleButton btImprimir;
        private GridControl gcMapa;
        private GridView gvMapa;

        public TesourariaMapa()
        {
            InitializeComponent();
        }

        private void TesourariaMapa_Load(object sender, EventArgs e)
        {
            mono = new monoEntities();
            // No filter is applied, so inactive caixas are offered too, unlike in LancarSaida.
            lueCaixa.Properties.DataSource = mono.tesouraria_caixas.Select(c => new { c.id, c.nome });
            lueCaixa.Properties.ValueMember = "id";
            lueCaixa.Properties.DisplayMember = "nome";
            deInicio.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            deFim.EditValue = DateTime.Now.Date;
        }

        private void btVer_Click(object sender, EventArgs e)
        {
            DateTime inicio = deInicio.DateTime.Date, fim = deFim.DateTime.Date;
            // -1 stands for no caixa chosen and disables the caixa test in the query below.
            int caixa = lueCaixa.EditValue == null ? -1 : (int)lueCaixa.EditValue;
            // Both ends of the range are inclusive. Grouping happens in memory after ToList; for
            // example, two entries of 10 and 15 in the same tipo and categoria give one row with
            // total 25.
            gcMapa.DataSource = mono.tesouraria_lancamentos
                .Where(l => l.data >= inicio && l.data <= fim && (caixa == -1 || l.id_caixa == caixa))
                .Select(l => new { tipo = l.tesouraria_categoria.tesouraria_tipo_lancamento.nome_tipo, categoria = l.tesouraria_categoria.nome, l.valor })
                .ToList()
                .GroupBy(l => new { l.tipo, l.categoria })
                .OrderBy(g => g.Key.tipo).ThenBy(g => g.Key.categoria)
                .Select(g => new { g.Key.tipo, g.Key.categoria, total = g.Sum(l => l.valor) }).ToList();
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            // Prints the grid's current rows, so Ver must run first for the preview to show data.
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(new System.ComponentModel.Container());
            link.Component = gcMapa;
            link.ShowPreview();
        }

        private void InitializeComponent()
        {
            deInicio = new DateEdit();
            deFim = new DateEdit();
            lueCaixa = new LookUpEdit();
            btVer = new SimpleButton();
            btImprimir = new SimpleButton();
            gcMapa = new GridControl();
            gvMapa = new GridView();
            SuspendLayout();
            LabelControl lbPeriodo = new LabelControl();
            lbPeriodo.Location = new System.Drawing.Point(12, 15);
            lbPeriodo.Text = "De / até:";
            LabelControl lbCaixa = new LabelControl();
            lbCaixa.Location = new System.Drawing.Point(370, 15);
            lbCaixa.Text = "Caixa:";
            deInicio.Location = new System.Drawing.Point(70, 12);
            deInicio.Size = new System.Drawing.Size(140, 20);
            deInicio.Name = "deInicio";
            deFim.Location = new System.Drawing.Point(216, 12);
            deFim.Size = new System.Drawing.Size(140, 20);
            deFim.Name = "deFim";
            lueCaixa.Location = new System.Drawing.Point(410, 12);
            lueCaixa.Size = new System.Drawing.Size(200, 20);
            lueCaixa.Name = "lueCaixa";
            btVer.Location = new System.Drawing.Point(620, 10);
            btVer.Size = new System.Drawing.Size(75, 23);
            btVer.Name = "btVer";
            btVer.Text = "Ver";
            btVer.Click += new EventHandler(btVer_Click);
            btImprimir.Location = new System.Drawing.Point(700, 10);
            btImprimir.Size = new System.Drawing.Size(75, 23);
            btImprimir.Name = "btImprimir";
            btImprimir.Text = "Imprimir";
            btImprimir.Click += new EventHandler(btImprimir_Click);
            gcMapa.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcMapa.Location = new System.Drawing.Point(12, 44);
            gcMapa.Size = new System.Drawing.Size(763, 400);
            gcMapa.Name = "gcMapa";
            gcMapa.MainView = gvMapa;
            gvMapa.GridControl = gcMapa;
            ClientSize = new System.Drawing.Size(787, 456);
            Controls.AddRange(new Control[] { lbPeriodo, lbCaixa, deInicio, deFim, lueCaixa, btVer, btImprimir, gcMapa });
            Name = "TesourariaMapa";
            Text = "Mapa da Tesouraria";
            Load += new EventHandler(TesourariaMapa_Load);
            ResumeLayout(false);
        }
    }
}
