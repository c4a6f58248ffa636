/*
 * Lists the receipts whose impresso flag is false, ordered by série and número, and prints them
 * one at a time. carregar rebuilds the context and the grid on Load and again after each confirmed
 * print. The preview dialog is modal, so the question is asked only after it closes.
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
    /// Lists the receipts not yet printed. Imprimir previews the selected one and, once the user
    /// confirms the print, marks it printed.
    /// </summary>
    public class ReciboImpressoes : XtraForm
    {
        /// <summary>
        /// Recreated by carregar, so the impresso update goes through the context that loaded the
        /// current list.
        /// </summary>
        private monoEntities mono;
        private ValsaVo.classes.utils.Mensagembox mb = new ValsaVo.classes.utils.Mensagembox();
        private SimpleButton btImprimir;
        private GridControl gcRecibos;
        private GridView gvRecibos;

        public ReciboImpressoes()
        {
            InitializeComponent();
        }

        private void carregar(object sender, EventArgs e)
        {
            mono = new monoEntities();
            gcRecibos.DataSource = mono.tesouraria_recibos.Where(r => r.impresso == false)
                .OrderBy(r => r.serie_recibo).ThenBy(r => r.numero_recibo)
                .Select(r => new { r.id, r.serie_recibo, r.numero_recibo, r.data_emissao, r.nome_completo, r.tesouraria_lancamento.valor }).ToList();
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            // Null when the grid has no focused row, for example when every receipt is already
            // printed.
            object valor = gvRecibos.GetFocusedRowCellValue("id");
            if (valor == null) return;
            int id = (int)valor;
            try
            {
                Print.tesouraria.Recibo rep = new Print.tesouraria.Recibo(id);
                rep.ShowPreviewDialog();
                // Answering No leaves impresso false, and the receipt stays in the list for
                // another try.
                if (MessageBox.Show("O recibo foi impresso correctamente?", "Confirmação impressão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    mono.tesouraria_recibos.Where(r => r.id == id).First().impresso = true;
                    mono.SaveChanges();
                    // Reloading drops the receipt just marked, because the query keeps only
                    // impresso == false.
                    carregar(null, null);
                }
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }

        private void InitializeComponent()
        {
            btImprimir = new SimpleButton();
            gcRecibos = new GridControl();
            gvRecibos = new GridView();
            SuspendLayout();
            btImprimir.Location = new System.Drawing.Point(12, 10);
            btImprimir.Size = new System.Drawing.Size(75, 23);
            btImprimir.Name = "btImprimir";
            btImprimir.Text = "Imprimir";
            btImprimir.Click += new EventHandler(btImprimir_Click);
            gcRecibos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcRecibos.Location = new System.Drawing.Point(12, 44);
            gcRecibos.Size = new System.Drawing.Size(660, 400);
            gcRecibos.Name = "gcRecibos";
            gcRecibos.MainView = gvRecibos;
            gvRecibos.GridControl = gcRecibos;
            ClientSize = new System.Drawing.Size(684, 456);
            Controls.Add(btImprimir);
            Controls.Add(gcRecibos);
            Name = "ReciboImpressoes";
            Text = "Impressão de Recibos";
            Load += new EventHandler(carregar);
            ResumeLayout(false);
        }
    }
}
