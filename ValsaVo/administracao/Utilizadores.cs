/*
 * Binds every user, ordered by id and taken from one context, to the grid, so cell edits change
 * the tracked entities directly and Gravar only has to call SaveChanges. The password button
 * writes the typed text into the focused user's entity. It then saves through the same handler,
 * which also stores any other pending grid edits.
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
    /// Every user in an editable grid: full name, the four rights and activo (the username stays).
    /// Gravar saves the edits; "Repor palavra-passe" gives the selected user the typed password.
    /// The rights take effect at the user's next sign-in, when main(int) reads them.
    /// </summary>
    public class Utilizadores : XtraForm
    {
        private PanelControl panelControl1;
        private SimpleButton btGravar;
        private TextBox txtPassword;
        private SimpleButton btPalavraPasse;
        private GridControl gridControl1;
        private GridView gridView1;
        private monoEntities mono;
        private List<utilizador> utilizadores;
        private Mensagembox mb = new Mensagembox();

        public Utilizadores()
        {
            InitializeComponent();
        }

        private void Utilizadores_Load(object sender, EventArgs e)
        {
            mono = new monoEntities();
            utilizadores = mono.utilizadores.OrderBy(u => u.id).ToList();
            gridControl1.DataSource = utilizadores;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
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

        private void btPalavraPasse_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == "" || gridView1.FocusedRowHandle < 0)
                return;
            // The focused row handle is used as the index into utilizadores, the list bound to the
            // grid.
            utilizadores[gridView1.FocusedRowHandle].password = txtPassword.Text;
            // Cleared before saving, so the typed text leaves the box even if the save then fails.
            txtPassword.Text = "";
            // Saves every pending change in the context, not only this password.
            btGravar_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.btGravar = new SimpleButton();
            this.txtPassword = new TextBox();
            this.btPalavraPasse = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btGravar);
            this.panelControl1.Controls.Add(new LabelControl { Location = new Point(130, 13), Text = "Nova palavra-passe:" });
            this.panelControl1.Controls.Add(this.txtPassword);
            this.panelControl1.Controls.Add(this.btPalavraPasse);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(640, 40);
            // 
            // btGravar
            // 
            this.btGravar.Location = new Point(12, 8);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(260, 10);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(150, 20);
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btPalavraPasse
            // 
            this.btPalavraPasse.Location = new Point(416, 8);
            this.btPalavraPasse.Name = "btPalavraPasse";
            this.btPalavraPasse.Size = new Size(130, 23);
            this.btPalavraPasse.Text = "Repor palavra-passe";
            this.btPalavraPasse.Click += new EventHandler(this.btPalavraPasse_Click);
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
            GridColumn colUsername = new GridColumn { Caption = "Utilizador", FieldName = "username", Visible = true };
            colUsername.OptionsColumn.AllowEdit = false;
            this.gridView1.Columns.AddRange(new GridColumn[] {
                colUsername,
                new GridColumn { Caption = "Nome completo", FieldName = "nome_completo", Visible = true },
                new GridColumn { Caption = "Secretaria", FieldName = "direito_secretaria", Visible = true },
                new GridColumn { Caption = "Tesouraria", FieldName = "direito_tesouraria", Visible = true },
                new GridColumn { Caption = "Escola Dominical", FieldName = "direito_escola_dominical", Visible = true },
                new GridColumn { Caption = "Administração", FieldName = "direito_administração", Visible = true },
                new GridColumn { Caption = "Activo", FieldName = "activo", Visible = true } });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // Utilizadores
            // 
            this.ClientSize = new Size(640, 350);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "Utilizadores";
            this.Text = "Utilizadores";
            this.Load += new EventHandler(this.Utilizadores_Load);
        }
    }
}
