/*
 * Each search opens a new context, queries the people born in the month chosen in the combo and
 * binds the result. The grid's columns are rebuilt from the shape of the rows. Load picks the
 * current month and runs the same search.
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
    /// Read-only list of the active people born in the chosen month, by day of birth. It opens on
    /// the current month.
    /// </summary>
    public class Aniversariante : XtraForm {
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private ComboBoxEdit cbMes;
        private SimpleButton btPesquisar;
        private GridControl gridControl1;
        private GridView gridView1;
        private IContainer components = null;

        public Aniversariante() {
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
            this.btPesquisar = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cbMes);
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
            this.cbMes.Size = new Size(150, 20);
            // 
            // btPesquisar
            // 
            this.btPesquisar.Location = new Point(210, 8);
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
            // Aniversariante
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "Aniversariante";
            this.Text = "Aniversariantes";
            this.Load += new EventHandler(this.Aniversariante_Load);
        }

        private void Aniversariante_Load(object sender, EventArgs e) {
            // Months 1 to 12 map to indexes 0 to 11: in March, Month 3 selects index 2, Março.
            cbMes.SelectedIndex = DateTime.Today.Month - 1;
            btPesquisar_Click(sender, e);
        }

        private void btPesquisar_Click(object sender, EventArgs e) {
            monoEntities mono = new monoEntities();
            // With no item selected the index is -1, so mes is 0 and no one matches.
            int mes = cbMes.SelectedIndex + 1;

            // The first ToList runs the filter in the database. The sort by day of birth is then
            // done in memory on the fetched rows.
            gridControl1.DataSource = (from p in mono.pessoas
                                       where p.activo == 1 && p.data_nascimento.Month == mes
                                       select new { p.id, p.nome, p.sobrenome, p.data_nascimento, p.telefone, p.telemovel }).ToList()
                                       .OrderBy(p => p.data_nascimento.Day).ToList();
            gridView1.PopulateColumns();
            gridView1.Columns[0].Visible = false;
        }
    }
}
