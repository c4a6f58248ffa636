using System;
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
    /// Modal picker over the active materials. getId() returns the chosen id, or -1 when the dialog
    /// is cancelled or closed.
    /// </summary>
    public class DiaMaterial : XtraForm
    {
        private PanelControl panelControl1;
        private SimpleButton btOk;
        private SimpleButton btCancelar;
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// Stays -1 unless OK is pressed while a row has focus.
        /// </summary>
        private int id = -1;

        public DiaMaterial()
        {
            InitializeComponent();
        }

        public int getId()
        {
            return id;
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.btOk = new SimpleButton();
            this.btCancelar = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btOk);
            this.panelControl1.Controls.Add(this.btCancelar);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(400, 40);
            // 
            // btOk
            // 
            this.btOk.Location = new Point(220, 8);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(80, 23);
            this.btOk.Text = "OK";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new Point(308, 8);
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
            // DiaMaterial
            // 
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "DiaMaterial";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Escolher material";
            this.Load += new EventHandler(this.DiaMaterial_Load);
        }

        private void DiaMaterial_Load(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            // Columns[0] is id because id comes first in the projection. It is hidden but still
            // readable by field name.
            gridControl1.DataSource = mono.escoladom_materiais.Where(m => m.activo == true).OrderBy(m => m.nome)
                .Select(m => new { m.id, m.nome, m.descricao }).ToList();
            gridView1.Columns[0].Visible = false;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // With no focused row (for example, an empty list) the value is null, so OK returns
            // DialogResult.OK with id still -1.
            object valor = gridView1.GetFocusedRowCellValue("id");
            if (valor != null)
                id = (int)valor;
            this.DialogResult = DialogResult.OK;
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult returns Cancel from ShowDialog, and id stays
            // -1.
            this.Close();
        }
    }
}
