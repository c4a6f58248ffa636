/*
 * Creates or edits an expense entry in tesouraria_lancamentos through the entity context held in
 * mono. Load binds the caixa, categoria and payment-method lookups, finds the expense tipo, and
 * sets the date to today. When id is above -1, Load then calls load_dados to fill the fields from
 * that record. Gravar copies the fields onto the fetched record or onto a new one and saves. It
 * then stores the generated id, so later saves update that record, and reloads through load_dados.
 * The category search dialog uses id_tipo, and the internal-note print uses id; both are set by
 * those steps.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;

namespace ValsaVo.tesouraria
{
    /// <summary>
    /// Posts an expense: the sibling of LancarMovimento over the tipo that is neither "Receitas"
    /// nor "Movimentos".
    /// </summary>
    public class LancarSaida : XtraForm
    {
        /// <summary>
        /// Replaced by load_dados, so Gravar fetches and saves through whichever context was
        /// created last.
        /// </summary>
        private monoEntities mono;
        private bool novo = false;
        /// <summary>
        /// -1 means a new entry. Any other value is the record's id, and Gravar overwrites it with
        /// the generated id after the first insert.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// Set in Load and passed to the category search dialog, so the dialog offers the same tipo
        /// as lueCategoria.
        /// </summary>
        private int id_tipo;
        private ValsaVo.classes.utils.Mensagembox mb = new ValsaVo.classes.utils.Mensagembox();

        public LancarSaida()
        {
            InitializeComponent();
            // Nothing to print until the expense is saved.
            nbImprimir.Visible = false;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves nbImprimir visible; load_dados
        /// shows it anyway when _id is above -1.
        /// </summary>
        public LancarSaida(int _id, bool _novo)
        {
            InitializeComponent();
            this.id = _id;
            this.novo = _novo;
        }

        private void LancarSaida_Load(object sender, EventArgs e)
        {
            mono = new monoEntities();
            int id_utilizador = main.id_utilizador;
            // Only active cash boxes actively assigned to the current user are offered.
            lueCaixa.Properties.DataSource = mono.utilizador_caixa.Where(p => p.ativo == true && p.id_utilizador == id_utilizador && p.tesouraria_caixa.ativa == true)
                .Select(p => new { id = p.tesouraria_caixa.id, nome = p.tesouraria_caixa.nome });
            lueCaixa.Properties.ValueMember = "id";
            lueCaixa.Properties.DisplayMember = "nome";
            lueCaixa.Properties.PopulateColumns();
            // The id column only carries the value; the user sees the name column alone.
            lueCaixa.Properties.Columns["id"].Visible = false;
            lueCaixa.Properties.Columns["nome"].Caption = "Caixas";

            // The expense tipo's name is not used by the code: it is the tipo left over. First()
            // throws if it has no category.
            id_tipo = mono.tesouraria_categorias.Where(p => p.tesouraria_tipo_lancamento.nome_tipo != "Receitas" && p.tesouraria_tipo_lancamento.nome_tipo != "Movimentos").First().id_tipo_lancamento;
            // Restricting the list to id_tipo keeps income and transfer categories out of an
            // expense.
            lueCategoria.Properties.DataSource = mono.tesouraria_categorias.Where(p => p.id_tipo_lancamento == id_tipo)
                .Select(p => new { id = p.id, nome = p.nome });
            lueCategoria.Properties.ValueMember = "id";
            lueCategoria.Properties.DisplayMember = "nome";
            lueCategoria.Properties.PopulateColumns();
            lueCategoria.Properties.Columns["id"].Visible = false;
            lueCategoria.Properties.Columns["nome"].Caption = "Categorias";
            // Preselects the first category of the expense tipo, so a new entry has a category
            // even if the user never opens the list.
            lueCategoria.EditValue = mono.tesouraria_categorias.Where(p => p.id_tipo_lancamento == id_tipo).First().id;

            lueMetodoPagamento.Properties.DataSource = mono.tesouraria_metodos_pagamento
                .Select(m => new { id = m.id, metodo = m.metodo });
            lueMetodoPagamento.Properties.ValueMember = "id";
            lueMetodoPagamento.Properties.DisplayMember = "metodo";
            lueMetodoPagamento.Properties.PopulateColumns();
            lueMetodoPagamento.Properties.Columns["id"].Visible = false;
            lueMetodoPagamento.Properties.Columns["metodo"].Caption = "Métodos";
            deData.EditValue = System.DateTime.Now.Date;

            // The lookups are bound before this call, so the ids that load_dados assigns find
            // their rows in each list.
            if (id > -1) load_dados();
        }

        /// <summary>
        /// First() throws if no record has this id. Both valor.ToString() here and
        /// Convert.ToDecimal in Gravar use the current culture, so the text round-trips.
        /// </summary>
        private void load_dados()
        {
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
            this.Text = "Alterar Saída";
        }

        /// <summary>
        /// Only the caixa is checked up front. For example, an empty or non-numeric valor makes
        /// Convert.ToDecimal throw, and the catch reports it without saving.
        /// </summary>
        private void btGravar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (lueCaixa.EditValue != null)
            {
                try
                {
                    tesouraria_lancamento lanc;
                    // An existing record is tracked by mono and only its fields are overwritten;
                    // only a new one is attached, at the AddObject call below.
                    if (id > -1) lanc = mono.tesouraria_lancamentos.Where(p => p.id == id).First();
                    else lanc = new tesouraria_lancamento();
                    lanc.descricao = txtDescricao.Text;
                    // A null category or payment method makes its cast throw, and the catch
                    // reports it.
                    lanc.id_caixa = (int)lueCaixa.EditValue;
                    lanc.id_categoria = (int)lueCategoria.EditValue;
                    lanc.valor = Convert.ToDecimal(txtValor.Text);
                    lanc.data = deData.DateTime.Date;
                    // The current user is written on every save, so editing an entry also
                    // reassigns its user.
                    lanc.id_utilizador = main.id_utilizador;
                    lanc.id_metodo_pagamento = (int)lueMetodoPagamento.EditValue;

                    if (id == -1) mono.tesouraria_lancamentos.AddObject(lanc);
                    // After SaveChanges the entity framework fills the store-generated key, so
                    // lanc.id is valid from here on.
                    mono.SaveChanges();
                    mb.GravadoSucesso();
                    txtLancamento.Text = lanc.id.ToString();
                    // From now on id is above -1, so pressing Gravar again updates this record
                    // instead of inserting a second one.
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
                MessageBox.Show("Para adicionar um registo, seleccione a caixa onde pretende inserir a nova saída", "A caixa não foi seleccionada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btPesquisar_Click(object sender, EventArgs e)
        {
            ValsaVo.dialog.DiaTesourariaCategoria fd_c = new ValsaVo.dialog.DiaTesourariaCategoria(id_tipo);
            fd_c.ShowDialog();
            // Only an id above -1 replaces the category; any other result leaves the current
            // choice.
            int idc = fd_c.getValue();
            fd_c.Dispose();
            if (idc > -1)
                lueCategoria.EditValue = idc;
        }

        private void btNotaInterna_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Prints the record for id. nbImprimir is shown only after load_dados or a save, so
            // the saved id is what gets printed.
            Print.tesouraria.NotaInterna ni = new Print.tesouraria.NotaInterna(id);
            ni.ShowPreview();
        }

        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup nbAcao;
        private NavBarItem btGravar;
        private NavBarGroup nbImprimir;
        private NavBarItem btNotaInterna;
        private TextEdit txtLancamento;
        private LookUpEdit lueCaixa;
        private LookUpEdit lueCategoria;
        private SimpleButton btPesquisar;
        private TextEdit txtDescricao;
        private LookUpEdit lueMetodoPagamento;
        private TextEdit txtValor;
        private DateEdit deData;

        /// <summary>
        /// Each campos row places one control; its label sits at x 7, three pixels below the
        /// control's y. Data shares the row at y 212 with Valor, so its label moves to x 251.
        /// btPesquisar has no label and is 23 high, while the others are 20.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainerControl1 = new SplitContainerControl();
            navBarControl1 = new NavBarControl();
            nbAcao = new NavBarGroup();
            btGravar = new NavBarItem();
            nbImprimir = new NavBarGroup();
            btNotaInterna = new NavBarItem();
            txtLancamento = new TextEdit();
            lueCaixa = new LookUpEdit();
            lueCategoria = new LookUpEdit();
            btPesquisar = new SimpleButton();
            txtDescricao = new TextEdit();
            lueMetodoPagamento = new LookUpEdit();
            txtValor = new TextEdit();
            deData = new DateEdit();
            SuspendLayout();
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(navBarControl1);
            splitContainerControl1.SplitterPosition = 123;
            navBarControl1.ActiveGroup = nbAcao;
            navBarControl1.Dock = DockStyle.Fill;
            navBarControl1.Groups.AddRange(new NavBarGroup[] { nbAcao, nbImprimir });
            navBarControl1.Items.AddRange(new NavBarItem[] { btGravar, btNotaInterna });
            navBarControl1.OptionsNavPane.ExpandedWidth = 123;
            nbAcao.Caption = "Ação";
            nbAcao.Expanded = true;
            nbAcao.GroupStyle = NavBarGroupStyle.SmallIconsText;
            nbAcao.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(btGravar) });
            btGravar.Caption = "Gravar";
            btGravar.LargeImage = Properties.Resources.Save;
            btGravar.LinkClicked += new NavBarLinkEventHandler(btGravar_LinkClicked);
            nbImprimir.Caption = "Imprimir";
            nbImprimir.Expanded = true;
            nbImprimir.GroupStyle = NavBarGroupStyle.SmallIconsText;
            nbImprimir.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(btNotaInterna) });
            btNotaInterna.Caption = "Nota Interna";
            btNotaInterna.LargeImage = Properties.Resources.Printer;
            btNotaInterna.LinkClicked += new NavBarLinkEventHandler(btNotaInterna_LinkClicked);
            txtLancamento.Enabled = false;
            btPesquisar.Text = "Pesquisar";
            btPesquisar.Click += new EventHandler(btPesquisar_Click);
            foreach (LookUpEdit lue in new[] { lueCaixa, lueCategoria, lueMetodoPagamento })
                lue.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // Same places as in LancarMovimento: label, control, x, y, width.
            object[,] campos = {
                { "Nº Lançamento:", txtLancamento, 89, 3, 95 }, { "Caixa:", lueCaixa, 89, 51, 366 },
                { "Categoria:", lueCategoria, 89, 108, 286 }, { null, btPesquisar, 381, 105, 75 },
                { "Descrição:", txtDescricao, 89, 142, 366 }, { "Pagamento em:", lueMetodoPagamento, 89, 177, 141 },
                { "Valor:", txtValor, 89, 212, 141 }, { "Data:", deData, 284, 212, 171 } };
            for (int i = 0; i < campos.GetLength(0); i++)
            {
                Control c = (Control)campos[i, 1];
                c.Location = new System.Drawing.Point((int)campos[i, 2], (int)campos[i, 3]);
                c.Size = new System.Drawing.Size((int)campos[i, 4], c == btPesquisar ? 23 : 20);
                c.TabIndex = i;
                splitContainerControl1.Panel2.Controls.Add(c);
                if (campos[i, 0] == null) continue;
                LabelControl lb = new LabelControl();
                lb.Text = (string)campos[i, 0];
                lb.Location = new System.Drawing.Point(c == deData ? 251 : 7, (int)campos[i, 3] + 3);
                splitContainerControl1.Panel2.Controls.Add(lb);
            }
            txtLancamento.Name = "txtLancamento"; lueCaixa.Name = "lueCaixa"; lueCategoria.Name = "lueCategoria";
            btPesquisar.Name = "btPesquisar"; txtDescricao.Name = "txtDescricao"; lueMetodoPagamento.Name = "lueMetodoPagamento";
            txtValor.Name = "txtValor"; deData.Name = "deData";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(597, 486);
            Controls.Add(splitContainerControl1);
            Name = "LancarSaida";
            Text = "Lançar Saída";
            Load += new EventHandler(LancarSaida_Load);
            ResumeLayout(false);
        }
    }
}
