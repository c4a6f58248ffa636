using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ValsaVo.escoladom
{
    /// <summary>
    /// Read-only list of the lessons of every class on the chosen day, showing whether each is still
    /// open. Presenças opens the attendance of the selected lesson.
    /// </summary>
    public class AulasPorData : XtraForm
    {
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private DateEdit deData;
        private SimpleButton btPesquisar;
        private SimpleButton btPresencas;
        private GridControl gridControl1;
        private GridView gridView1;

        public AulasPorData()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.deData = new DateEdit();
            this.btPesquisar = new SimpleButton();
            this.btPresencas = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deData);
            this.panelControl1.Controls.Add(this.btPesquisar);
            this.panelControl1.Controls.Add(this.btPresencas);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(600, 40);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Data:";
            // 
            // deData
            // 
            this.deData.Location = new Point(50, 10);
            this.deData.Name = "deData";
            this.deData.Size = new Size(120, 20);
            // 
            // btPesquisar
            // 
            this.btPesquisar.Location = new Point(180, 8);
            this.btPesquisar.Name = "btPesquisar";
            this.btPesquisar.Size = new Size(90, 23);
            this.btPesquisar.Text = "Pesquisar";
            this.btPesquisar.Click += new EventHandler(this.btPesquisar_Click);
            // 
            // btPresencas
            // 
            this.btPresencas.Location = new Point(280, 8);
            this.btPresencas.Name = "btPresencas";
            this.btPresencas.Size = new Size(90, 23);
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
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // AulasPorData
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "AulasPorData";
            this.Text = "Aulas por data";
            this.Load += new EventHandler(this.AulasPorData_Load);
        }

        private void AulasPorData_Load(object sender, EventArgs e)
        {
            deData.DateTime = DateTime.Today;
            // Shows today's lessons as soon as the form opens.
            btPesquisar_Click(sender, e);
        }

        private void btPesquisar_Click(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            // Half-open range, so a lesson at any time of the day matches. For a day D it takes
            // data from D 00:00 up to but not including D+1 00:00: a lesson at 23:59 counts, one
            // at midnight of the next day does not.
            DateTime dia = deData.DateTime.Date, seguinte = dia.AddDays(1);
            gridControl1.DataSource = mono.escoladom_aulas.Where(a => a.data >= dia && a.data < seguinte).OrderBy(a => a.escoladom_turma.nome)
                .Select(a => new { a.id, turma = a.escoladom_turma.nome, a.titulo, a.data, a.aberto }).ToList();
            // Hides the id column. Its value is still read by btPresencas_Click.
            gridView1.Columns[0].Visible = false;
        }

        private void btPresencas_Click(object sender, EventArgs e)
        {
            object id = gridView1.GetFocusedRowCellValue("id");
            if (id != null)
            {
                Form fm = new Presencas((int)id);
                fm.MdiParent = this.MdiParent;
                fm.Show();
            }
        }
    }
}
