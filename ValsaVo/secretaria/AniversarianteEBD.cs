/*
 * Load fills the class lookup, selects the current month and runs the search. Each search opens
 * its own context and narrows the open enrolments step by step before applying the month filter.
 * The grid's columns are rebuilt from the shape of the rows on every search, with the person id
 * first and hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ValsaVo.secretaria {
    /// <summary>
    /// Aniversariante limited to the Sunday school: the active people with an open enrolment
    /// (data_fim null) born in the chosen month, with their class. A class may be chosen to narrow
    /// the list; with none every class is listed. It opens on the current month.
    /// </summary>
    public class AniversarianteEBD : XtraForm {
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private ComboBoxEdit cbMes;
        private LabelControl labelControl2;
        private LookUpEdit lueTurma;
        private SimpleButton btPesquisar;
        private GridControl gridControl1;
        private GridView gridView1;
        private IContainer components = null;

        public AniversarianteEBD() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.cbMes = new ComboBoxEdit();
            this.labelControl2 = new LabelControl();
            this.lueTurma = new LookUpEdit();
            this.btPesquisar = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbMes);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lueTurma);
            this.panelControl1.Controls.Add(this.btPesquisar);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(600, 40);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Mês:";
            // 
            // cbMes
            // 
            this.cbMes.Location = new Point(50, 10);
            this.cbMes.Name = "cbMes";
            this.cbMes.Properties.Items.AddRange(new object[] {
            "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho",
            "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro"});
            this.cbMes.Size = new Size(120, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(180, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Turma:";
            // 
            // lueTurma
            // 
            this.lueTurma.Location = new Point(225, 10);
            this.lueTurma.Name = "lueTurma";
            this.lueTurma.Size = new Size(150, 20);
            // 
            // btPesquisar
            // 
            this.btPesquisar.Location = new Point(385, 8);
            this.btPesquisar.Name = "btPesquisar";
            this.btPesquisar.Size = new Size(90, 23);
            this.btPesquisar.Text = "Pesquisar";
            this.btPesquisar.Click += new EventHandler(this.btPesquisar_Click);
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
            // AniversarianteEBD
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "AniversarianteEBD";
            this.Text = "Aniversariantes da Escola Dominical";
            this.Load += new EventHandler(this.AniversarianteEBD_Load);
        }

        private void AniversarianteEBD_Load(object sender, EventArgs e) {
            monoEntities mono = new monoEntities();
            // Only id and name are fetched. With id as ValueMember, the lookup's EditValue is an
            // int, which the search casts.
            lueTurma.Properties.DataSource = mono.escoladom_turmas.OrderBy(t => t.nome).Select(t => new { t.id, t.nome }).ToList();
            lueTurma.Properties.ValueMember = "id";
            lueTurma.Properties.DisplayMember = "nome";
            cbMes.SelectedIndex = DateTime.Today.Month - 1;
            btPesquisar_Click(sender, e);
        }

        private void btPesquisar_Click(object sender, EventArgs e) {
            monoEntities mono = new monoEntities();
            // Uses the same month mapping as Aniversariante: no selection gives 0 and an empty
            // list.
            int mes = cbMes.SelectedIndex + 1;
            // Kept as a query, so the class filter added below still runs in the database together
            // with the month filter.
            IQueryable<escoladom_inscrito> inscritos = mono.escoladom_inscritos.Where(i => i.data_fim == null);
            if (lueTurma.EditValue != null) {
                int id_turma = (int)lueTurma.EditValue;
                inscritos = inscritos.Where(i => i.id_turma == id_turma);
            }

            // There is one row per enrolment, not per person: someone with open enrolments in two
            // classes appears twice, once with each class. Days are sorted in memory after the
            // query runs.
            gridControl1.DataSource = (from i in inscritos
                                       where i.pessoa.activo == 1 && i.pessoa.data_nascimento.Month == mes
                                       select new { i.pessoa.id, i.pessoa.nome, i.pessoa.sobrenome, i.pessoa.data_nascimento, i.pessoa.telefone, i.pessoa.telemovel, turma = i.escoladom_turma.nome }).ToList()
                                       .OrderBy(p => p.data_nascimento.Day).ToList();
            gridView1.PopulateColumns();
            gridView1.Columns[0].Visible = false;
        }
    }
}
