/*
 * Searches treasury entries by date range and optional caixa. Load fills the caixa lookup, sets
 * the range from the first day of the current month to today, and runs the search once. Each
 * search queries the form's context and binds a projection of display fields that also carries id
 * and tipo. The double-click handler uses those two fields to choose and open the entry's form.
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
    /// Lists the treasury entries of a period, optionally of one caixa. A double-click opens the
    /// entry in the form of its tipo.
    /// </summary>
    public class LancamentoLista : XtraForm
    {
        /// <summary>
        /// Created in Load and used by every later search, so the search handler must not run
        /// before Load.
        /// </summary>
        private monoEntities mono;
        private DateEdit deInicio;
        private DateEdit deFim;
        private LookUpEdit lueCaixa;
        private SimpleButton btPesquisar;
        private GridControl gcLancamentos;
        private GridView gvLancamentos;

        public LancamentoLista()
        {
            InitializeComponent();
        }

        private void LancamentoLista_Load(object sender, EventArgs e)
        {
            mono = new monoEntities();
            // No caixa chosen means every caixa.
            lueCaixa.Properties.DataSource = mono.tesouraria_caixas.Select(c => new { c.id, c.nome });
            lueCaixa.Properties.ValueMember = "id";
            lueCaixa.Properties.DisplayMember = "nome";
            deInicio.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            deFim.EditValue = DateTime.Now.Date;
            // Called directly so the grid shows the current month's entries without a click. The
            // handler does not use its sender or args.
            btPesquisar_Click(null, null);
        }

        private void btPesquisar_Click(object sender, EventArgs e)
        {
            DateTime inicio = deInicio.DateTime.Date, fim = deFim.DateTime.Date;
            // The Where below treats -1 as no filter on caixa. The cast expects the lookup's value
            // to be an int id.
            int caixa = lueCaixa.EditValue == null ? -1 : (int)lueCaixa.EditValue;
            gcLancamentos.DataSource = mono.tesouraria_lancamentos
                .Where(l => l.data >= inicio && l.data <= fim && (caixa == -1 || l.id_caixa == caixa))
                .OrderBy(l => l.data).ThenBy(l => l.id)
                .Select(l => new
                {
                    l.id, l.data, caixa = l.tesouraria_caixa.nome, tipo = l.tesouraria_categoria.tesouraria_tipo_lancamento.nome_tipo,
                    categoria = l.tesouraria_categoria.nome, l.descricao, l.valor, pessoa = l.pessoa.nome + " " + l.pessoa.sobrenome,
                    utilizador = l.utilizador.nome_completo
                }).ToList();
        }

        private void gvLancamentos_DoubleClick(object sender, EventArgs e)
        {
            object id = gvLancamentos.GetFocusedRowCellValue("id");
            if (id == null) return;
            string tipo = (string)gvLancamentos.GetFocusedRowCellValue("tipo");
            Form fm;
            // Any tipo other than Receitas or Movimentos opens LancarSaida, including a tipo under
            // a new name.
            if (tipo == "Receitas") fm = new LancarEntrada((int)id, false);
            else if (tipo == "Movimentos") fm = new LancarMovimento((int)id, false);
            else fm = new LancarSaida((int)id, false);
            fm.MdiParent = this.MdiParent;
            fm.Show();
        }

        private void InitializeComponent()
        {
            deInicio = new DateEdit();
            deFim = new DateEdit();
            lueCaixa = new LookUpEdit();
            btPesquisar = new SimpleButton();
            gcLancamentos = new GridControl();
            gvLancamentos = new GridView();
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
            btPesquisar.Location = new System.Drawing.Point(620, 10);
            btPesquisar.Size = new System.Drawing.Size(75, 23);
            btPesquisar.Name = "btPesquisar";
            btPesquisar.Text = "Pesquisar";
            btPesquisar.Click += new EventHandler(btPesquisar_Click);
            gcLancamentos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcLancamentos.Location = new System.Drawing.Point(12, 44);
            gcLancamentos.Size = new System.Drawing.Size(860, 430);
            gcLancamentos.Name = "gcLancamentos";
            gcLancamentos.MainView = gvLancamentos;
            gvLancamentos.GridControl = gcLancamentos;
            gvLancamentos.DoubleClick += new EventHandler(gvLancamentos_DoubleClick);
            ClientSize = new System.Drawing.Size(884, 486);
            Controls.AddRange(new Control[] { lbPeriodo, lbCaixa, deInicio, deFim, lueCaixa, btPesquisar, gcLancamentos });
            Name = "LancamentoLista";
            Text = "Lançamentos";
            Load += new EventHandler(LancamentoLista_Load);
            ResumeLayout(false);
        }
    }
}
