using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ValsaVo.dialog
{
    /// <summary>
    /// Modal picker over every person, whatever the estado. getId() returns the chosen id, or -1
    /// when the dialog is cancelled or closed. DiaMembro and DiaCrianca are this dialog limited to
    /// one estado.
    /// </summary>
    public class DiaPessoa : XtraForm
    {
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private TextEdit txtPesquisa;
        private SimpleButton btOk;
        private SimpleButton btCancelar;
        private GridControl gridControl1;
        private GridView gridView1;
        private IContainer components = null;

        /// <summary>
        /// Text of the pessoas_estado row the list is limited to; null lists everyone.
        /// </summary>
        private string estado;
        private int id = -1;

        /// <summary>
        /// The public constructor passes null, which lists people of every estado.
        /// </summary>
        public DiaPessoa() : this(null)
        {
        }

        /// <summary>
        /// Protected, so only subclasses pick an estado.
        /// </summary>
        protected DiaPessoa(string _estado)
        {
            InitializeComponent();
            // estado is read only in Load, which runs after construction, so a subclass's value is
            // in place before the list is queried.
            estado = _estado;
        }

        public int getId()
        {
            return id;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.txtPesquisa = new TextEdit();
            this.btOk = new SimpleButton();
            this.btCancelar = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtPesquisa);
            this.panelControl1.Controls.Add(this.btOk);
            this.panelControl1.Controls.Add(this.btCancelar);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(560, 40);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Pesquisar:";
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Location = new Point(80, 10);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new Size(250, 20);
            // 
            // btOk
            // 
            this.btOk.Location = new Point(380, 8);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(80, 23);
            this.btOk.Text = "OK";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new Point(468, 8);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(80, 23);
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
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
            // DiaPessoa
            // 
            this.ClientSize = new Size(560, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "DiaPessoa";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Escolher pessoa";
            this.Load += new EventHandler(this.DiaPessoa_Load);
        }

        private void DiaPessoa_Load(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            IQueryable<pessoa> pessoas = mono.pessoas;
            // null skips the filter, so every person is listed.
            if (estado != null)
                pessoas = pessoas.Where(p => p.pessoa_estado.estado == estado);

            // The projection order is id, nome, sobrenome, data_nascimento, estado. The Columns[0]
            // and Columns[4] indexes below depend on this order.
            var lista = (from p in pessoas
                         orderby p.nome, p.sobrenome
                         select new { p.id, p.nome, p.sobrenome, p.data_nascimento, estado = p.pessoa_estado.estado }).ToList();

            gridControl1.DataSource = lista;
            // Builds the columns from the projection's properties, in the order they are declared.
            gridView1.PopulateColumns();
            gridView1.Columns[0].Visible = false;
            // The estado column only tells rows apart when the list is not limited to one estado.
            gridView1.Columns[4].Visible = estado == null;

            // The search filters the loaded list by name, ignoring case.
            txtPesquisa.EditValueChanged += delegate
            {
                // Filters the list already in memory without a new query. Empty text matches every
                // row, since IndexOf("") returns 0; "ana" matches "Ana Silva" and "Joana Dias".
                gridControl1.DataSource = lista.Where(p => (p.nome + " " + p.sobrenome).IndexOf(txtPesquisa.Text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            };
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            object valor = gridView1.GetFocusedRowCellValue("id");
            // No focused row (for example, a search that matched nothing) leaves id at -1 even
            // though the result is OK.
            if (valor != null)
                id = (int)valor;
            this.DialogResult = DialogResult.OK;
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
