/*
 * Edits one person record in a DevExpress form. The constructor decides between creating a record
 * (novo stays true) and editing a stored id, and estado carries the person's status. On Load the
 * form creates its entity context and fills the lookup lists; for an existing record it then
 * copies the stored row into the editors. btGravar_LinkClicked does the reverse: it writes the
 * editors into a new or tracked entity, saves any baptism row first so its key can be linked, and
 * stores the photo last. refresh_state turns novo and estado into the title, visible tabs and
 * action buttons, and runs again after every save or status transfer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;

using Print.secretaria;
using ValsaVo.classes.enums;
using ValsaVo.classes.utils;
using ValsaVo.dialog;

 

namespace ValsaVo.secretaria
{
    public partial class Pessoa : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Creation mode: id stays 0 and novo keeps its initial true, so Load skips loadValue and
        /// refresh_state hides every action that needs a stored id.
        /// </summary>
        public Pessoa(int _estado)
        {
            InitializeComponent();
            estado = _estado;
        }


        /// <summary>
        /// Edit mode: the id is kept and novo cleared before Load runs, so Load calls loadValue and
        /// the edit-only actions become available.
        /// </summary>
        public Pessoa(int id_pessoa,int _estado)
        {
            InitializeComponent();
            this.id = id_pessoa;
            novo = false;
            estado = _estado;

        }

        /// <summary>
        /// Copies the stored row into the editors; it depends on ent and the lookup data sources
        /// set in membro_novo_Load, so it must run after them. First throws if no row has this id.
        /// </summary>
        private void loadValue()
        {
            var p = (from a in ent.pessoas
                     where a.id == id
                     select a).First();

            txtId.Text = p.id.ToString();
            txtCodpostal1.Text = p.codigo_postal1.ToString();
            txtCodPostal2.Text = p.codigo_postal2.ToString();
            txtContribuinte.Text = p.contribuinte;
            deDatanasc.DateTime = p.data_nascimento;
            dePreenchimento.DateTime = p.data_preenchimento;
           txtEmail.Text = p.email.ToString();
           
            txtFax.Text = p.fax;

            // Each lookup is positioned on the row of its data source whose id column matches the
            // stored foreign key, and the editor shows that row's display text.
            luEstadoCivil.ItemIndex = luEstadoCivil.Properties.GetDataSourceRowIndex("id", p.id_estado_civil.ToString());
            
            luHabilitacao.ItemIndex = luHabilitacao.Properties.GetDataSourceRowIndex("id", p.id_habilitacao.ToString());

            luNacionalidade.ItemIndex = luNacionalidade.Properties.GetDataSourceRowIndex("id", p.id_nacionalidade.ToString());

            luNaturalidade.ItemIndex = luNaturalidade.Properties.GetDataSourceRowIndex("id", p.id_naturalidade.ToString());

            luTipodoc.ItemIndex = luTipodoc.Properties.GetDataSourceRowIndex("id", p.id_tipo_documento.ToString());

            txtDistrito.Text = p.regiao_1;
            txtCidade.Text = p.cidade;
            // The save path writes (byte)CheckState, so a checked box is stored as 1 and read back
            // here as true; any other stored value shows unchecked.
            ceActivo.Checked = p.activo == 1;
            txtMorada1.Text = p.morada1.ToString();
            txtMorada2.Text = p.morada2.ToString();
            txtNome.Text = p.nome.ToString();

            txtNumDoc.Text = p.numero_documento.ToString();
            txtProfissao.Text = p.profissão.ToString();

            // The stored byte is used directly as the index into the designer's item list, so 0
            // selects Masculino and 1 Feminino; the save stores SelectedIndex the same way.
            cbSexo.SelectedIndex = p.sexo;
    

            txtSobrenome.Text = p.sobrenome.ToString();

            lulPaises.ItemIndex = lulPaises.Properties.GetDataSourceRowIndex("id", p.id_pais.ToString());

            txtTelefone.Text = p.telefone.ToString();
            txtTelemovel.Text = p.telemovel.ToString();

            // Of the text fields, only notas is guarded against null.
            if (p.notas != null)
                txtNotas.Text = p.notas.ToString();



            // The baptism row is optional; when none is linked, the Batismo tab editors keep
            // whatever they already hold.
            var pdb = p.pessoa_batismo;
            if (pdb != null)
            {
                txtIgreja.Text = pdb.igreja.ToString();
                txtLocalBatismo.Text = pdb.local.ToString();
                txtPastor.Text = pdb.pastor;
                deBatismo.DateTime = pdb.data;
                txtObsBatismo.Text = pdb.observacao;
            }


            var param = (from m in ent.config
                         where m.nome == "path"
                         select m).First();

            string tmp = param.valor.ToString() + @"/fotos/";


            // The photo is stored as raw image bytes (PNG when written by this form) and decoded
            // back into an Image for the picture editor.
            if (p.foto != null)
            {
                MemoryStream foto;
                foto = new MemoryStream(p.foto);

                pictureEdit1.EditValue = Image.FromStream(foto);
            }

            // Loads the relations grid last, once the person's own fields are shown.
            refresh_gcRelacao();
        }

        /// <summary>
        /// Fills the relations grid from three queries, each projecting to the same anonymous shape
        /// (id, relacao, data, profissao, nome) so they can be merged. The id column holds the
        /// pessoas_relacao key that simpleButton2_Click deletes by.
        /// </summary>
        private void refresh_gcRelacao()
        {
            var p = (from a in ent.pessoas
                     where a.id == id
                     select a).First();

            // Relations owned by this person whose relative is not a registered person: name, date
            // and profession come from the relation row itself.
            var pessoas1 = (from pe in ent.pessoas_relacao
                            where pe.id_pessoa == p.id && pe.id_de_pessoa == null
                            select new
                            {
                                id = pe.id,
                                relacao = pe.pessoa_tipo_relacao.relacao,
                                data = pe.data_pessoa,
                                profissao = pe.profissao,
                                nome = pe.nome_pessoa
                            }).ToList();

            // Relations owned by this person that point at another registered person: the details
            // come from that person's row through pessoa1, and the name is built as "nome
            // sobrenome".
            var pessoas2 = (from pe in ent.pessoas_relacao
                            where pe.id_pessoa == p.id && pe.id_de_pessoa != null
                            select new
                            {
                                id = pe.id,
                                relacao = pe.pessoa_tipo_relacao.relacao,
                                data = pe.pessoa1.data_nascimento,
                                profissao = pe.pessoa1.profissão,
                                nome = pe.pessoa1.nome + " " + pe.pessoa1.sobrenome
                            }).ToList();

            // Relations where this person is the relative: relacao_de supplies the wording seen
            // from this side, and the details come from the owning person through pessoa.
            var pessoas3 = (from pe in ent.pessoas_relacao
                            where pe.id_de_pessoa == p.id
                            select new
                            {
                                id = pe.id,
                                relacao = pe.pessoa_tipo_relacao.relacao_de,
                                data = pe.pessoa.data_nascimento,
                                profissao = pe.pessoa.profissão,
                                nome = pe.pessoa.nome + " " + pe.pessoa.sobrenome
                            }).ToList();


            // Each query is materialised with ToList first, so the merge runs in memory. Union
            // drops rows whose five values are all equal and keeps first-seen order: linked
            // relations, then reverse ones, then free-text ones.
            gcRelacao.DataSource = pessoas2.Union(pessoas3).Union(pessoas1).ToList();


        }

        private void textEdit5_EditValueChanged(object sender, EventArgs e)
        {
 
        }

        private void labelControl13_Click(object sender, EventArgs e)
        {

        }


        private void refresh_state()
        {
            // A transfer changes the status of an open form: what another status hid shows again
            // before the branches below hide what this one hides.
            xtraTabControl1.TabPages[2].PageVisible = true;
            lbhabilitacao.Visible = lbProfissao.Visible = txtProfissao.Visible = luHabilitacao.Visible = true;

            // Each branch sets the title and the transfer buttons suited to the current status. A
            // button whose own status equals the current one is hidden, for example
            // btTransferirParaMembro while editing a Membro. Tab page 2 is the Batismo tab.
            if ((estado == (int)EstadoPessoa.Membro) && novo == true)
            {
                this.Text = "Novo membro";
            }

            else if ((estado == (int)EstadoPessoa.Congregado) && novo == true)
            {
                this.Text = "Novo Congregado";
                xtraTabControl1.TabPages[2].PageVisible = false;
            }
            else if ((estado == (int)EstadoPessoa.Membro) && novo == false)
            {
                this.Text = "Alterar Membro";
                nbgImpressao.Visible = true;
                btAtribuirCargo.Visible = true;
                btTransferirParaCongregado.Visible = true;
                btTransferirParaCrianca.Visible = true;
                btTransferirParaMembro.Visible = false;

            }
            else if ((estado == (int)EstadoPessoa.Congregado) && novo == false)
            {
                this.Text = "Alterar Congregado";
                xtraTabControl1.TabPages[2].PageVisible = false;
                btTransferirParaCongregado.Visible = false;
                btTransferirParaCrianca.Visible = true;
                btTransferirParaMembro.Visible = true;
            }
            else if ((estado == (int)EstadoPessoa.Crianca))
            {
                
                if (novo == true)
                {
                    this.Text = "Nova Criança";
                    xtraTabControl1.TabPages[2].PageVisible = false;
                }
                else if (novo == false)
                {
                    this.Text = "Alterar Criança";
                    xtraTabControl1.TabPages[2].PageVisible = false;
                    btTransferirParaCongregado.Visible = true;
                    btTransferirParaCrianca.Visible = false;
                    btTransferirParaMembro.Visible = true;

                }

                // Children get no profession or education level; the opening lines make these
                // editors visible again whenever the status is changed away from Crianca.
                lbhabilitacao.Visible = false;
                lbProfissao.Visible = false;
                txtProfissao.Visible = false;
                luHabilitacao.Visible = false;

            }
 
 

            // Runs after the status branches so an unsaved record never shows printing, cargo or
            // transfer actions. Each of those handlers queries or passes the stored id.
            if (novo == true)
            {
                nbgImpressao.Visible = false;
                btAtribuirCargo.Visible = false;
                btTransferirParaCongregado.Visible = false;
                btTransferirParaCrianca.Visible = false;
                btTransferirParaMembro.Visible = false;
            }
        }


        /// <summary>
        /// Status UI comes first because it needs no data. ent is created here, and every handler
        /// that uses the field context depends on Load having run.
        /// </summary>
        private void membro_novo_Load(object sender, EventArgs e)
        {
            refresh_state();

            ent = new monoEntities();


            string cultura;

            // First throws if the config table has no culture_info row, which aborts the rest of
            // Load.
            cultura = (from p in ent.config
                       where p.nome == "culture_info"
                       select p).First().valor;


            // The same query object feeds both nationality lookups; each editor enumerates it on
            // its own.
            var nacionalidades = from p in ent.nacionalidades
                                 select new { p.id, p.nacionalidade1 };

            luNacionalidade.Properties.DataSource = nacionalidades;
            luNacionalidade.Properties.DisplayMember = "nacionalidade1";
            luNacionalidade.Properties.ValueMember = "id";
            // PopulateColumns creates the columns from the data source's fields; Columns["id"] can
            // only be found after this call, so the hide and caption lines must come after it.
            luNacionalidade.Properties.PopulateColumns();
            luNacionalidade.Properties.Columns["id"].Visible = false;
            luNacionalidade.Properties.Columns["nacionalidade1"].Caption = "Nacionalidades";

            luNaturalidade.Properties.DataSource = nacionalidades;
            luNaturalidade.Properties.DisplayMember = "nacionalidade1";
            luNaturalidade.Properties.ValueMember = "id";
            luNaturalidade.Properties.PopulateColumns();
            luNaturalidade.Properties.Columns["id"].Visible = false;
            luNaturalidade.Properties.Columns["nacionalidade1"].Caption = "Naturalidades";


            var n1 = from p in ent.nacionalidades

                     select new { p.id, p.nacionalidade1 };
            
            // For the country lookup, hiding the id column and setting the caption are left to
            // xtraTabControl1_TabIndexChanged and lulu_VisibleChanged.
            lulPaises.Properties.DataSource = n1;
            lulPaises.Properties.DisplayMember = "nacionalidade1";
            lulPaises.Properties.ValueMember = "id";
            lulPaises.Properties.PopulateColumns();
            lulPaises.Properties.ForceInitialize();



            var conbo = from p in ent.pessoa_tipo_identificacao
                        select new
                        {
                            p.id,
                            p.tipo_documento
                        };

            // When at least one document type is tagged with the configured culture, the list is
            // narrowed to that culture plus untagged rows. Otherwise every row is shown. Example:
            // with "pt-BR" configured and one pt-BR row present, rows tagged with any other
            // culture disappear from the list.
            if ((from c in ent.pessoa_tipo_identificacao
                 where c.cultura == cultura
                 select c).Count() > 0)
            {
                conbo = from c in ent.pessoa_tipo_identificacao
                        where c.cultura == cultura || c.cultura == null


                        select new { c.id, c.tipo_documento };

            }

            luTipodoc.Properties.DataSource = conbo;
            luTipodoc.Properties.DisplayMember = "tipo_documento";
            luTipodoc.Properties.ValueMember = "id";
            luTipodoc.Properties.PopulateColumns();
            luTipodoc.Properties.Columns["id"].Visible = false;
            luTipodoc.Properties.Columns["tipo_documento"].Caption = "Tipo de Documentos";


            var habilitacoes = from p in ent.pessoa_habilitacoes
                               select new
                               {
                                   p.id,
                                   p.habilitacao
                               };

            luHabilitacao.Properties.DataSource = habilitacoes;
            luHabilitacao.Properties.DisplayMember = "habilitacao";
            luHabilitacao.Properties.ValueMember = "id";
            luHabilitacao.Properties.PopulateColumns();
            luHabilitacao.Properties.Columns["id"].Visible = false;
            luHabilitacao.Properties.Columns["habilitacao"].Caption = "Habilitações";


            var estado_civil = from p in ent.pessoa_estado_civil
                               select new
                               {
                                   p.id,
                                   p.estado_civil
                               };

            luEstadoCivil.Properties.DataSource = estado_civil;
            luEstadoCivil.Properties.DisplayMember = "estado_civil";
            luEstadoCivil.Properties.ValueMember = "id";
            luEstadoCivil.Properties.PopulateColumns();
            luEstadoCivil.Properties.Columns["id"].Visible = false;
            luEstadoCivil.Properties.Columns["estado_civil"].Caption = "Estados civis";

          

            // Runs after every lookup has its data source, so loadValue's row searches have rows
            // to match.
            if (novo == false)
            {

                loadValue();

            }

            // Only pt-BR replaces these labels with its own wording; any other culture keeps the
            // designer texts.
            if (cultura == "pt-BR")
            {
                lbTelemovel.Text = "Celular";
                lbContribuinte.Text = "Cadastro de Pessoa Fisica";
                lbMorada.Text = "Endereço";
                lbDistrito.Text = "Estado";
                
            }

        }




        /// <summary>
        /// Saves the form. dxValidationProvider1 is in Manual mode, so the Validate call below is
        /// the only point where the required-field rules set in the designer are checked.
        /// </summary>
        private void btGravar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (this.dxValidationProvider1.Validate())
            {
                try
                {
                    ValsaVo.pessoa p;


                    // An existing person is loaded through the same ent context so its changes are
                    // tracked and written by SaveChanges; a new one stays detached until
                    // AddTopessoas.
                    if (novo == true)
                    {
                        p = new ValsaVo.pessoa();
                    }
                    else
                    {
                        p = (from a in ent.pessoas
                             where a.id == id
                             select a).First();
                    }

 
                    p.activo = (byte)ceActivo.CheckState;


                    // Optional fields are written only when non-empty, so clearing one on an
                    // existing record leaves its stored value unchanged. The masks limit the
                    // postal codes to digits, so Convert.ToInt32("1200") gives 1200.
                    if (txtCodpostal1.Text != "")
                        p.codigo_postal1 = Convert.ToInt32(txtCodpostal1.Text);


                    if (txtCodPostal2.Text != "")
                        p.codigo_postal2 = Convert.ToInt32(txtCodPostal2.Text);


                    if (txtContribuinte.Text != "")
                        p.contribuinte = txtContribuinte.Text;

                  

                    p.data_nascimento = deDatanasc.DateTime;
                    p.data_preenchimento = dePreenchimento.DateTime;


                    p.email = txtEmail.Text;


                    if (txtFax.Text != "")
                        p.fax = txtFax.Text;


                    // Writing estado on every save also keeps the status the transfer handlers
                    // set, because they update estado while the cached entity in ent may still
                    // hold the old id_estado.
                    p.id_estado = estado;
                    p.id_estado_civil = Convert.ToInt32(luEstadoCivil.GetColumnValue("id").ToString());

                    // Education level and country may be left empty and are stored as null. The
                    // other lookups are covered by the IsNotBlank rules, so their GetColumnValue
                    // results are converted directly.
                    if (luHabilitacao.GetColumnValue("id") != null)
                        p.id_habilitacao = Convert.ToInt32(luHabilitacao.GetColumnValue("id").ToString());
                    else
                        p.id_habilitacao = null;

                    p.id_nacionalidade = Convert.ToInt32(luNacionalidade.GetColumnValue("id").ToString());
                    p.id_naturalidade = Convert.ToInt32(luNaturalidade.GetColumnValue("id").ToString());

                    p.id_tipo_documento = Convert.ToInt32(luTipodoc.GetColumnValue("id").ToString());


                    p.morada1 = txtMorada1.Text;
                    p.morada2 = txtMorada2.Text;

         
                    p.nome = txtNome.Text;
                    p.numero_documento = txtNumDoc.Text;


                    p.profissão = txtProfissao.Text;

                    p.sexo = (byte)cbSexo.SelectedIndex;

          
                    p.sobrenome = txtSobrenome.Text;

                    if (lulPaises.GetColumnValue("id") != null)
                        p.id_pais = Convert.ToInt32(lulPaises.GetColumnValue("id").ToString());
                    else
                        p.id_pais = null;

                    p.regiao_1 = txtDistrito.Text;
                    p.telefone = txtTelefone.Text;


                    p.telemovel = txtTelemovel.Text;

                    p.notas = txtNotas.Text;


                    p.cidade = txtCidade.Text;



                    // Only statuses numerically below Congregado keep a baptism record; for any
                    // other status the link is set to null.
                    pessoa_batismo pb;

                    if (estado < (int)EstadoPessoa.Congregado)
                    {
                        // A baptism row is created when the person is new or has none linked;
                        // otherwise the linked row is updated in place.
                        bool novoBatismo = novo == true || p.pessoa_batismo == null;

                        if (novoBatismo)
                        {
                            pb = new pessoa_batismo();
                        }
                        else
                        {
                            pb = p.pessoa_batismo;
                        }

                        pb.igreja = txtIgreja.Text;
                        pb.local = txtLocalBatismo.Text;
                        pb.pastor = txtPastor.Text;
                        pb.data = deBatismo.DateTime;
                        pb.observacao = txtObsBatismo.Text;
                        if (novoBatismo)
                        {
                            
                            ent.AddTopessoas_batismo(pb);

                        }

                        // This save runs before the person is added, so for a new person only the
                        // baptism row is written here. That yields the generated pb.id needed for
                        // p.id_batismo.
                        ent.SaveChanges();

                        p.id_batismo = pb.id;
                    }
                    else
                        p.id_batismo = null;

                    // A new person is attached only now, after the baptism link is set, and the
                    // next SaveChanges inserts it with that foreign key.
                    if (novo == true)
                    {
                        
                        ent.AddTopessoas(p);

                    }

                    ent.SaveChanges();


                    // After SaveChanges, p.id holds the generated key. Switching to edit mode here
                    // lets refresh_state show the edit actions and lets later saves update this
                    // row instead of inserting a new one.
                    txtId.Text = p.id.ToString();
                    novo = false;
                    id = p.id;

                    // The photo is encoded as PNG and saved in a separate SaveChanges after the
                    // record. An oversized photo therefore only skips the photo, and the rest
                    // stays saved. Example: a 2,500,000-byte PNG exceeds the 2,000,000-byte limit
                    // and the message reports 2500kb.
                    if (pictureEdit1.Image != null)
                    {
                        MemoryStream fotob;
                        fotob = new MemoryStream();
                        pictureEdit1.Image.Save(fotob, System.Drawing.Imaging.ImageFormat.Png);
                        if (fotob.Length < 2000000)
                        {
                            p.foto = fotob.ToArray();

                            ent.SaveChanges();
                        }
                        else
                        {
                            MessageBox.Show("O tamanho da foto é maior do que permitido (2MB). Redimensionne a foto e volte a guardar. O tamanho da foto que tentou guardar é de: " + (fotob.Length / 1000).ToString() + "kb", "Tamanho da foto acima do permitido", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }

                    }



                    mb.GravadoSucesso();
                    refresh_state();
                }

                catch(Exception ee)
                {
                    mb.Erro(ee);
                }
               

            }

            else
            {
                MessageBox.Show("Pelo menos um campo obrigatório está em falta. Preenche e volte a tentar gravar", "Campo(s) obrigátorio(s) incompleto(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void xtraTabMorada_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void xtraTabMorada_ControlAdded(object sender, ControlEventArgs e)
        {
 
        }

        /// <summary>
        /// On first run it hides the country lookup's id column and sets its caption. For an
        /// existing record it then reselects the stored country with a fresh query.
        /// </summary>
        private void xtraTabControl1_TabIndexChanged(object sender, EventArgs e)
        {
            if (lulPaises.Properties.Columns["id"].Visible == true)
                {
                    lulPaises.Properties.Columns["id"].Visible = false;
                    lulPaises.Properties.Columns["nacionalidade1"].Caption = "Paises";
                }


  
            if (novo == false)
            {
                var p = (from a in ent.pessoas
                         where a.id == id
                         select a).First();

                lulPaises.ItemIndex = lulPaises.Properties.GetDataSourceRowIndex("id", p.id_pais.ToString());
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }

        private void xtraTabControl1_Enter(object sender, EventArgs e)
        {

        }

        private void xtraTabMorada_Enter(object sender, EventArgs e)
        {
 
        }

        private void lulu_Enter(object sender, EventArgs e)
        {
 
        }

        private void lulu_Layout(object sender, LayoutEventArgs e)
        {
 
        }

        /// <summary>
        /// Builds the country lookup only when it has no columns yet, so repeated visibility
        /// changes do not rebuild its data source.
        /// </summary>
        private void lulu_VisibleChanged(object sender, EventArgs e)
        {
            if (lulPaises.Properties.Columns.Count < 1)
            {

                var n1 = from p in ent.nacionalidades

                         select new { p.id, p.nacionalidade1 };

                lulPaises.Properties.DataSource = n1;
                lulPaises.Properties.DisplayMember = "nacionalidade1";
                lulPaises.Properties.ValueMember = "id";
                lulPaises.Properties.PopulateColumns();
                if (lulPaises.Properties.Columns["id"].Visible == true)
                {
                    lulPaises.Properties.Columns["id"].Visible = false;
                    lulPaises.Properties.Columns["nacionalidade1"].Caption = "Paises";
                }
            }

        }

        private void pictureEdit1_LoadCompleted(object sender, EventArgs e)
        {

        }

        private void navBarItem4_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
           

            // The card needs a stored id and is offered only for members; in any other case the
            // click does nothing.
            if ((!novo) && (estado == (int)EstadoPessoa.Membro))
            {
                Print.secretaria.CartaoMembro cartao = new CartaoMembro(id);
                cartao.ShowPreview();
            }

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!novo)
            {
                ValsaVo.dialog.diaAddRelacao p = new diaAddRelacao(id);
                // ShowDialog blocks until the dialog closes, so the grid refresh below sees
                // whatever the dialog stored.
                p.ShowDialog();

                refresh_gcRelacao();
            }
            else
            {
                MessageBox.Show("Deverá guardar o registo da pessoa antes de adicionar um parente.", "É necessário guardar o registo em primeiro", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

            // Reads the relation key from the focused row; with no row focused the value is null
            // and a warning is shown instead.
            if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"id")!= null)
            {
                try
                {
                    monoEntities entt;
                    pessoa_relacao pr;

                    // The deletion uses its own context, separate from ent, and commits at once;
                    // pending edits on the form are not saved with it.
                    entt = new monoEntities();

                    int id_pessoa_relacao = (Int32)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "id");
                                           
                    pr = (from pce in entt.pessoas_relacao
                          where pce.id == id_pessoa_relacao
                          select pce).First();

                    entt.DeleteObject(pr);

                    entt.SaveChanges();
                    mb.GravadoSucesso();
                    refresh_gcRelacao();

                }

                catch (Exception e1)
                { mb.Erro(e1); }



            }
            else
                MessageBox.Show("Seleccione uma relação para apagar e em seguida clique neste botão", "Nenhum valor seleccionado", MessageBoxButtons.OK, MessageBoxIcon.Warning);


        }

        /// <summary>
        /// The three transfer handlers each open a local context (shadowing the field), change only
        /// id_estado, and save immediately. Unsaved edits in the form are not included.
        /// </summary>
        private void btTransferirParaMembro_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            monoEntities ent = new monoEntities();

            var p = (from pp in ent.pessoas
                     where pp.id == id
                     select pp).First();

            p.id_estado = (int)EstadoPessoa.Membro;
            
            ent.SaveChanges();
            mb.GravadoSucesso();

            // Updating estado after the save makes refresh_state redraw the form for the new
            // status. Example: Congregado to Membro shows the Batismo tab again and swaps which
            // transfer buttons appear.
            estado = (int)EstadoPessoa.Membro;
            refresh_state();
        }

        private void btTransferirParaCongregado_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            monoEntities ent = new monoEntities();

            var p = (from pp in ent.pessoas
                     where pp.id == id
                     select pp).First();

            p.id_estado = (int)EstadoPessoa.Congregado;

            ent.SaveChanges();
            mb.GravadoSucesso();

            estado = (int)EstadoPessoa.Congregado;
            refresh_state();
        }

        private void btTransferirParaCrianca_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            monoEntities ent = new monoEntities();

            var p = (from pp in ent.pessoas
                     where pp.id == id
                     select pp).First();

            p.id_estado = (int)EstadoPessoa.Crianca;

            ent.SaveChanges();
            mb.GravadoSucesso();

            estado = (int)EstadoPessoa.Crianca;
            refresh_state();
        }

        /// <summary>
        /// Opens the cargo form for this person's id as a non-modal child of the same MDI parent,
        /// so both forms stay open.
        /// </summary>
        private void btAtribuirCargo_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ValsaVo.secretaria.CargoAtribuicao c = new CargoAtribuicao(id);
            c.MdiParent = this.MdiParent;
            c.Show();
        }

    }

}
