/*
 * Shows, read-only, the assignments whose period contains today, ordered by position and then by
 * first name. On Load, a local context serves the single query and is not kept afterwards. The
 * anonymous projection is bound to the grid, and its columns are generated from the projection's
 * properties.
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
    /// Read-only list of the workers in service: the position assignments whose period includes
    /// today.
    /// </summary>
    public class ObreirosServico : XtraForm {
        private GridControl gridControl1;
        private GridView gridView1;
        private IContainer components = null;

        public ObreirosServico() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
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
            // 
            // ObreirosServico
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControl1);
            this.Name = "ObreirosServico";
            this.Text = "Obreiros em serviço";
            this.Load += new EventHandler(this.ObreirosServico_Load);
        }

        private void ObreirosServico_Load(object sender, EventArgs e) {
            monoEntities mono = new monoEntities();
            DateTime hoje = DateTime.Today;

            gridControl1.DataSource = (from pc in mono.pessoas_cargo
                                       where pc.data_inicio <= hoje && pc.data_fim >= hoje
                                       orderby pc.cargo.cargo1, pc.pessoa.nome
                                       select new { pc.id, nome = pc.pessoa.nome + " " + pc.pessoa.sobrenome, cargo = pc.cargo.cargo1, pc.data_inicio, pc.data_fim }).ToList();
            gridView1.PopulateColumns();
            // Column 0 is the projection's id, which PopulateColumns places first. It is hidden
            // here, and nothing in this form reads it.
            gridView1.Columns[0].Visible = false;
        }
    }
}
