/*
 * A single context field holds the loaded periods. The grid is bound to entities from that
 * context, so cell edits change tracked objects and Gravar writes them all with one SaveChanges.
 * The class list includes inactive classes.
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
    /// The periods of the chosen class in an editable grid (titulo, descrição, início, fim);
    /// Gravar saves the edits.
    /// </summary>
    public class Periodos : XtraForm
    {
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LookUpEdit lueTurma;
        private SimpleButton btGravar;
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// The context is created at construction, so Gravar has one even before a class is chosen.
        /// It is replaced on every class change.
        /// </summary>
        private monoEntities mono = new monoEntities();
        private Mensagembox mb = new Mensagembox();

        public Periodos()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.lueTurma = new LookUpEdit();
            this.btGravar = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lueTurma);
            this.panelControl1.Controls.Add(this.btGravar);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(600, 40);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Turma:";
            // 
            // lueTurma
            // 
            this.lueTurma.Location = new Point(60, 10);
            this.lueTurma.Name = "lueTurma";
            this.lueTurma.Size = new Size(200, 20);
            this.lueTurma.EditValueChanged += new EventHandler(this.lueTurma_EditValueChanged);
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(270, 8);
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
                new GridColumn { Caption = "Título", FieldName = "titulo", Visible = true },
                new GridColumn { Caption = "Descrição", FieldName = "descricao", Visible = true },
                new GridColumn { Caption = "Início", FieldName = "inicio", Visible = true },
                new GridColumn { Caption = "Fim", FieldName = "fim", Visible = true } });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // Periodos
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "Periodos";
            this.Text = "Períodos";
            this.Load += new EventHandler(this.Periodos_Load);
        }

        private void Periodos_Load(object sender, EventArgs e)
        {
            lueTurma.Properties.DataSource = mono.escoladom_turmas.OrderBy(t => t.nome).Select(t => new { t.id, t.nome }).ToList();
            lueTurma.Properties.ValueMember = "id";
            lueTurma.Properties.DisplayMember = "nome";
        }

        /// <summary>
        /// A new context per class: changing the class drops edits not yet saved.
        /// </summary>
        private void lueTurma_EditValueChanged(object sender, EventArgs e)
        {
            mono = new monoEntities();
            // With no class chosen, the filter uses -1 instead of casting null.
            int id_turma = lueTurma.EditValue == null ? -1 : (int)lueTurma.EditValue;
            gridControl1.DataSource = mono.escoladom_periodos.Where(p => p.id_turma == id_turma).OrderBy(p => p.inicio).ToList();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only edits made since the last class change are saved, because the earlier
                // context was dropped.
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
