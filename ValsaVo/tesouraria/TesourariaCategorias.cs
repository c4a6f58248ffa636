/*
 * Manages the categories of one tipo de lançamento picked in cbTipo. Load fills cbTipo and then
 * calls carregar, which binds that tipo's categories to both the parent list and the grid. Gravar
 * inserts a new active category under the chosen tipo and parent, clears the name and calls
 * carregar again. Every step reads cbTipo.SelectedValue, so the combo must already be bound.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ValsaVo.tesouraria
{
    /// <summary>
    /// Adds a category to a tipo de lançamento, optionally under a parent category (id_parent 0
    /// means none), and lists that tipo's categories.
    /// </summary>
    public class TesourariaCategorias : XtraForm
    {
        private monoEntities mono;
        private ValsaVo.classes.utils.Mensagembox mb = new ValsaVo.classes.utils.Mensagembox();
        private ComboBox cbTipo;
        private LookUpEdit lueParent;
        private TextEdit txtNome;
        private SimpleButton btGravar;
        private GridControl gcCategorias;
        private GridView gvCategorias;

        public TesourariaCategorias()
        {
            InitializeComponent();
        }

        private void TesourariaCategorias_Load(object sender, EventArgs e)
        {
            mono = new monoEntities();
            cbTipo.DisplayMember = "nome_tipo";
            cbTipo.ValueMember = "id";
            cbTipo.DataSource = mono.tesouraria_tipos_lancamento.Select(t => new { t.id, t.nome_tipo }).ToList();
            // Subscribed after the DataSource is set, so binding the list does not trigger
            // carregar; the explicit call below loads the first tipo.
            cbTipo.SelectedIndexChanged += new EventHandler(cbTipo_SelectedIndexChanged);
            carregar();
        }

        private void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            carregar();
        }

        /// <summary>
        /// Rebinds the parent list and the grid to the chosen tipo's categories.
        /// </summary>
        private void carregar()
        {
            // SelectedValue is the tipo id because ValueMember is "id"; the cast to int throws if
            // no tipo is selected.
            int id_tipo = (int)cbTipo.SelectedValue;
            var categorias = mono.tesouraria_categorias.Where(p => p.id_tipo_lancamento == id_tipo)
                .OrderBy(p => p.nome).Select(p => new { p.id, p.nome, p.id_parent, p.activo }).ToList();
            // Cleared so that a parent picked under the previous tipo cannot be saved under the
            // new one. The list offers only same-tipo categories.
            lueParent.EditValue = null;
            lueParent.Properties.DataSource = categorias;
            lueParent.Properties.ValueMember = "id";
            lueParent.Properties.DisplayMember = "nome";
            gcCategorias.DataSource = categorias;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                tesouraria_categoria cat = new tesouraria_categoria();
                cat.id_tipo_lancamento = (int)cbTipo.SelectedValue;
                // With no parent chosen, 0 is stored.
                cat.id_parent = lueParent.EditValue == null ? 0 : (int)lueParent.EditValue;
                cat.nome = txtNome.Text;
                cat.activo = true;
                mono.AddTotesouraria_categorias(cat);
                mono.SaveChanges();
                mb.GravadoSucesso();
                txtNome.Text = "";
                // Rebinding shows the new category in the grid and makes it available as a parent
                // at once.
                carregar();
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }

        /// <summary>
        /// The three labels go down from y 15 in steps of 28 (15, 43, 71), three pixels below
        /// controls at 12, 40 and 68.
        /// </summary>
        private void InitializeComponent()
        {
            cbTipo = new ComboBox();
            lueParent = new LookUpEdit();
            txtNome = new TextEdit();
            btGravar = new SimpleButton();
            gcCategorias = new GridControl();
            gvCategorias = new GridView();
            SuspendLayout();
            cbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTipo.Location = new System.Drawing.Point(100, 12);
            cbTipo.Size = new System.Drawing.Size(250, 21);
            cbTipo.Name = "cbTipo";
            lueParent.Location = new System.Drawing.Point(100, 40);
            lueParent.Size = new System.Drawing.Size(250, 20);
            lueParent.Name = "lueParent";
            txtNome.Location = new System.Drawing.Point(100, 68);
            txtNome.Size = new System.Drawing.Size(250, 20);
            txtNome.Name = "txtNome";
            btGravar.Location = new System.Drawing.Point(360, 66);
            btGravar.Size = new System.Drawing.Size(75, 23);
            btGravar.Name = "btGravar";
            btGravar.Text = "Gravar";
            btGravar.Click += new EventHandler(btGravar_Click);
            gcCategorias.Location = new System.Drawing.Point(12, 100);
            gcCategorias.Size = new System.Drawing.Size(520, 300);
            gcCategorias.Name = "gcCategorias";
            gcCategorias.MainView = gvCategorias;
            gvCategorias.GridControl = gcCategorias;
            int y = 15;
            foreach (string s in new[] { "Tipo:", "Categoria pai:", "Nome:" })
            {
                LabelControl lb = new LabelControl();
                lb.Location = new System.Drawing.Point(12, y);
                lb.Text = s;
                Controls.Add(lb);
                y += 28;
            }
            ClientSize = new System.Drawing.Size(544, 412);
            Controls.Add(cbTipo);
            Controls.Add(lueParent);
            Controls.Add(txtNome);
            Controls.Add(btGravar);
            Controls.Add(gcCategorias);
            Name = "TesourariaCategorias";
            Text = "Categorias da Tesouraria";
            Load += new EventHandler(TesourariaCategorias_Load);
            ResumeLayout(false);
        }
    }
}
