/*
 * Loads the materials once, ordered by name, into one context that the form keeps for its whole
 * life, and binds the grid to that list. Edits in the grid change the loaded entities, so Gravar
 * only has to validate the names and call SaveChanges on the same context. The form must finish
 * Load before Gravar is clicked, because the click handler reads both materiais and mono.
 */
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
    /// Every material in an editable grid (nome, descrição, activo). Gravar refuses an empty or
    /// repeated name, because Presencas finds materials by name, and otherwise saves the edits.
    /// </summary>
    public class GerirMaterial : XtraForm
    {
        private PanelControl panelControl1;
        private SimpleButton btGravar;
        private GridControl gridControl1;
        private GridView gridView1;
        private monoEntities mono;
        private List<escoladom_material> materiais;
        private Mensagembox mb = new Mensagembox();

        public GerirMaterial()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.btGravar = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btGravar);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(500, 40);
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(12, 8);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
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
            this.gridView1.Columns.AddRange(new GridColumn[] {
                new GridColumn { Caption = "Nome", FieldName = "nome", Visible = true },
                new GridColumn { Caption = "Descrição", FieldName = "descricao", Visible = true },
                new GridColumn { Caption = "Activo", FieldName = "activo", Visible = true } });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // GerirMaterial
            // 
            this.ClientSize = new Size(500, 350);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "GerirMaterial";
            this.Text = "Gerir Material";
            this.Load += new EventHandler(this.GerirMaterial_Load);
        }

        private void GerirMaterial_Load(object sender, EventArgs e)
        {
            mono = new monoEntities();
            materiais = mono.escoladom_materiais.OrderBy(m => m.nome).ToList();
            gridControl1.DataSource = materiais;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Null and empty names both count as missing. GroupBy compares names exactly, so "Giz"
            // and "giz" pass as different names. Example: names A, B, A form a group of two, and
            // the save is refused.
            if (materiais.Any(m => string.IsNullOrEmpty(m.nome)) || materiais.GroupBy(m => m.nome).Any(g => g.Count() > 1))
            {
                MessageBox.Show("Cada material tem de ter um nome diferente.", "Nome repetido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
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
    }
}
