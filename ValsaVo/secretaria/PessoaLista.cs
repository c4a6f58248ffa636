/*
 * Lists the people whose id_estado equals the value given to the constructor, and takes the form
 * title from the matching pessoas_estado row. Load runs its queries on a local context and binds
 * an anonymous projection. A double-click reads the hidden id from the focused row and hands it,
 * with the same estado, to a new Pessoa form.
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
    /// Read-only list of the people of one estado (member, congregant or child). A double-click
    /// opens the person's record as a sibling inside the same MDI parent.
    /// </summary>
    public class PessoaLista : XtraForm {
        private GridControl gridControl1;
        private GridView gridView1;
        private IContainer components = null;

        /// <summary>
        /// Set once in the constructor and used both by the Load queries and by the Pessoa form
        /// opened on double-click.
        /// </summary>
        int estado;

        public PessoaLista(int _estado) {
            InitializeComponent();
            estado = _estado;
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
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // PessoaLista
            // 
            this.ClientSize = new Size(760, 450);
            this.Controls.Add(this.gridControl1);
            this.Name = "PessoaLista";
            this.Load += new EventHandler(this.PessoaLista_Load);
        }

        private void PessoaLista_Load(object sender, EventArgs e) {
            monoEntities mono = new monoEntities();

            // First throws when no pessoas_estado has this id, so the load stops before the grid
            // is filled.
            this.Text = "Lista - " + mono.pessoas_estado.First(pe => pe.id == estado).estado;

            gridControl1.DataSource = (from p in mono.pessoas
                                       where p.id_estado == estado
                                       orderby p.nome, p.sobrenome
                                       select new { p.id, p.nome, p.sobrenome, p.data_nascimento, p.telefone, p.telemovel, p.email, p.activo }).ToList();
            gridView1.PopulateColumns();
            // Hides the id column, which comes first because PopulateColumns follows the
            // projection's order. The double-click handler still reads it by name.
            gridView1.Columns[0].Visible = false;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e) {
            object id = gridView1.GetFocusedRowCellValue("id");
            if (id != null) {
                Form fm = new Pessoa((int)id, estado);
                fm.MdiParent = this.MdiParent;
                fm.Show();
            }
        }
    }
}
