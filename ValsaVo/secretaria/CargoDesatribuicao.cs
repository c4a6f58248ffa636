/*
 * Ends a person's position assignment by setting its data_fim to today. Load creates one
 * monoEntities context that lives as long as the form. carregar queries the assignments through
 * that context and binds an anonymous projection to the grid. The button handler reads the focused
 * row's id, loads that pessoa_cargo through the same context, saves it and reloads the grid.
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
using ValsaVo.classes.utils;

namespace ValsaVo.secretaria {
    /// <summary>
    /// Removes a member from a position. The assignment row is kept and closed: its data_fim
    /// becomes today.
    /// </summary>
    public class CargoDesatribuicao : XtraForm {
        private PanelControl panelControl1;
        private SimpleButton btTerminar;
        private GridControl gridControl1;
        private GridView gridView1;
        private IContainer components = null;

        /// <summary>
        /// Created in Load and kept for the form's life, so the entity changed in btTerminar_Click
        /// is tracked by the same context that saves it.
        /// </summary>
        monoEntities mono;
        Mensagembox mb = new Mensagembox();

        public CargoDesatribuicao() {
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
            this.btTerminar = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btTerminar);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(600, 40);
            // 
            // btTerminar
            // 
            this.btTerminar.Location = new Point(12, 8);
            this.btTerminar.Name = "btTerminar";
            this.btTerminar.Size = new Size(140, 23);
            this.btTerminar.Text = "Terminar cargo";
            this.btTerminar.Click += new EventHandler(this.btTerminar_Click);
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
            // CargoDesatribuicao
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "CargoDesatribuicao";
            this.Text = "Destituição de cargo";
            this.Load += new EventHandler(this.CargoDesatribuicao_Load);
        }

        private void CargoDesatribuicao_Load(object sender, EventArgs e) {
            mono = new monoEntities();
            carregar();
        }

        /// <summary>
        /// Lists the assignments whose end date is not before today.
        /// </summary>
        private void carregar() {
            DateTime hoje = DateTime.Today;
            gridControl1.DataSource = (from pc in mono.pessoas_cargo
                                       where pc.data_fim >= hoje
                                       orderby pc.pessoa.nome, pc.pessoa.sobrenome
                                       select new { pc.id, nome = pc.pessoa.nome + " " + pc.pessoa.sobrenome, cargo = pc.cargo.cargo1, pc.data_inicio, pc.data_fim }).ToList();
            // PopulateColumns builds the columns from the projection's properties in declaration
            // order, so column 0 is id. It is hidden from view but can still be read by name in
            // btTerminar_Click.
            gridView1.PopulateColumns();
            gridView1.Columns[0].Visible = false;
        }

        private void btTerminar_Click(object sender, EventArgs e) {
            // Returns null when no row is focused, for example on an empty grid, and the check
            // below turns that into a warning.
            object valor = gridView1.GetFocusedRowCellValue("id");
            if (valor == null) {
                MessageBox.Show("Seleccione um cargo para terminar e em seguida clique neste botão", "Nenhum valor seleccionado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("Pretende terminar este cargo com a data de hoje?", "Destituição de cargo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try {
                int id = (int)valor;
                // First throws if no row has this id, and the catch below reports it through
                // mb.Erro without saving anything.
                pessoa_cargo pc = mono.pessoas_cargo.First(p => p.id == id);
                pc.data_fim = DateTime.Today;
                mono.SaveChanges();
                mb.GravadoSucesso();
                carregar();
            }
            catch (Exception ef) {
                mb.Erro(ef);
            }
        }
    }
}
