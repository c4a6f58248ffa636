using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ValsaVo.classes.utils;

namespace ValsaVo.escoladom
{
    /// <summary>
    /// Lists the open student enrolments of the chosen class. The selected one is closed with
    /// data_fim = today after a confirmation, as AdicionarTurma.btApagarAluno_Click does.
    /// </summary>
    public class DesinscreverAluno : XtraForm
    {
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LookUpEdit lueTurma;
        private SimpleButton btDesinscrever;
        private GridControl gridControl1;
        private GridView gridView1;
        private Mensagembox mb = new Mensagembox();

        public DesinscreverAluno()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.lueTurma = new LookUpEdit();
            this.btDesinscrever = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lueTurma);
            this.panelControl1.Controls.Add(this.btDesinscrever);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(500, 40);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Turma:";
            // 
            // lueTurma
            // 
            this.lueTurma.Location = new Point(60, 10);
            this.lueTurma.Name = "lueTurma";
            this.lueTurma.Size = new Size(200, 20);
            this.lueTurma.EditValueChanged += new EventHandler(this.lueTurma_EditValueChanged);
            // 
            // btDesinscrever
            // 
            this.btDesinscrever.Location = new Point(270, 8);
            this.btDesinscrever.Name = "btDesinscrever";
            this.btDesinscrever.Size = new Size(110, 23);
            this.btDesinscrever.Text = "Desinscrever";
            this.btDesinscrever.Click += new EventHandler(this.btDesinscrever_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // DesinscreverAluno
            // 
            this.ClientSize = new Size(500, 350);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "DesinscreverAluno";
            this.Text = "Desinscrever Aluno";
            this.Load += new EventHandler(this.DesinscreverAluno_Load);
        }

        private void DesinscreverAluno_Load(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            // Only classes with activo set are offered.
            lueTurma.Properties.DataSource = mono.escoladom_turmas.Where(t => t.activo == true).OrderBy(t => t.nome).Select(t => new { t.id, t.nome }).ToList();
            lueTurma.Properties.ValueMember = "id";
            lueTurma.Properties.DisplayMember = "nome";
        }

        /// <summary>
        /// The "id" column holds the enrolment id, not the person id.
        /// </summary>
        private void lueTurma_EditValueChanged(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            // A cleared selection gives -1, which matches no class and empties the grid.
            int id_turma = lueTurma.EditValue == null ? -1 : (int)lueTurma.EditValue;
            // Only enrolments still open (no data_fim) and of type "Aluno" are listed.
            gridControl1.DataSource = mono.escoladom_inscritos
                .Where(i => i.id_turma == id_turma && i.data_fim == null && i.escoladom_tipo_inscrito.tipom == "Aluno")
                .Select(i => new { i.id, i.pessoa.nome, i.pessoa.sobrenome, i.data_inicio }).ToList();
            // Column 0 is id, the first member of the projection.
            gridView1.Columns[0].Visible = false;
        }

        private void btDesinscrever_Click(object sender, EventArgs e)
        {
            object valor = gridView1.GetFocusedRowCellValue("id");
            // Nothing happens when no row is focused.
            if (valor == null)
                return;
            int id_aluno = (int)valor;
            if (MessageBox.Show("Tem a certeza que pretende remover este aluno da turma?", "Confirmação: Remover aluno da turma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    monoEntities mono = new monoEntities();
                    // First throws if the enrolment no longer exists. That, like any save error,
                    // reaches mb.Erro. Only the date part of now is stored.
                    mono.escoladom_inscritos.Where(p => p.id == id_aluno).First().data_fim = DateTime.Now.Date;
                    mono.SaveChanges();
                    mb.GravadoSucesso();
                    // Reloads the grid. The closed enrolment now has a data_fim and drops out of
                    // the filter.
                    lueTurma_EditValueChanged(sender, e);
                }
                catch (Exception ex)
                {
                    mb.Erro(ex);
                }
            }
        }
    }
}
