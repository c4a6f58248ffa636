/*
 * Creates or edits a treasury income entry and, when a person is linked to it, the receipt that
 * goes with it. The Load handler opens one Entity Framework context, kept in `mono` and used by
 * every handler after it, and fills the lookups. If an entry id was passed in, it then loads that
 * entry. Saving writes the entry, and for a linked person it also creates or updates a receipt
 * with the next number in the configured series. The user may then print the receipt and confirm
 * the print, which marks it printed. Reloading after a save locks the form once a printed receipt
 * exists.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace ValsaVo.tesouraria
{
    public partial class LancarEntrada : XtraForm
    {
        /// <summary>
        /// Created in the Load handler, so every other handler relies on Load having run first.
        /// </summary>
        private monoEntities mono;
        private bool novo = false;
        /// <summary>
        /// The value -1 means no saved entry yet; it is replaced by the generated key after the
        /// first successful save.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// Id of the receipt written by the last save that linked a person; it is used to open the
        /// print preview and to mark the receipt printed.
        /// </summary>
        private int id_recibo = -1;
        private ValsaVo.classes.utils.Mensagembox mb = new ValsaVo.classes.utils.Mensagembox();

        /// <summary>
        /// A new entry has nothing to print yet, so the print group stays hidden until a save or
        /// load shows it.
        /// </summary>
        public LancarEntrada()
        {
            InitializeComponent();
            this.nbImprimir.Visible = false;
        }

        public LancarEntrada(int _id, bool _novo)
        {
            InitializeComponent();
            this.id = _id;
            this.novo = _novo;
        }

        private void LancarEntrada_Load(object sender, EventArgs e)
        {
            mono = new monoEntities();

            var id_utilizador = main.id_utilizador;
            
            // Lists only active cash boxes assigned to the current user whose box is itself
            // active, so an entry can only go to such a box.
            lueCaixa.Properties.DataSource = mono.utilizador_caixa.Where(p => p.ativo == true && p.id_utilizador == id_utilizador && p.tesouraria_caixa.ativa == true).Select(p => new {p.tesouraria_caixa.id, p.tesouraria_caixa.nome});
            lueCaixa.Properties.ValueMember = "id";
            lueCaixa.Properties.DisplayMember = "nome";
            lueCaixa.Properties.PopulateColumns();
            lueCaixa.Properties.Columns["id"].Visible = false;
            lueCaixa.Properties.Columns["nome"].Caption = "Caixas";

            // Categories are limited to the "Receitas" launch type; the first of them becomes the
            // default, so `lueCategoria` is never null when saving.
            lueCategoria.Properties.DataSource = mono.tesouraria_categorias.Where(p => p.tesouraria_tipo_lancamento.nome_tipo == "Receitas").Select(p => new { p.id, p.nome });
            lueCategoria.Properties.ValueMember = "id";
            lueCategoria.Properties.DisplayMember = "nome";
            lueCategoria.Properties.PopulateColumns();
            lueCategoria.Properties.Columns["id"].Visible = false;
            lueCategoria.Properties.Columns["nome"].Caption = "Categorias";
            lueCategoria.EditValue = mono.tesouraria_categorias.Where(p => p.tesouraria_tipo_lancamento.nome_tipo == "Receitas").First().id;

            // Only active people are offered; ValueMember `id` is what ends up in `id_pessoa`.
            luePessoas.Properties.DataSource = mono.pessoas.Where(p => p.activo == 1).Select(p => new { p.id, p.nome, p.sobrenome, p.contribuinte, p.telefone, p.telemovel });
            luePessoas.Properties.ValueMember = "id";
            luePessoas.Properties.DisplayMember = "nome";
            luePessoas.Properties.PopulateViewColumns();

            // Date defaults to today with no time part, matching the `.Date` used when saving.
            deData.EditValue = DateTime.Now.Date;

            lueMetodoPagamento.Properties.DataSource = mono.tesouraria_metodos_pagamento.Select(m => new { m.id, m.metodo });
            lueMetodoPagamento.Properties.ValueMember = "id";
            lueMetodoPagamento.Properties.DisplayMember = "metodo";
            lueMetodoPagamento.Properties.PopulateColumns();
            lueMetodoPagamento.Properties.Columns["id"].Visible = false;
            lueMetodoPagamento.Properties.Columns["metodo"].Caption = "Métodos";
            // Defaulting to the first method keeps the `(int)` cast in the save handler from
            // meeting a null.
            lueMetodoPagamento.EditValue = mono.tesouraria_metodos_pagamento.First().id;

            // Load fills the defaults first, so an existing entry overwrites them with its stored
            // values.
            if (id > -1)
                load_dados();
        }

        private void load_dados()
        {
            // First() throws if no entry has this id.
            var tmp = mono.tesouraria_lancamentos.Where(p => p.id == id).First();

            txtLancamento.Text = tmp.id.ToString();
            txtDescricao.Text = tmp.descricao;
            txtValor.Text = tmp.valor.ToString();
            lueCaixa.EditValue = tmp.id_caixa;
            lueCategoria.EditValue = tmp.id_categoria;
            lueMetodoPagamento.EditValue = tmp.id_metodo_pagamento;
            deData.EditValue = tmp.data;
            nbImprimir.Visible = true;

            if (tmp.id_pessoa != null)
            {
                luePessoas.EditValue = tmp.id_pessoa;

                if (id > -1)
                {
                    // A printed receipt freezes the entry: the action group and every editor are
                    // disabled, so it can no longer be saved or changed here.
                    if (mono.tesouraria_recibos.Where(p => p.id_lancamento == id && p.impresso == true).Count() > 0)
                    {
                        nbAcao.Visible = false;
                        lueCaixa.Enabled = false;
                        lueCategoria.Enabled = false;
                        luePessoas.Enabled = false;
                        txtDescricao.Enabled = false;
                        txtValor.Enabled = false;
                        lueMetodoPagamento.Enabled = false;
                        deData.Enabled = false;
                        btPesquisar.Enabled = false;
                    }
                }
            }
            this.Text = "Alterar Entrada";
        }

        private void btGravar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (lueCaixa.EditValue != null)
            {
                try
                {
                    // Non-numeric text makes Convert.ToDecimal throw, which the catch below
                    // reports; zero or negative values get the message in the else branch.
                    if (Convert.ToDecimal(txtValor.Text) > 0)
                    {
                        tesouraria_lancamento tmp;

                        if (id > -1)
                            tmp = mono.tesouraria_lancamentos.Where(p => p.id == id).First();
                        else
                            tmp = new tesouraria_lancamento();

                        tmp.descricao = txtDescricao.Text;
                        tmp.id_caixa = (int)lueCaixa.EditValue;
                        tmp.id_categoria = (int)lueCategoria.EditValue;
                        tmp.valor = Convert.ToDecimal(txtValor.Text);
                        // Only the date part is stored; the receipt emission date is taken from
                        // this value.
                        tmp.data = deData.DateTime.Date;
                        tmp.id_metodo_pagamento = (int)lueMetodoPagamento.EditValue;
                        // The current user overwrites the stored user on every save, edits
                        // included.
                        tmp.id_utilizador = main.id_utilizador;

                        if (luePessoas.EditValue == null)
                        {
                            // With no person linked, no receipt is created or changed on this
                            // path.
                            tmp.id_pessoa = null;
                            if (id == -1)
                                mono.tesouraria_lancamentos.AddObject(tmp);

                            mono.SaveChanges();
                            // After SaveChanges the generated key is on `tmp.id`, so a new entry
                            // now gets its number and `id`.
                            txtLancamento.Text = tmp.id.ToString();
                            id = tmp.id;

                            mb.GravadoSucesso();
                            nbImprimir.Visible = true;
                        }
                        else
                        {
                            tmp.id_pessoa = (int)luePessoas.EditValue;

                            // Refuses any date earlier than a printed receipt from any entry.
                            // Example: the latest printed receipt is dated the 10th and this entry
                            // is dated the 8th, so the count is above 0 and the message shows that
                            // later date.
                            if (mono.tesouraria_recibos.Where(t => t.data_emissao > tmp.data && t.impresso == true).Count() > 0)
                                MessageBox.Show("Não é possivel lançar o valor associado a uma pessoa com esta data. Já existe um recibo lançado e impresso posterior a esta data. A data do último recibo é a seguinte: " + mono.tesouraria_recibos.Where(t => t.data_emissao > tmp.data && t.impresso == true).OrderByDescending(t => t.data_emissao).First().data_emissao.ToShortDateString(), "Lançamento invalido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                            {
                                // Also refused when this entry already has a printed receipt.
                                if (id > -1 && mono.tesouraria_recibos.Where(t => t.id_lancamento == id && t.impresso == true).Count() > 0)
                                    MessageBox.Show("Não é possivel lançar o valor associado a uma pessoa com esta data. Já existe um recibo lançado e impresso com este lançamento.", "Modificação invalida", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                {
                                    tesouraria_recibo recibo;
                                    // An existing unprinted receipt of this entry is reused and
                                    // updated. A new entry has `id` -1, so it matches none and
                                    // gets a new receipt.
                                    if (mono.tesouraria_recibos.Where(t => t.id_lancamento == id).Count() > 0)
                                        recibo = mono.tesouraria_recibos.Where(t => t.id_lancamento == id).First();
                                    else
                                    {
                                        // The series comes from the config row named "serie",
                                        // stored as text and converted to int.
                                        int serie = Convert.ToInt32(mono.config.Where(c => c.nome == "serie").First().valor);

                                        int num;
                                        // The next number is the highest in the series plus one.
                                        // Example: series 3 with receipts up to 7 gives 8, and an
                                        // empty series gives 1.
                                        if (mono.tesouraria_recibos.Where(r => r.serie_recibo == serie).OrderByDescending(r => r.numero_recibo).Count() > 0)
                                            num = mono.tesouraria_recibos.Where(r => r.serie_recibo == serie).OrderByDescending(r => r.numero_recibo).First().numero_recibo;
                                        else
                                            num = 0;

                                        recibo = new tesouraria_recibo();
                                        recibo.numero_recibo = (num + 1);
                                        recibo.serie_recibo = serie;
                                    }
                                    if (id == -1)
                                        mono.tesouraria_lancamentos.AddObject(tmp);
                                    
                                    // The receipt keeps a copy of the person's address and tax
                                    // data as they are at save time. The postal code parts are
                                    // joined by a space, the two address lines by a newline, and
                                    // name and surname by a space.
                                    recibo.cidade = tmp.pessoa.cidade;
                                    recibo.codigo_postal = tmp.pessoa.codigo_postal1 + " " + tmp.pessoa.codigo_postal2;
                                    recibo.contribuinte = tmp.pessoa.contribuinte;
                                    recibo.data_emissao = tmp.data;
                                    recibo.id_pais = tmp.pessoa.id_pais;
                                    // Every save resets the flag, so the receipt counts as printed
                                    // only after the confirmation below.
                                    recibo.impresso = false;
                                    recibo.morada = tmp.pessoa.morada1 + "\n" + tmp.pessoa.morada2;
                                    recibo.nome_completo = tmp.pessoa.nome + " " + tmp.pessoa.sobrenome;

                                    // A new entry's receipt is added here; the link below adds a
                                    // new receipt of an existing entry to the context.
                                    if (id == -1)
                                        mono.tesouraria_recibos.AddObject(recibo);
                                    recibo.tesouraria_lancamento = tmp;

                                    mono.SaveChanges();
                                    mb.GravadoSucesso();
                                    nbImprimir.Visible = true;

                                    // The receipt key is known only after SaveChanges.
                                    id_recibo = recibo.id;

                                    if (MessageBox.Show("Pretende imprimir o recibo agora?", "Impressão de recibo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // The modal preview blocks until it is closed, and then
                                        // the user is asked whether the print succeeded.
                                        Print.tesouraria.Recibo rep = new Print.tesouraria.Recibo(id_recibo);
                                        rep.ShowPreviewDialog();

                                        if (MessageBox.Show("O recibo foi impresso correctamente?", "Confirmação impressão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            // Marking the receipt printed is what later makes
                                            // `load_dados` lock the form and the date checks above
                                            // refuse other entries.
                                            mono.tesouraria_recibos.Where(r => r.id == id_recibo).First().impresso = true;
                                            mono.SaveChanges();
                                        }
                                    }
                                }
                            }
                        }

                        if (tmp.id == 0) return; // a refused new entry was not saved: id stays -1
                        // Reloading refreshes the fields and the title, and applies the lock if
                        // the receipt was just confirmed as printed.
                        id = tmp.id;
                        load_dados();
                    }
                    else
                    {
                        MessageBox.Show("O valor deve ser positivo para ser considerado válido.", "Valor inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception erro)
                {
                    // What a failed save left pending is dropped, so that saving again doesn't insert it twice.
                    foreach (System.Data.Objects.ObjectStateEntry pendente in mono.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Added))
                        mono.Detach(pendente.Entity);
                    // Both conversion errors and save failures end up here.
                    mb.Erro(erro);
                }
            }
            else
            {
                MessageBox.Show("Para adicionar um registo, seleccione a caixa onde pretende inserir a nova entrada", "A caixa não foi seleccionada", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ValsaVo.dialog.DiaTesourariaCategoria tesCat;
            
            // The dialog is limited to the launch type of the "Receitas" categories, the same set
            // the lookup shows.
            int id_tipo_lancamento = mono.tesouraria_categorias.Where(p => p.tesouraria_tipo_lancamento.nome_tipo == "Receitas").First().id_tipo_lancamento;
            tesCat = new ValsaVo.dialog.DiaTesourariaCategoria(id_tipo_lancamento);
            tesCat.ShowDialog();
            int value = tesCat.getValue();
            tesCat.Dispose();
            // Only a value above -1 is taken as a chosen category; otherwise the current selection
            // stays.
            if (value > -1)
            {
                lueCategoria.EditValue = value;
            }
        }

        private void btNotaInterna_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Prints the internal note for the entry currently in `id`.
            Print.tesouraria.NotaInterna nota = new Print.tesouraria.NotaInterna(id);
            nota.ShowPreview();
        }
    }
}
