/*
 * Looks up receipts in tesouraria_recibos for the filters typed by the user and lists them by
 * série, then número. Pesquisar loads every receipt with its entry's valor and filters in memory.
 * Ver recibo previews the focused row's receipt.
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
    /// Finds receipts by série/número, name or emission date (empty fields do not filter) and
    /// shows the selected one again. Nothing is changed.
    /// </summary>
    public class ReciboConsulta : XtraForm
    {
        private TextEdit txtSerie;
        private TextEdit txtNumero;
        private TextEdit txtNome;
        private DateEdit deInicio;
        private DateEdit deFim;
        private SimpleButton btPesquisar;
        private SimpleButton btVer;
        private GridControl gcRecibos;
        private GridView gvRecibos;

        public ReciboConsulta()
        {
            InitializeComponent();
        }

        private void btPesquisar_Click(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            // Lowercased here and in the query, so the match ignores case. An empty name is
            // contained in every name, so it filters nothing.
            string nome = txtNome.Text.ToLower();
            // Because of the ToList, the filters run in memory over all receipts. Série and número
            // compare as text, so "2" matches 2 but "02" does not.
            gcRecibos.DataSource = mono.tesouraria_recibos
                .Select(r => new { r.id, r.serie_recibo, r.numero_recibo, r.data_emissao, r.nome_completo, r.tesouraria_lancamento.valor })
                .ToList()
                .Where(r => (txtSerie.Text == "" || r.serie_recibo.ToString() == txtSerie.Text)
                    && (txtNumero.Text == "" || r.numero_recibo.ToString() == txtNumero.Text)
                    && r.nome_completo.ToLower().Contains(nome)
                    && (deInicio.EditValue == null || r.data_emissao >= deInicio.DateTime.Date)
                    && (deFim.EditValue == null || r.data_emissao <= deFim.DateTime.Date))
                .OrderBy(r => r.serie_recibo).ThenBy(r => r.numero_recibo).ToList();
        }

        private void btVer_Click(object sender, EventArgs e)
        {
            // Null when no row is focused, and nothing happens. The cast to int assumes the id
            // column holds an int.
            object id = gvRecibos.GetFocusedRowCellValue("id");
            if (id != null)
                new Print.tesouraria.Recibo((int)id).ShowPreview();
        }

        /// <summary>
        /// Each campos row holds a label, a control, x, y and width; its label goes 50 pixels left
        /// of the control and 3 below.
        /// </summary>
        private void InitializeComponent()
        {
            txtSerie = new TextEdit();
            txtNumero = new TextEdit();
            txtNome = new TextEdit();
            deInicio = new DateEdit();
            deFim = new DateEdit();
            btPesquisar = new SimpleButton();
            btVer = new SimpleButton();
            gcRecibos = new GridControl();
            gvRecibos = new GridView();
            SuspendLayout();
            // Label, control, x, y, width.
            object[,] campos = {
                { "Série:", txtSerie, 60, 12, 60 }, { "Número:", txtNumero, 190, 12, 80 }, { "Nome:", txtNome, 330, 12, 250 },
                { "De:", deInicio, 60, 40, 130 }, { "Até:", deFim, 240, 40, 130 } };
            for (int i = 0; i < campos.GetLength(0); i++)
            {
                Control c = (Control)campos[i, 1];
                c.Location = new System.Drawing.Point((int)campos[i, 2], (int)campos[i, 3]);
                c.Size = new System.Drawing.Size((int)campos[i, 4], 20);
                LabelControl lb = new LabelControl();
                lb.Text = (string)campos[i, 0];
                lb.Location = new System.Drawing.Point((int)campos[i, 2] - 50, (int)campos[i, 3] + 3);
                Controls.Add(lb);
                Controls.Add(c);
            }
            txtSerie.Name = "txtSerie"; txtNumero.Name = "txtNumero"; txtNome.Name = "txtNome";
            deInicio.Name = "deInicio"; deFim.Name = "deFim";
            btPesquisar.Location = new System.Drawing.Point(420, 38);
            btPesquisar.Size = new System.Drawing.Size(75, 23);
            btPesquisar.Name = "btPesquisar";
            btPesquisar.Text = "Pesquisar";
            btPesquisar.Click += new EventHandler(btPesquisar_Click);
            btVer.Location = new System.Drawing.Point(505, 38);
            btVer.Size = new System.Drawing.Size(75, 23);
            btVer.Name = "btVer";
            btVer.Text = "Ver recibo";
            btVer.Click += new EventHandler(btVer_Click);
            gcRecibos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcRecibos.Location = new System.Drawing.Point(12, 72);
            gcRecibos.Size = new System.Drawing.Size(660, 370);
            gcRecibos.Name = "gcRecibos";
            gcRecibos.MainView = gvRecibos;
            gvRecibos.GridControl = gcRecibos;
            Controls.Add(btPesquisar);
            Controls.Add(btVer);
            Controls.Add(gcRecibos);
            ClientSize = new System.Drawing.Size(684, 454);
            Name = "ReciboConsulta";
            Text = "Consulta de Recibos";
            ResumeLayout(false);
        }
    }
}
