using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValsaVo.classes.utils;

namespace ValsaVo.escoladom
{
    /// <summary>
    /// Adds an active material. Presencas uses the material name as a column name, so a name that
    /// already exists (active or not) is refused.
    /// </summary>
    public class AdicionarMaterial : XtraForm
    {
        private LabelControl labelControl1;
        private TextEdit txtNome;
        private LabelControl labelControl2;
        private MemoEdit meDescricao;
        private SimpleButton btGravar;
        private Mensagembox mb = new Mensagembox();

        public AdicionarMaterial()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.txtNome = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.meDescricao = new MemoEdit();
            this.btGravar = new SimpleButton();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new Point(80, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(290, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Descrição:";
            // 
            // meDescricao
            // 
            this.meDescricao.Location = new Point(80, 40);
            this.meDescricao.Name = "meDescricao";
            this.meDescricao.Size = new Size(290, 80);
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(295, 128);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            // 
            // AdicionarMaterial
            // 
            this.ClientSize = new Size(384, 162);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.meDescricao);
            this.Controls.Add(this.btGravar);
            this.Name = "AdicionarMaterial";
            this.Text = "Adicionar Material";
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (txtNome.Text == "")
                return;
            try
            {
                monoEntities mono = new monoEntities();
                if (mono.escoladom_materiais.Where(m => m.nome == txtNome.Text).Count() > 0)
                {
                    MessageBox.Show("O nome atribuido já existe. Escolha outro nome.", "Material existente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                escoladom_material material = new escoladom_material();
                material.nome = txtNome.Text;
                material.descricao = meDescricao.Text;
                material.activo = true;
                mono.AddToescoladom_materiais(material);
                mono.SaveChanges();
                mb.GravadoSucesso();
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }
    }
}
