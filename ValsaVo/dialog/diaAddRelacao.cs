/*
 * Records a relation for the person whose id is passed to the constructor. The other side is
 * either a registered person or a non-member described by a typed name, profession, birth date and
 * sex. The radio group switches between the two modes: the first shows a search button that fills
 * id_de through a DiaPessoa dialog, and the second shows the typed fields. On load, the relation
 * list is filled with the distinct relation names whose sexo equals the person's. Validar finds
 * the relation type row matching that name and both sexes, adds a pessoa_relacao through the
 * shared monoEntities context and saves it; the dialog closes only when this succeeds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

using ValsaVo.classes.utils;

namespace ValsaVo.dialog
{
    public partial class diaAddRelacao : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One context serves every query and the insert, so the entity added in the save handler
        /// is written by that same context's SaveChanges.
        /// </summary>
        private monoEntities mono = new monoEntities();
        private Mensagembox mb = new Mensagembox();
        /// <summary>
        /// The person the relation is stored for.
        /// </summary>
        private int id;
        /// <summary>
        /// Stays -1 until a search returns a person; this sentinel picks which save branch runs.
        /// </summary>
        private int id_de = -1;

        public diaAddRelacao(int _id)
        {
            InitializeComponent();
            this.id = _id;
            // Validar stays disabled until a person is picked or a name is typed.
            btOk.Enabled = false;
        }

        private void checkEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the registered-person mode; any other index shows the fields for a typed
            // non-member.
            if (checkEdit1.SelectedIndex == 0)
            {
                // id_de is not reset here, so a person picked by an earlier search is still the
                // one saved.
                lbNome.Text = "";
                btPesquisar.Visible = true;
                lbtxtNome.Visible = false;
                lbtxtProfissao.Visible = false;
                txtNome.Visible = false;
                txtProfissao.Visible = false;
                lbDataNascimento.Visible = false;
                deDataNascimento.Visible = false;
                cbSexo.Visible = false;
                labelControl2.Visible = false;
            }
            else
            {
                lbNome.Text = "";
                // A member picked before no longer counts: the typed non-member is saved.
                id_de = -1;
                btPesquisar.Visible = false;
                lbtxtNome.Visible = true;
                lbtxtProfissao.Visible = true;
                txtNome.Visible = true;
                txtProfissao.Visible = true;
                lbDataNascimento.Visible = true;
                deDataNascimento.Visible = true;
                cbSexo.Visible = true;
                labelControl2.Visible = true;
                // Preselects Masculino so the sex filter used at save time starts at index 0.
                cbSexo.SelectedIndex = 0;

            }
        }

        private void diaAddRelacao_Load(object sender, EventArgs e)
        {
            // First throws if no person has this id; Load does not catch it.
            pessoa p = mono.pessoas.Where(pe => pe.id == this.id).First();

            // Projecting to just relacao before Distinct lists each relation name once, even when
            // several rows share it with different sexo_de values.
            lueRelacao.Properties.DataSource = mono.pessoas_tipo_relacao.Where(tp => tp.sexo == p.sexo).Select(tp => new { tp.relacao }).Distinct();
            lueRelacao.Properties.ValueMember = "relacao";
            lueRelacao.Properties.PopulateColumns();
            // Defaults to the first matching row's name; First throws if the person's sex has no
            // relation types.
            lueRelacao.EditValue = mono.pessoas_tipo_relacao.Where(tp => tp.sexo == p.sexo).First().relacao;

            deDataNascimento.DateTime = DateTime.Now.Date;
        }

        private void btPesquisar_Click(object sender, EventArgs e)
        {

            DiaPessoa dia = new DiaPessoa();
            dia.ShowDialog();
            int _id_de;
            // A value of -1 or less is treated as no choice, leaving id_de, the label and the
            // button as they were.
            _id_de = dia.getId();
            dia.Dispose();
            if(_id_de>-1)
            {
                pessoa p = mono.pessoas.Where(pe => pe.id == _id_de).First();
               
                lbNome.Text = p.nome + " " + p.sobrenome;
                this.id_de = _id_de;
                btOk.Enabled = true;
            }
        }

        /// <summary>
        /// Same body as barButtonItem1_ItemClick, the handler bound to the Validar button.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            pessoa p = mono.pessoas.Where(pe => pe.id == this.id).First();
            string relacao = lueRelacao.EditValue.ToString();
           
            
            if (id_de > -1)
            {
                try
                {
                    pessoa p_de = mono.pessoas.Where(pe => pe.id == this.id_de).First();
                    pessoa_tipo_relacao t = mono.pessoas_tipo_relacao.Where(pe => pe.relacao==relacao && pe.sexo == p.sexo && pe.sexo_de == p_de.sexo).First();
                    pessoa_relacao pr = new pessoa_relacao();
                    pr.id_pessoa = p.id;
                    pr.id_de_pessoa = p_de.id;
                    pr.id_relacao = t.id;
                    mono.AddTopessoas_relacao(pr);
                    mono.SaveChanges();
                    mb.GravadoSucesso();
                    this.Close();
                }
                catch (Exception er)
                {
                    this.mb.Erro(er);
                }
            }
            else
            {
                if (txtNome.Text != "")
                {
                    try
                    {
                        pessoa_tipo_relacao t = mono.pessoas_tipo_relacao.Where(pe => pe.relacao == relacao && pe.sexo == p.sexo && pe.sexo_de==cbSexo.SelectedIndex).First();
                        pessoa_relacao pr = new pessoa_relacao();
                        pr.id_pessoa = p.id;
                        pr.nome_pessoa = txtNome.Text;
                        pr.profissao = txtProfissao.Text;
                        pr.data_pessoa = deDataNascimento.DateTime.Date;
                        pr.id_relacao = t.id;
                        mono.AddTopessoas_relacao(pr);
                        mono.SaveChanges();
                        mb.GravadoSucesso();
                        this.Close();
                    }
                    catch (Exception er)
                    {
                        this.mb.Erro(er);
                    }
                }
                else
                {
                    MessageBox.Show("Campo do nome vazio. Insira um nome valido", "Campo vazio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only enables; clearing the text does not disable the button again, which is why the save
        /// handler rechecks the name.
        /// </summary>
        private void txtNome_EditValueChanged(object sender, EventArgs e)
        {
            if (txtNome.Text != "")
                btOk.Enabled = true;
        }

        /// <summary>
        /// Saves a relation to either the picked person or the typed non-member; any failure inside
        /// the try, including First finding no matching relation type, goes to mb.Erro and leaves
        /// the dialog open.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            pessoa p = mono.pessoas.Where(pe => pe.id == this.id).First();
            // The lookup's ValueMember is relacao, so EditValue holds the relation name chosen on
            // load or by the user.
            string relacao = lueRelacao.EditValue.ToString();


            if (id_de > -1)
            {
                try
                {
                    pessoa p_de = mono.pessoas.Where(pe => pe.id == this.id_de).First();
                    // The type row is chosen by name plus both sexes, so one relation name used
                    // for different sex pairs resolves to a single row id.
                    pessoa_tipo_relacao t = mono.pessoas_tipo_relacao.Where(pe => pe.relacao == relacao && pe.sexo == p.sexo && pe.sexo_de == p_de.sexo).First();
                    pessoa_relacao pr = new pessoa_relacao();
                    pr.id_pessoa = p.id;
                    pr.id_de_pessoa = p_de.id;
                    pr.id_relacao = t.id;
                    mono.AddTopessoas_relacao(pr);
                    mono.SaveChanges();
                    mb.GravadoSucesso();
                    this.Close();
                }
                catch (Exception er)
                {
                    this.mb.Erro(er);
                }
            }
            else
            {
                if (txtNome.Text != "")
                {
                    try
                    {
                        // The non-member's sex comes from the combo position, Masculino as index 0
                        // and Feminino as 1, compared directly with sexo_de; choosing Feminino
                        // matches rows whose sexo_de is 1.
                        pessoa_tipo_relacao t = mono.pessoas_tipo_relacao.Where(pe => pe.relacao == relacao && pe.sexo == p.sexo && pe.sexo_de == cbSexo.SelectedIndex).First();
                        pessoa_relacao pr = new pessoa_relacao();
                        pr.id_pessoa = p.id;
                        pr.nome_pessoa = txtNome.Text;
                        pr.profissao = txtProfissao.Text;
                        // Only the date part is stored, dropping any time of day.
                        pr.data_pessoa = deDataNascimento.DateTime.Date;
                        pr.id_relacao = t.id;
                        mono.AddTopessoas_relacao(pr);
                        mono.SaveChanges();
                        mb.GravadoSucesso();
                        this.Close();
                    }
                    catch (Exception er)
                    {
                        this.mb.Erro(er);
                    }
                }
                else
                {
                    MessageBox.Show("Campo do nome vazio. Insira um nome valido", "Campo vazio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Closes without saving; nothing is added to the context before a save handler runs.
        /// </summary>
        private void btCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
    }
}
