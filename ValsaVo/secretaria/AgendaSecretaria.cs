/*
 * Loads every agenda appointment into one context, kept for the life of the form, and into
 * marcacoes, which the grid shows through a copied list. Novo and Apagar change both the context
 * and marcacoes, then rebind the grid to a fresh copy so it redraws. Edits typed into the grid
 * change the same entity objects. Nothing reaches the database until Gravar calls SaveChanges, so
 * closing the form before that drops the changes.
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
    /// The secretariat's agenda as an editable grid of appointments. Additions, edits and deletions
    /// stay in the context until Gravar saves them.
    /// </summary>
    public class AgendaSecretaria : XtraForm {
        private PanelControl panelControl1;
        private SimpleButton btNovo;
        private SimpleButton btApagar;
        private SimpleButton btGravar;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colInicio;
        private GridColumn colFim;
        private GridColumn colDiaTodo;
        private GridColumn colAssunto;
        private GridColumn colLocal;
        private GridColumn colDescricao;
        private IContainer components = null;

        monoEntities mono;
        /// <summary>
        /// The rows shown, in grid order, so a row handle is an index here.
        /// </summary>
        List<secretaria_agenda_appointment> marcacoes;
        Mensagembox mb = new Mensagembox();

        public AgendaSecretaria() {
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
            this.btNovo = new SimpleButton();
            this.btApagar = new SimpleButton();
            this.btGravar = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colInicio = new GridColumn();
            this.colFim = new GridColumn();
            this.colDiaTodo = new GridColumn();
            this.colAssunto = new GridColumn();
            this.colLocal = new GridColumn();
            this.colDescricao = new GridColumn();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btNovo);
            this.panelControl1.Controls.Add(this.btApagar);
            this.panelControl1.Controls.Add(this.btGravar);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(760, 40);
            // 
            // btNovo
            // 
            this.btNovo.Location = new Point(12, 8);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new Size(90, 23);
            this.btNovo.Text = "Novo";
            this.btNovo.Click += new EventHandler(this.btNovo_Click);
            // 
            // btApagar
            // 
            this.btApagar.Location = new Point(110, 8);
            this.btApagar.Name = "btApagar";
            this.btApagar.Size = new Size(90, 23);
            this.btApagar.Text = "Apagar";
            this.btApagar.Click += new EventHandler(this.btApagar_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(208, 8);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(90, 23);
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
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colInicio, this.colFim, this.colDiaTodo, this.colAssunto, this.colLocal, this.colDescricao });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colInicio
            // 
            this.colInicio.Caption = "Início";
            this.colInicio.FieldName = "StartDate";
            this.colInicio.Name = "colInicio";
            this.colInicio.Visible = true;
            this.colInicio.VisibleIndex = 0;
            // 
            // colFim
            // 
            this.colFim.Caption = "Fim";
            this.colFim.FieldName = "EndDate";
            this.colFim.Name = "colFim";
            this.colFim.Visible = true;
            this.colFim.VisibleIndex = 1;
            // 
            // colDiaTodo
            // 
            this.colDiaTodo.Caption = "Todo o dia";
            this.colDiaTodo.FieldName = "AllDay";
            this.colDiaTodo.Name = "colDiaTodo";
            this.colDiaTodo.Visible = true;
            this.colDiaTodo.VisibleIndex = 2;
            // 
            // colAssunto
            // 
            this.colAssunto.Caption = "Assunto";
            this.colAssunto.FieldName = "Subject";
            this.colAssunto.Name = "colAssunto";
            this.colAssunto.Visible = true;
            this.colAssunto.VisibleIndex = 3;
            // 
            // colLocal
            // 
            this.colLocal.Caption = "Local";
            this.colLocal.FieldName = "Location";
            this.colLocal.Name = "colLocal";
            this.colLocal.Visible = true;
            this.colLocal.VisibleIndex = 4;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Description";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 5;
            // 
            // AgendaSecretaria
            // 
            this.ClientSize = new Size(760, 450);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "AgendaSecretaria";
            this.Text = "Agenda da secretaria";
            this.Load += new EventHandler(this.AgendaSecretaria_Load);
        }

        private void AgendaSecretaria_Load(object sender, EventArgs e) {
            mono = new monoEntities();
            // Sorting by start date happens only here. Appointments added later go to the end of
            // the list until the form is reopened.
            marcacoes = mono.secretaria_agenda_appointments.OrderBy(a => a.StartDate).ToList();
            gridControl1.DataSource = marcacoes.ToList();
        }

        /// <summary>
        /// Adds an empty all-day appointment for today, to be filled in the grid.
        /// </summary>
        private void btNovo_Click(object sender, EventArgs e) {
            secretaria_agenda_appointment a = new secretaria_agenda_appointment();
            a.StartDate = DateTime.Today;
            a.EndDate = DateTime.Today;
            a.AllDay = true;
            mono.AddTosecretaria_agenda_appointments(a);
            marcacoes.Add(a);
            gridControl1.DataSource = marcacoes.ToList();
        }

        private void btApagar_Click(object sender, EventArgs e) {
            int linha = gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, so nothing is deleted.
            if (linha >= 0 && linha < marcacoes.Count) {
                // Marks the appointment for deletion at the next save. One that was added and not
                // yet saved is just taken out of the context.
                mono.DeleteObject(marcacoes[linha]);
                marcacoes.RemoveAt(linha);
                gridControl1.DataSource = marcacoes.ToList();
            }
        }

        private void btGravar_Click(object sender, EventArgs e) {
            try {
                // Writes every pending addition, edit and deletion together. If it throws, the
                // error is shown and the form stays open with its rows as they are.
                mono.SaveChanges();
                mb.GravadoSucesso();
            }
            catch (Exception ef) {
                mb.Erro(ef);
            }
        }
    }
}
