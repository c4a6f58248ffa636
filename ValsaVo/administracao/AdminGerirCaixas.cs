/*
 * Loads every cash box, user and user–box link into one Entity Framework context on Load, then
 * shows the boxes in the grid and a checked list of all users for the focused box. mostrar
 * rebuilds that list from the links held in memory, and aplicar writes the ticks back into those
 * links. The ticks must be applied before the focus changes, so the double-click handler calls
 * aplicar before mostrar. Gravar applies the current ticks and saves boxes and links together in
 * the shared context.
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

namespace ValsaVo.administracao
{
    /// <summary>
    /// Every cash box in an editable grid (nome, descrição, ativa). A double click on a box lists
    /// the users with a tick for those who may use it (utilizador_caixa.ativo); a tick for a user
    /// without a row inserts one. This is the only place that creates those rows, and the treasury
    /// forms offer a user only the boxes ticked here. Gravar saves boxes and ticks.
    /// </summary>
    public class AdminGerirCaixas : XtraForm
    {
        private PanelControl panelControl1;
        private SimpleButton btGravar;
        private LabelControl lbCaixa;
        private CheckedListBox clbUtilizadores;
        private GridControl gridControl1;
        private GridView gridView1;
        private monoEntities mono;
        private List<tesouraria_caixa> caixas;
        private List<utilizador> utilizadores;
        /// <summary>
        /// Every user–box link, loaded once. aplicar adds new links here too, so mostrar and later
        /// lookups see them before they are saved.
        /// </summary>
        private List<utilizador_caixa> acessos;
        // The box whose users the list shows, or null.
        private tesouraria_caixa caixa;
        private Mensagembox mb = new Mensagembox();

        public AdminGerirCaixas()
        {
            InitializeComponent();
        }

        private void AdminGerirCaixas_Load(object sender, EventArgs e)
        {
            // One context for the form's life: grid edits to boxes and link changes are all
            // tracked here and saved by the same SaveChanges.
            mono = new monoEntities();
            caixas = mono.tesouraria_caixas.OrderBy(c => c.nome).ToList();
            utilizadores = mono.utilizadores.OrderBy(u => u.nome_completo).ToList();
            acessos = mono.utilizador_caixa.ToList();
            gridControl1.DataSource = caixas;
            mostrar();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The ticks still belong to the box held in caixa, so they are applied before mostrar
            // switches to the newly focused box.
            aplicar();
            mostrar();
        }

        /// <summary>Lists the users with the focused box's ticks.</summary>
        private void mostrar()
        {
            // The focused row handle is taken as an index into caixas. A negative handle means no
            // data row is focused, which leaves the list empty.
            caixa = gridView1.FocusedRowHandle >= 0 ? caixas[gridView1.FocusedRowHandle] : null;
            lbCaixa.Text = "Utilizadores da caixa: " + (caixa == null ? "" : caixa.nome);
            clbUtilizadores.Items.Clear();
            if (caixa == null)
                return;
            // Items are added in the order of utilizadores, so item i of the list is user i, which
            // aplicar relies on.
            foreach (utilizador u in utilizadores)
                clbUtilizadores.Items.Add(u.nome_completo + " (" + u.username + ")", acessos.Any(a => a.id_utilizador == u.id && a.id_caixa == caixa.id && a.ativo));
        }

        /// <summary>Copies the ticks into the rows of the shown box, adding a row for a new tick.</summary>
        private void aplicar()
        {
            if (caixa == null)
                return;
            // The same index i reads item i of the list and user i of utilizadores, because
            // mostrar filled the list in that order.
            for (int i = 0; i < utilizadores.Count; i++)
            {
                bool marcado = clbUtilizadores.GetItemChecked(i);
                utilizador_caixa uc = acessos.FirstOrDefault(a => a.id_utilizador == utilizadores[i].id && a.id_caixa == caixa.id);
                // An existing link is set either way, so unticking deactivates the link rather
                // than deleting it. An unticked user with no link gets no row.
                if (uc != null)
                    uc.ativo = marcado;
                else if (marcado)
                {
                    uc = new utilizador_caixa { id_utilizador = utilizadores[i].id, id_caixa = caixa.id, ativo = true };
                    mono.AddToutilizador_caixa(uc);
                    acessos.Add(uc);
                }
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Applies ticks made since the last double click, which would otherwise be left
                // out of the save.
                aplicar();
                mono.SaveChanges();
                mb.GravadoSucesso();
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.btGravar = new SimpleButton();
            this.lbCaixa = new LabelControl();
            this.clbUtilizadores = new CheckedListBox();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btGravar);
            this.panelControl1.Controls.Add(this.lbCaixa);
            this.panelControl1.Controls.Add(this.clbUtilizadores);
            this.panelControl1.Dock = DockStyle.Right;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(260, 350);
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(12, 8);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            // 
            // lbCaixa
            // 
            this.lbCaixa.Location = new Point(12, 40);
            this.lbCaixa.Name = "lbCaixa";
            // 
            // clbUtilizadores
            // 
            this.clbUtilizadores.CheckOnClick = true;
            this.clbUtilizadores.Location = new Point(12, 60);
            this.clbUtilizadores.Name = "clbUtilizadores";
            this.clbUtilizadores.Size = new Size(236, 278);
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
                new GridColumn { Caption = "Ativa", FieldName = "ativa", Visible = true } });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // AdminGerirCaixas
            // 
            this.ClientSize = new Size(640, 350);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "AdminGerirCaixas";
            this.Text = "Gerir Caixas";
            this.Load += new EventHandler(this.AdminGerirCaixas_Load);
        }
    }
}
