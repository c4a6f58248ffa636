/*
 * Load builds a snapshot table. It fetches the open Aluno enrolments once as class ids, counts
 * them per class in memory, and adds one row per class with id, nome, descricao, activo and
 * alunos. A double-click passes the hidden id of the focused row to AdicionarTurma, which opens
 * under the same MDI parent. A change to activo is written through a fresh context, and the table
 * is not reloaded, so alunos keeps the count from Load.
 */
using System;
using System.Data;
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
    /// Lists every class with its number of open student enrolments. A double-click opens it in
    /// AdicionarTurma; ticking or clearing activo saves at once. Only activo is editable.
    /// </summary>
    public class GerirTurmas : XtraForm
    {
        private GridControl gridControl1;
        private GridView gridView1;
        private Mensagembox mb = new Mensagembox();

        public GerirTurmas()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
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
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CellValueChanged += new CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // GerirTurmas
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControl1);
            this.Name = "GerirTurmas";
            this.Text = "Gerir Turmas";
            this.Load += new EventHandler(this.GerirTurmas_Load);
        }

        private void GerirTurmas_Load(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            // Only enrolments without data_fim count as open. The list holds one class id per
            // enrolment, so an id that appears three times means three students in that class.
            var alunos = mono.escoladom_inscritos.Where(i => i.data_fim == null && i.escoladom_tipo_inscrito.tipom == "Aluno").Select(i => i.id_turma).ToList();
            DataTable turmas = new DataTable();
            turmas.Columns.Add("id", typeof(int));
            turmas.Columns.Add("nome", typeof(string));
            turmas.Columns.Add("descricao", typeof(string));
            turmas.Columns.Add("activo", typeof(bool));
            turmas.Columns.Add("alunos", typeof(int));
            foreach (escoladom_turma t in mono.escoladom_turmas.OrderBy(t => t.nome).ToList())
                turmas.Rows.Add(t.id, t.nome, t.descricao, t.activo, alunos.Count(a => a == t.id));
            gridControl1.DataSource = turmas;
            foreach (GridColumn c in gridView1.Columns)
                c.OptionsColumn.AllowEdit = c.FieldName == "activo";
            // Index 0 is id, the first column added to the table. Hiding it keeps the value
            // available to the double-click and the save through the cell-value calls.
            gridView1.Columns[0].Visible = false;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            object id = gridView1.GetFocusedRowCellValue("id");
            // When no id is found, nothing opens.
            if (id != null)
            {
                Form fm = new AdicionarTurma((int)id);
                fm.MdiParent = this.MdiParent;
                fm.Show();
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "activo")
                return;
            try
            {
                monoEntities mono = new monoEntities();
                int id = (int)gridView1.GetRowCellValue(e.RowHandle, "id");
                // First throws if the class no longer exists, and the catch then shows the error.
                mono.escoladom_turmas.Where(t => t.id == id).First().activo = (bool)gridView1.GetRowCellValue(e.RowHandle, "activo");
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
