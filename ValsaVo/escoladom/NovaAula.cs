/*
 * Load fills the list of active classes and the display settings for periods. Picking a class
 * reloads the periods of that class and clears the chosen period, so the period saved with a
 * lesson belongs to the class picked at that moment. Gravar builds the lesson from the current
 * fields and adds it through a fresh context.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValsaVo.classes.utils;

namespace ValsaVo.escoladom
{
    /// <summary>
    /// Adds an open lesson (aberto = true) to a period of an active class. The periods listed are
    /// those of the chosen class. Without a period or a title the save does nothing.
    /// </summary>
    public class NovaAula : XtraForm
    {
        private LookUpEdit lueTurma;
        private LookUpEdit luePeriodo;
        private TextEdit txtTitulo;
        private MemoEdit meDescricao;
        private DateEdit deData;
        private SimpleButton btGravar;
        private Mensagembox mb = new Mensagembox();

        public NovaAula()
        {
            InitializeComponent();
        }

        /// <summary>
        /// y grows by each field's height plus 8, so the position of Gravar and the form height
        /// follow the last field.
        /// </summary>
        private void InitializeComponent()
        {
            this.lueTurma = new LookUpEdit();
            this.luePeriodo = new LookUpEdit();
            this.txtTitulo = new TextEdit();
            this.meDescricao = new MemoEdit();
            this.deData = new DateEdit();
            this.btGravar = new SimpleButton();
            string[] rotulos = { "Turma:", "Período:", "Título:", "Descrição:", "Data:" };
            Control[] campos = { this.lueTurma, this.luePeriodo, this.txtTitulo, this.meDescricao, this.deData };
            int y = 12;
            for (int i = 0; i < campos.Length; i++)
            {
                this.Controls.Add(new LabelControl { Text = rotulos[i], Location = new Point(12, y + 3) });
                campos[i].Location = new Point(90, y);
                campos[i].Size = new Size(260, campos[i] == this.meDescricao ? 60 : 20);
                this.Controls.Add(campos[i]);
                y += campos[i].Height + 8;
            }
            this.lueTurma.Name = "lueTurma";
            this.lueTurma.EditValueChanged += new EventHandler(this.lueTurma_EditValueChanged);
            this.luePeriodo.Name = "luePeriodo";
            this.txtTitulo.Name = "txtTitulo";
            this.meDescricao.Name = "meDescricao";
            this.deData.Name = "deData";
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(275, y);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            // 
            // NovaAula
            // 
            this.ClientSize = new Size(364, y + 35);
            this.Controls.Add(this.btGravar);
            this.Name = "NovaAula";
            this.Text = "Nova Aula";
            this.Load += new EventHandler(this.NovaAula_Load);
        }

        private void NovaAula_Load(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            lueTurma.Properties.DataSource = mono.escoladom_turmas.Where(t => t.activo == true).OrderBy(t => t.nome).Select(t => new { t.id, t.nome }).ToList();
            lueTurma.Properties.ValueMember = "id";
            lueTurma.Properties.DisplayMember = "nome";
            luePeriodo.Properties.ValueMember = "id";
            luePeriodo.Properties.DisplayMember = "titulo";
            deData.DateTime = DateTime.Today;
        }

        private void lueTurma_EditValueChanged(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            // With no class chosen, the filter uses -1 instead of casting null.
            int id_turma = lueTurma.EditValue == null ? -1 : (int)lueTurma.EditValue;
            // The period is cleared before the new list is set, so a period of the previous class
            // cannot stay selected.
            luePeriodo.EditValue = null;
            luePeriodo.Properties.DataSource = mono.escoladom_periodos.Where(p => p.id_turma == id_turma).OrderBy(p => p.inicio).Select(p => new { p.id, p.titulo }).ToList();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // A chosen period means a class is chosen as well, so the class cast below has a
            // value. The description may be empty.
            if (luePeriodo.EditValue == null || txtTitulo.Text == "")
                return;
            try
            {
                monoEntities mono = new monoEntities();
                escoladom_aula aula = new escoladom_aula();
                aula.id_turma = (int)lueTurma.EditValue;
                aula.id_periodo = (int)luePeriodo.EditValue;
                aula.titulo = txtTitulo.Text;
                aula.descricao = meDescricao.Text;
                // The full DateTime is stored, time included; the date edit starts at today's
                // midnight.
                aula.data = deData.DateTime;
                aula.aberto = true;
                mono.AddToescoladom_aulas(aula);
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
