using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ValsaVo.classes.utils;

namespace ValsaVo.escoladom
{
    /// <summary>
    /// The lessons of the chosen class and period in an editable grid (titulo, descrição, data,
    /// aberto); Gravar saves the edits and Presenças opens the attendance of the selected lesson.
    /// </summary>
    public class GerirAulas : XtraForm
    {
        private PanelControl panelControl1;
        private LookUpEdit lueTurma;
        private LookUpEdit luePeriodo;
        private SimpleButton btGravar;
        private SimpleButton btPresencas;
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// One context serves a whole period. The grid edits entities tracked by it, and
        /// btGravar_Click saves whatever it tracks.
        /// </summary>
        private monoEntities mono = new monoEntities();
        /// <summary>
        /// The list bound to the grid. btPresencas_Click indexes it by row handle.
        /// </summary>
        private List<escoladom_aula> aulas = new List<escoladom_aula>();
        private Mensagembox mb = new Mensagembox();

        public GerirAulas()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.lueTurma = new LookUpEdit();
            this.luePeriodo = new LookUpEdit();
            this.btGravar = new SimpleButton();
            this.btPresencas = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(new LabelControl { Text = "Turma:", Location = new Point(12, 14) });
            this.panelControl1.Controls.Add(this.lueTurma);
            this.panelControl1.Controls.Add(new LabelControl { Text = "Período:", Location = new Point(215, 14) });
            this.panelControl1.Controls.Add(this.luePeriodo);
            this.panelControl1.Controls.Add(this.btGravar);
            this.panelControl1.Controls.Add(this.btPresencas);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(640, 40);
            // 
            // lueTurma
            // 
            this.lueTurma.Location = new Point(60, 10);
            this.lueTurma.Name = "lueTurma";
            this.lueTurma.Size = new Size(150, 20);
            this.lueTurma.EditValueChanged += new EventHandler(this.lueTurma_EditValueChanged);
            // 
            // luePeriodo
            // 
            this.luePeriodo.Location = new Point(270, 10);
            this.luePeriodo.Name = "luePeriodo";
            this.luePeriodo.Size = new Size(150, 20);
            this.luePeriodo.EditValueChanged += new EventHandler(this.luePeriodo_EditValueChanged);
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(430, 8);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            // 
            // btPresencas
            // 
            this.btPresencas.Location = new Point(510, 8);
            this.btPresencas.Name = "btPresencas";
            this.btPresencas.Size = new Size(75, 23);
            this.btPresencas.Text = "Presenças";
            this.btPresencas.Click += new EventHandler(this.btPresencas_Click);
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
            this.gridView1.Columns.AddRange(new GridColumn[] {
                new GridColumn { Caption = "Título", FieldName = "titulo", Visible = true },
                new GridColumn { Caption = "Descrição", FieldName = "descricao", Visible = true },
                new GridColumn { Caption = "Data", FieldName = "data", Visible = true },
                new GridColumn { Caption = "Aberto", FieldName = "aberto", Visible = true } });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // GerirAulas
            // 
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "GerirAulas";
            this.Text = "Gerir Aulas";
            this.Load += new EventHandler(this.GerirAulas_Load);
        }

        private void GerirAulas_Load(object sender, EventArgs e)
        {
            // Every class is listed, active or not.
            lueTurma.Properties.DataSource = mono.escoladom_turmas.OrderBy(t => t.nome).Select(t => new { t.id, t.nome }).ToList();
            lueTurma.Properties.ValueMember = "id";
            lueTurma.Properties.DisplayMember = "nome";
            luePeriodo.Properties.ValueMember = "id";
            luePeriodo.Properties.DisplayMember = "titulo";
        }

        private void lueTurma_EditValueChanged(object sender, EventArgs e)
        {
            int id_turma = lueTurma.EditValue == null ? -1 : (int)lueTurma.EditValue;
            // If a period was chosen, clearing it fires luePeriodo_EditValueChanged. That binds an
            // empty list, so lessons of the previous class do not stay on screen.
            luePeriodo.EditValue = null;
            luePeriodo.Properties.DataSource = mono.escoladom_periodos.Where(p => p.id_turma == id_turma).OrderBy(p => p.inicio).Select(p => new { p.id, p.titulo }).ToList();
        }

        /// <summary>
        /// A new context per period: changing the period drops edits not yet saved.
        /// </summary>
        private void luePeriodo_EditValueChanged(object sender, EventArgs e)
        {
            mono = new monoEntities();
            int id_periodo = luePeriodo.EditValue == null ? -1 : (int)luePeriodo.EditValue;
            // Entities, not a projection, so grid edits change tracked objects that SaveChanges
            // writes back.
            aulas = mono.escoladom_aulas.Where(a => a.id_periodo == id_periodo).OrderBy(a => a.data).ToList();
            gridControl1.DataSource = aulas;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                mono.SaveChanges();
                mb.GravadoSucesso();
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }

        private void btPresencas_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused. The upper bound keeps the index
            // inside aulas.
            if (gridView1.FocusedRowHandle >= 0 && gridView1.FocusedRowHandle < aulas.Count)
            {
                Form fm = new Presencas(aulas[gridView1.FocusedRowHandle].id);
                fm.MdiParent = this.MdiParent;
                fm.Show();
            }
        }
    }
}
