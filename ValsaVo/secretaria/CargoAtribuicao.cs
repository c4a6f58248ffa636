/*
 * Opens one context in Load, fills the position lookup, sets the start date to today and shows the
 * current member, if any, through mostrar. The member comes from the constructor or from
 * DiaMembro. mostrar runs again whenever the member changes or a position is saved, so the name
 * and the grid follow id_pessoa. Gravar adds a pessoa_cargo built from the form's fields to the
 * same context and saves it at once.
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
using ValsaVo.dialog;

namespace ValsaVo.secretaria {
    /// <summary>
    /// Assigns a position to a member for a period (pessoas_cargo) and lists that member's
    /// positions. The member comes from Pessoa, or is picked with DiaMembro.
    /// </summary>
    public class CargoAtribuicao : XtraForm {
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LabelControl lbPessoa;
        private SimpleButton btPessoa;
        private LabelControl labelControl2;
        private LookUpEdit lueCargo;
        private LabelControl labelControl3;
        private DateEdit deInicio;
        private LabelControl labelControl4;
        private DateEdit deFim;
        private SimpleButton btGravar;
        private GridControl gridControl1;
        private GridView gridView1;
        private IContainer components = null;

        /// <summary>
        /// Opened in Load and shared by mostrar and Gravar, so the row just saved is read back
        /// through the same context.
        /// </summary>
        monoEntities mono;
        Mensagembox mb = new Mensagembox();
        /// <summary>
        /// -1 until a member is given or picked.
        /// </summary>
        int id_pessoa = -1;

        public CargoAtribuicao() {
            InitializeComponent();
        }

        public CargoAtribuicao(int _id_pessoa) {
            InitializeComponent();
            id_pessoa = _id_pessoa;
            // The member is fixed by the caller.
            btPessoa.Visible = false;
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
            this.lbPessoa = new LabelControl();
            this.btPessoa = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.lueCargo = new LookUpEdit();
            this.labelControl3 = new LabelControl();
            this.deInicio = new DateEdit();
            this.labelControl4 = new LabelControl();
            this.deFim = new DateEdit();
            this.btGravar = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lbPessoa);
            this.panelControl1.Controls.Add(this.btPessoa);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lueCargo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.deInicio);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.deFim);
            this.panelControl1.Controls.Add(this.btGravar);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(600, 130);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Membro:";
            // 
            // lbPessoa
            // 
            this.lbPessoa.Location = new Point(100, 15);
            this.lbPessoa.Name = "lbPessoa";
            this.lbPessoa.Text = "";
            // 
            // btPessoa
            // 
            this.btPessoa.Location = new Point(380, 10);
            this.btPessoa.Name = "btPessoa";
            this.btPessoa.Size = new Size(100, 23);
            this.btPessoa.Text = "Pesquisar";
            this.btPessoa.Click += new EventHandler(this.btPessoa_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Cargo:";
            // 
            // lueCargo
            // 
            this.lueCargo.Location = new Point(100, 42);
            this.lueCargo.Name = "lueCargo";
            this.lueCargo.Size = new Size(260, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Data de início:";
            // 
            // deInicio
            // 
            this.deInicio.Location = new Point(100, 72);
            this.deInicio.Name = "deInicio";
            this.deInicio.Size = new Size(120, 20);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(240, 75);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Data de fim:";
            // 
            // deFim
            // 
            this.deFim.Location = new Point(320, 72);
            this.deFim.Name = "deFim";
            this.deFim.Size = new Size(120, 20);
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(100, 100);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(100, 23);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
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
            // CargoAtribuicao
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "CargoAtribuicao";
            this.Text = "Atribuição de cargo";
            this.Load += new EventHandler(this.CargoAtribuicao_Load);
        }

        private void CargoAtribuicao_Load(object sender, EventArgs e) {
            mono = new monoEntities();

            // Inactive positions (activo false) are not offered; null counts as active.
            lueCargo.Properties.DataSource = (from c in mono.cargos
                                              where c.activo == null || c.activo == true
                                              orderby c.cargo1
                                              select new { c.id, c.cargo1 }).ToList();
            // With id as ValueMember, the lookup's EditValue is the position id, which is cast to
            // int when saving.
            lueCargo.Properties.ValueMember = "id";
            lueCargo.Properties.DisplayMember = "cargo1";
            // The start date defaults to today. The end date starts empty, so it must be filled
            // before Gravar accepts the form.
            deInicio.DateTime = DateTime.Today;

            mostrar();
        }

        /// <summary>
        /// Shows the chosen member's name and positions.
        /// </summary>
        private void mostrar() {
            if (id_pessoa < 0)
                return;

            // First throws when no person has this id.
            pessoa p = mono.pessoas.First(pe => pe.id == id_pessoa);
            lbPessoa.Text = p.nome + " " + p.sobrenome;

            // Rows are ordered by start date. PopulateColumns then builds the columns in the order
            // of the selected fields, so column 0 is the pessoas_cargo id, which is hidden below.
            gridControl1.DataSource = (from pc in mono.pessoas_cargo
                                       where pc.id_pessoa == id_pessoa
                                       orderby pc.data_inicio
                                       select new { pc.id, cargo = pc.cargo.cargo1, pc.data_inicio, pc.data_fim }).ToList();
            gridView1.PopulateColumns();
            gridView1.Columns[0].Visible = false;
        }

        private void btPessoa_Click(object sender, EventArgs e) {
            DiaMembro dia = new DiaMembro();
            dia.ShowDialog();
            int i = dia.getId();
            dia.Dispose();
            // Only a non-negative id replaces the member. Any other value from DiaMembro leaves
            // the current member and the grid as they were.
            if (i >= 0) {
                id_pessoa = i;
                mostrar();
            }
        }

        private void btGravar_Click(object sender, EventArgs e) {
            // Both dates are required by pessoas_cargo.
            if (id_pessoa < 0 || lueCargo.EditValue == null || deInicio.EditValue == null || deFim.EditValue == null) {
                MessageBox.Show("Pelo menos um campo obrigatório está em falta. Preencha e volte a tentar gravar", "Campo(s) obrigatório(s) incompleto(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try {
                pessoa_cargo pc = new pessoa_cargo();
                pc.id_pessoa = id_pessoa;
                pc.id_cargo = (int)lueCargo.EditValue;
                pc.data_inicio = deInicio.DateTime;
                pc.data_fim = deFim.DateTime;

                mono.AddTopessoas_cargo(pc);
                mono.SaveChanges();
                mb.GravadoSucesso();
                // Rereads the member's positions so the new one appears in the grid.
                mostrar();
            }
            catch (Exception ef) {
                mb.Erro(ef);
            }
        }
    }
}
