/*
 * Shows every cargo, ordered by cargo1, in a grid bound directly to the tracked entities, so grid
 * edits change them in place. One context, made in Load, holds the list and is saved after each
 * cell change. A double-click passes only the focused cargo's id to a new Cargo form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ValsaVo.classes.utils;

namespace ValsaVo.secretaria {
    /// <summary>
    /// Lists every position. A double-click opens it in Cargo for editing; ticking or clearing
    /// activo in the grid saves at once.
    /// </summary>
    public class CargoGestao : XtraForm {
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colCargo;
        private GridColumn colFuncao;
        private GridColumn colActivo;
        private IContainer components = null;

        monoEntities mono;
        /// <summary>
        /// The rows shown, in grid order, so a row handle is an index here.
        /// </summary>
        List<cargo> cargos;
        Mensagembox mb = new Mensagembox();

        public CargoGestao() {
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
            this.colCargo = new GridColumn();
            this.colFuncao = new GridColumn();
            this.colActivo = new GridColumn();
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
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colCargo, this.colFuncao, this.colActivo });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CellValueChanged += new CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colCargo
            // 
            this.colCargo.Caption = "Cargo";
            this.colCargo.FieldName = "cargo1";
            this.colCargo.Name = "colCargo";
            this.colCargo.OptionsColumn.AllowEdit = false;
            this.colCargo.Visible = true;
            this.colCargo.VisibleIndex = 0;
            // 
            // colFuncao
            // 
            this.colFuncao.Caption = "Funções";
            this.colFuncao.FieldName = "funcao";
            this.colFuncao.Name = "colFuncao";
            this.colFuncao.OptionsColumn.AllowEdit = false;
            this.colFuncao.Visible = true;
            this.colFuncao.VisibleIndex = 1;
            // 
            // colActivo
            // 
            this.colActivo.Caption = "Activo";
            this.colActivo.FieldName = "activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 2;
            // 
            // CargoGestao
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControl1);
            this.Name = "CargoGestao";
            this.Text = "Gestão de cargos";
            this.Load += new EventHandler(this.CargoGestao_Load);
        }

        private void CargoGestao_Load(object sender, EventArgs e) {
            mono = new monoEntities();
            // ToList materialises entities tracked by mono. Binding this list itself, not a
            // projection, is what lets a ticked activo reach SaveChanges.
            cargos = mono.cargos.OrderBy(c => c.cargo1).ToList();
            gridControl1.DataSource = cargos;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e) {
            // The range check skips negative handles, which do not index a data row, and any
            // handle past the end of the list.
            if (gridView1.FocusedRowHandle >= 0 && gridView1.FocusedRowHandle < cargos.Count) {
                Form fm = new Cargo(cargos[gridView1.FocusedRowHandle].id);
                // Giving it this form's MdiParent opens the editor as a sibling window inside the
                // same MDI parent.
                fm.MdiParent = this.MdiParent;
                fm.Show();
            }
        }

        /// <summary>
        /// Only activo is editable, and the grid writes it into the cargo, so saving the context
        /// stores it.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            try {
                mono.SaveChanges();
                mb.GravadoSucesso();
            }
            catch (Exception ef) {
                mb.Erro(ef);
            }
        }
    }
}
