/*
 * Lets the user enter or edit a single treasury movement. On load it fills the cash box, category
 * and payment method lookups from a data context held in a field, and if a record id was passed it
 * copies that record into the editors. Saving copies the editor values onto the existing record,
 * or onto a new one that it adds, and commits the change. It then keeps the stored id and reloads
 * the record, so the print group is shown. The context is replaced on each load and released in
 * Dispose.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValsaVo.tesouraria
{
    public partial class LancarMovimento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Recreated by the Load handler and by load_dados; saving and the category search use
        /// whichever context was created last.
        /// </summary>
        private monoEntities mono;

        private bool novo = false;
        /// <summary>
        /// -1 means no stored record yet; after a successful save it holds that record's id, so
        /// later saves update it instead of adding a new one.
        /// </summary>
        private int id = -1;
        private ValsaVo.classes.utils.Mensagembox mb = new ValsaVo.classes.utils.Mensagembox();

        public LancarMovimento()
        {
            InitializeComponent();
            // With no record there is nothing to print until the first save.
            nbImprimir.Visible = false;
        }
        public LancarMovimento(int _id, bool _novo)
        {
            InitializeComponent();
            this.id = _id;
            this.novo = _novo;
        }

        private void LancarMovimento_Load(object sender, EventArgs e)
        {
            mono = new monoEntities();
            int id_utilizador = main.id_utilizador;
            // Lists only active cash boxes that are linked to the current user and are themselves
            // active; the anonymous id/nome pair feeds ValueMember and DisplayMember.
            lueCaixa.Properties.DataSource = mono.utilizador_caixa.Where(p => p.ativo == true && p.id_utilizador == id_utilizador && p.tesouraria_caixa.ativa == true)
                .Select(p => new { id = p.tesouraria_caixa.id, nome = p.tesouraria_caixa.nome });
            lueCaixa.Properties.ValueMember = "id";
            lueCaixa.Properties.DisplayMember = "nome";
            // PopulateColumns must run before the columns can be looked up by name on the next
            // lines.
            lueCaixa.Properties.PopulateColumns();
            lueCaixa.Properties.Columns["id"].Visible = false;
            lueCaixa.Properties.Columns["nome"].Caption = "Caixas";

            lueCategoria.Properties.DataSource = mono.tesouraria_categorias
                .Where(p => p.tesouraria_tipo_lancamento.nome_tipo == "Movimentos")
                .Select(p => new { id = p.id, nome = p.nome });
            lueCategoria.Properties.ValueMember = "id";
            lueCategoria.Properties.DisplayMember = "nome";
            lueCategoria.Properties.PopulateColumns();
            lueCategoria.Properties.Columns["id"].Visible = false;
            lueCategoria.Properties.Columns["nome"].Caption = "Categorias";
            // Preselects the first category of the "Movimentos" type; First throws if there is
            // none.
            lueCategoria.EditValue = mono.tesouraria_categorias.Where(p => p.tesouraria_tipo_lancamento.nome_tipo == "Movimentos").First().id;

            lueMetodoPagamento.Properties.DataSource = mono.tesouraria_metodos_pagamento
                .Select(m => new { id = m.id, metodo = m.metodo });
            lueMetodoPagamento.Properties.ValueMember = "id";
            lueMetodoPagamento.Properties.DisplayMember = "metodo";
            lueMetodoPagamento.Properties.PopulateColumns();
            lueMetodoPagamento.Properties.Columns["id"].Visible = false;
            lueMetodoPagamento.Properties.Columns["metodo"].Caption = "Métodos";
            deData.EditValue = System.DateTime.Now.Date;

            // Runs after the lookups are filled, so the record's ids can match their entries.
            if (id > -1) load_dados();
        }
        private void load_dados()
        {
            // A new context makes the editors show the values as stored in the database.
            mono = new monoEntities();
            tesouraria_lancamento lanc = mono.tesouraria_lancamentos.Where(p => p.id == id).First();
            txtLancamento.Text = lanc.id.ToString();
            txtDescricao.Text = lanc.descricao;
            txtValor.Text = lanc.valor.ToString();
            lueCaixa.EditValue = lanc.id_caixa;
            lueCategoria.EditValue = lanc.id_categoria;
            deData.EditValue = lanc.data;
            nbImprimir.Visible = true;
            lueMetodoPagamento.EditValue = lanc.id_metodo_pagamento;
            this.Text = "Alterar Movimento";
        }

        private void btGravar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (lueCaixa.EditValue != null)
            {
                try
                {
                    tesouraria_lancamento lanc;
                    // Fetches the existing record from the current context, so SaveChanges updates
                    // it; a new record is added below only while id is still -1.
                    if (id > -1) lanc = mono.tesouraria_lancamentos.Where(p => p.id == id).First();
                    else lanc = new tesouraria_lancamento();
                    lanc.descricao = txtDescricao.Text;
                    // An empty lookup makes its cast throw, and so does text that
                    // Convert.ToDecimal cannot parse; the catch below reports these through
                    // mb.Erro.
                    lanc.id_caixa = (int)lueCaixa.EditValue;
                    lanc.id_categoria = (int)lueCategoria.EditValue;
                    lanc.valor = Convert.ToDecimal(txtValor.Text);
                    lanc.data = deData.DateTime.Date;
                    lanc.id_utilizador = main.id_utilizador;
                    lanc.id_metodo_pagamento = (int)lueMetodoPagamento.EditValue;

                    if (id == -1) mono.tesouraria_lancamentos.AddObject(lanc);
                    mono.SaveChanges();
                    mb.GravadoSucesso();
                    // The store sets lanc.id on save; keeping it in id turns the next save into an
                    // update.
                    txtLancamento.Text = lanc.id.ToString();
                    id = lanc.id;
                    this.load_dados();
                    nbImprimir.Visible = true;
                }
                catch (Exception ex)
                {
                    mb.Erro(ex);
                }
            }
            else
            {
                MessageBox.Show("Para adicionar um registo, seleccione a caixa onde pretende inserir o novo movimento", "A caixa não foi seleccionada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The dialog gets the type id of the first "Movimentos" category; only a returned
            // value above -1 replaces the current selection.
            ValsaVo.dialog.DiaTesourariaCategoria fd_c = 
                new dialog.DiaTesourariaCategoria(mono.tesouraria_categorias
                    .Where(p => p.tesouraria_tipo_lancamento.nome_tipo == "Movimentos").First().id_tipo_lancamento);
            fd_c.ShowDialog();
            int idc = fd_c.getValue();
            fd_c.Dispose();

            if (idc > -1)
            {
                lueCategoria.EditValue = idc;
            }
        }

        private void btNotaInterna_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Prints the note for the id the form holds, which comes from the constructor or from
            // the last save.
            Print.tesouraria.NotaInterna ni = new Print.tesouraria.NotaInterna(id);
            ni.ShowPreview();
        }
    }
}
