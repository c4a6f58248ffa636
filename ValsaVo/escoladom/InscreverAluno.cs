/*
 * The user chooses the class first, then the person in the DiaPessoa dialog; a negative id from
 * getId ends the click. The person's open enrolments lead to one of three outcomes: a message for
 * a repeat, a cancellation when the transfer question is not answered Yes, or a new Aluno
 * enrolment dated today. In the last case the old open enrolment is closed with today's date, and
 * both changes are saved in the same SaveChanges.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValsaVo.classes.utils;
using ValsaVo.dialog;

namespace ValsaVo.escoladom
{
    /// <summary>
    /// Enrols a person (DiaPessoa) as a student of an active class, with the rules of
    /// AdicionarTurma.btAdicionarAluno_Click: an open enrolment elsewhere is closed after a Yes and
    /// an open student enrolment in the same class stops the enrolment.
    /// </summary>
    public class InscreverAluno : XtraForm
    {
        private LabelControl labelControl1;
        private LookUpEdit lueTurma;
        private SimpleButton btInscrever;
        private Mensagembox mb = new Mensagembox();

        public InscreverAluno()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.lueTurma = new LookUpEdit();
            this.btInscrever = new SimpleButton();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Turma:";
            // 
            // lueTurma
            // 
            this.lueTurma.Location = new Point(60, 12);
            this.lueTurma.Name = "lueTurma";
            this.lueTurma.Size = new Size(200, 20);
            // 
            // btInscrever
            // 
            this.btInscrever.Location = new Point(270, 10);
            this.btInscrever.Name = "btInscrever";
            this.btInscrever.Size = new Size(110, 23);
            this.btInscrever.Text = "Inscrever aluno";
            this.btInscrever.Click += new EventHandler(this.btInscrever_Click);
            // 
            // InscreverAluno
            // 
            this.ClientSize = new Size(400, 50);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueTurma);
            this.Controls.Add(this.btInscrever);
            this.Name = "InscreverAluno";
            this.Text = "Inscrever Aluno";
            this.Load += new EventHandler(this.InscreverAluno_Load);
        }

        private void InscreverAluno_Load(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            // Only active classes are offered, so a new enrolment can only go to one of them.
            lueTurma.Properties.DataSource = mono.escoladom_turmas.Where(t => t.activo == true).OrderBy(t => t.nome).Select(t => new { t.id, t.nome }).ToList();
            lueTurma.Properties.ValueMember = "id";
            lueTurma.Properties.DisplayMember = "nome";
        }

        private void btInscrever_Click(object sender, EventArgs e)
        {
            // Nothing is chosen yet, and the cast below needs an int.
            if (lueTurma.EditValue == null)
                return;
            int id_turma = (int)lueTurma.EditValue;
            DiaPessoa dp = new DiaPessoa();
            dp.ShowDialog();
            int i = dp.getId();
            // The dialog is modal, so the person's id is read after it closes and before it is
            // disposed.
            dp.Dispose();
            if (i < 0)
                return;
            try
            {
                monoEntities mono = new monoEntities();
                var abertas = mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null).ToList();
                // As in AdicionarTurma, an open teacher enrolment is the one ended; otherwise the
                // first open one.
                escoladom_inscrito antiga = abertas.FirstOrDefault(p => p.escoladom_tipo_inscrito.tipom == "Professor") ?? abertas.FirstOrDefault();
                // A repeat is reported only when the open enrolment chosen above is not a
                // teacher's. A person who teaches somewhere and is also a student in this class
                // goes on to the transfer question instead. Example: with an open Aluno enrolment
                // in turma 4, enrolling again in turma 4 shows the message.
                if (antiga != null && antiga.escoladom_tipo_inscrito.tipom != "Professor" && abertas.Any(p => p.id_turma == id_turma))
                {
                    MessageBox.Show("O aluno ja está inscrito na turma", "Aluno existente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (antiga != null && MessageBox.Show("A pessoa em questão é professor/a em outra turma. Pretende transferir esta pessoa para esta turma como aluno/a?", "Tranferir professor/a para aluno/a", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    MessageBox.Show("Nenhuma operação foi realizada", "Ação anulada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // This point is reached only with no open enrolment, or after a Yes. Only
                    // antiga is closed; any other open enrolment of the person stays open.
                    if (antiga != null)
                        antiga.data_fim = DateTime.Now.Date;
                    escoladom_inscrito ai = new escoladom_inscrito();
                    ai.data_inicio = DateTime.Now.Date;
                    ai.id_pessoa = i;
                    // First throws if no Aluno type exists, and the catch reports it before
                    // anything is saved.
                    ai.id_tipo_inscrito = mono.escoladom_tipos_inscrito.Where(p => p.tipom == "Aluno").First().id;
                    ai.id_turma = id_turma;
                    mono.AddToescoladom_inscritos(ai);
                    mono.SaveChanges();
                    mb.GravadoSucesso();
                }
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }
    }
}
