/*
 * Load fills the list of active classes and sets both dates to today. Gravar copies the fields
 * into a new period and saves it through its own context, so every click adds another row.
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
    /// Adds a period (titulo, descrição, início, fim) to an active class. Without a class or a
    /// title the save does nothing, as in AdicionarTurma.
    /// </summary>
    public class NovoPeriodo : XtraForm
    {
        private LookUpEdit lueTurma;
        private TextEdit txtTitulo;
        private MemoEdit meDescricao;
        private DateEdit deInicio;
        private DateEdit deFim;
        private SimpleButton btGravar;
        private Mensagembox mb = new Mensagembox();

        public NovoPeriodo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// y grows by each field's height plus 8, so the position of Gravar and the form height
        /// follow the taller memo field.
        /// </summary>
        private void InitializeComponent()
        {
            this.lueTurma = new LookUpEdit();
            this.txtTitulo = new TextEdit();
            this.meDescricao = new MemoEdit();
            this.deInicio = new DateEdit();
            this.deFim = new DateEdit();
            this.btGravar = new SimpleButton();
            string[] rotulos = { "Turma:", "Título:", "Descrição:", "Início:", "Fim:" };
            Control[] campos = { this.lueTurma, this.txtTitulo, this.meDescricao, this.deInicio, this.deFim };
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
            this.txtTitulo.Name = "txtTitulo";
            this.meDescricao.Name = "meDescricao";
            this.deInicio.Name = "deInicio";
            this.deFim.Name = "deFim";
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(275, y);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            // 
            // NovoPeriodo
            // 
            this.ClientSize = new Size(364, y + 35);
            this.Controls.Add(this.btGravar);
            this.Name = "NovoPeriodo";
            this.Text = "Novo Período";
            this.Load += new EventHandler(this.NovoPeriodo_Load);
        }

        /// <summary>
        /// Both dates start at today, so a period saved without touching them starts and ends
        /// today.
        /// </summary>
        private void NovoPeriodo_Load(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            lueTurma.Properties.DataSource = mono.escoladom_turmas.Where(t => t.activo == true).OrderBy(t => t.nome).Select(t => new { t.id, t.nome }).ToList();
            lueTurma.Properties.ValueMember = "id";
            lueTurma.Properties.DisplayMember = "nome";
            deInicio.DateTime = DateTime.Today;
            deFim.DateTime = DateTime.Today;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Only the class and the title are checked; a fim earlier than início is accepted as
            // entered.
            if (lueTurma.EditValue == null || txtTitulo.Text == "")
                return;
            try
            {
                monoEntities mono = new monoEntities();
                escoladom_periodo periodo = new escoladom_periodo();
                periodo.id_turma = (int)lueTurma.EditValue;
                periodo.titulo = txtTitulo.Text;
                periodo.descricao = meDescricao.Text;
                periodo.inicio = deInicio.DateTime;
                periodo.fim = deFim.DateTime;
                mono.AddToescoladom_periodos(periodo);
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
