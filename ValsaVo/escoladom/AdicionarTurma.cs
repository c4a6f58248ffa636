/*
 * Provides a form that creates or edits a class record (escoladom_turma) and manages the teachers
 * enrolled in it, the students enrolled in it and the materials linked to it. The id field drives
 * the form. A value of -1 means a new record, so Load hides the tabs and the print group until a
 * first save assigns an id. Any other value loads the record through refresh_data. Most handlers
 * open a fresh monoEntities context, change rows, call SaveChanges and then call refresh_data to
 * rebuild the three grids. No rows are deleted here: an enrolment is ended by setting data_fim, a
 * material link is switched off through activo, and the later queries filter on those fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.XtraExport;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using ValsaVo.classes.utils;
using ValsaVo.dialog;
using ValsaVo.classes.enums;

namespace ValsaVo.escoladom
{
    public class AdicionarTurma : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarGroup nbImpressao;
        private DevExpress.XtraNavBar.NavBarItem btResumo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.MemoEdit meDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gcProfessores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProfessores;
        private DevExpress.XtraGrid.Columns.GridColumn colId3;
        private DevExpress.XtraGrid.Columns.GridColumn colNome3;
        private DevExpress.XtraGrid.Columns.GridColumn colSobrenome2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdade2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btAdicionarProfessor;
        private DevExpress.XtraEditors.SimpleButton btApagarProfessor;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gcAlunos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlunos;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colNome2;
        private DevExpress.XtraGrid.Columns.GridColumn colSobrenome;
        private DevExpress.XtraGrid.Columns.GridColumn colIdade;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btAdicionarAluno;
        private DevExpress.XtraEditors.SimpleButton btApagarAluno;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gcMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btAdicionarMaterial;
        private DevExpress.XtraEditors.SimpleButton btApagarMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colAulasDadas;
        private DevExpress.XtraGrid.Columns.GridColumn colNAulas;
        /// <summary>
        /// Key of the class being edited. The value -1 means nothing has been saved yet. The save
        /// handler replaces it with the saved row's id, and every enrolment and material operation
        /// writes this value into id_turma.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// Data context shared by the handlers. Most methods replace it with a new instance before
        /// querying, so each query sees the current database rather than objects cached from an
        /// earlier load.
        /// </summary>
        private monoEntities mono = new monoEntities();
        /// <summary>
        /// Helper used for the success and error messages that follow saves and caught exceptions.
        /// </summary>
        private Mensagembox mb = new Mensagembox();
        /// <summary>
        /// Used for a new class: id stays -1, so the form opens in create mode.
        /// </summary>
        public AdicionarTurma()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used to edit an existing class. Storing _id before Load runs is what makes
        /// AdicionarTurma_Load take the edit branch.
        /// </summary>
        public AdicionarTurma(int _id)
        {
            InitializeComponent();
            this.id = _id;
        }

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A navigation bar on the left holds Gravar (save) and Resumo (print).
        /// The top pane holds the name and description editors. The bottom pane holds three tabs,
        /// each with a grid and +/- buttons. Each grid's hidden id column is bound to the "id"
        /// field that the remove handlers read. The FieldName values must match the DataTable
        /// columns and the projected property names set up in refresh_data.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.nbImpressao = new DevExpress.XtraNavBar.NavBarGroup();
            this.btResumo = new DevExpress.XtraNavBar.NavBarItem();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.meDescricao = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gcProfessores = new DevExpress.XtraGrid.GridControl();
            this.gvProfessores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSobrenome2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdade2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAulasDadas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btAdicionarProfessor = new DevExpress.XtraEditors.SimpleButton();
            this.btApagarProfessor = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gcAlunos = new DevExpress.XtraGrid.GridControl();
            this.gvAlunos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSobrenome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAulas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btAdicionarAluno = new DevExpress.XtraEditors.SimpleButton();
            this.btApagarAluno = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.gcMaterial = new DevExpress.XtraGrid.GridControl();
            this.gvMaterial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btAdicionarMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.btApagarMaterial = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProfessores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProfessores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlunos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlunos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(721, 512);
            this.splitContainerControl1.SplitterPosition = 159;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.nbImpressao});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.btResumo});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 159;
            this.navBarControl1.Size = new System.Drawing.Size(159, 512);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Ação";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "Gravar";
            this.navBarItem1.LargeImage = global::ValsaVo.Properties.Resources.Save;
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            // 
            // nbImpressao
            // 
            this.nbImpressao.Caption = "Impressão";
            this.nbImpressao.Expanded = true;
            this.nbImpressao.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.nbImpressao.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btResumo)});
            this.nbImpressao.Name = "nbImpressao";
            // 
            // btResumo
            // 
            this.btResumo.Caption = "Resumo";
            this.btResumo.LargeImage = global::ValsaVo.Properties.Resources.Printer;
            this.btResumo.Name = "btResumo";
            this.btResumo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btResumo_LinkClicked);
            this.btResumo.ItemChanged += new System.EventHandler(this.btResumo_ItemChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.meDescricao);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl2.Panel1.Controls.Add(this.txtNome);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(556, 512);
            this.splitContainerControl2.SplitterPosition = 222;
            this.splitContainerControl2.TabIndex = 5;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // meDescricao
            // 
            this.meDescricao.Location = new System.Drawing.Point(88, 54);
            this.meDescricao.Name = "meDescricao";
            this.meDescricao.Size = new System.Drawing.Size(449, 130);
            this.meDescricao.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Descrição:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(88, 21);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(449, 20);
            this.txtNome.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Nome:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(556, 284);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(554, 262);
            this.xtraTabPage1.Text = "Professores";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gcProfessores);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(55, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(499, 262);
            this.panelControl2.TabIndex = 6;
            // 
            // gcProfessores
            // 
            this.gcProfessores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProfessores.Location = new System.Drawing.Point(3, 3);
            this.gcProfessores.MainView = this.gvProfessores;
            this.gcProfessores.Name = "gcProfessores";
            this.gcProfessores.Size = new System.Drawing.Size(493, 256);
            this.gcProfessores.TabIndex = 0;
            this.gcProfessores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProfessores});
            // 
            // gvProfessores
            // 
            this.gvProfessores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId3,
            this.colNome3,
            this.colSobrenome2,
            this.colIdade2,
            this.colAulasDadas});
            this.gvProfessores.GridControl = this.gcProfessores;
            this.gvProfessores.Name = "gvProfessores";
            // 
            // colId3
            // 
            this.colId3.Caption = "id";
            this.colId3.FieldName = "id";
            this.colId3.Name = "colId3";
            // 
            // colNome3
            // 
            this.colNome3.Caption = "Nome";
            this.colNome3.FieldName = "nome";
            this.colNome3.Name = "colNome3";
            this.colNome3.Visible = true;
            this.colNome3.VisibleIndex = 0;
            // 
            // colSobrenome2
            // 
            this.colSobrenome2.Caption = "Sobrenome";
            this.colSobrenome2.FieldName = "sobrenome";
            this.colSobrenome2.Name = "colSobrenome2";
            this.colSobrenome2.Visible = true;
            this.colSobrenome2.VisibleIndex = 1;
            // 
            // colIdade2
            // 
            this.colIdade2.Caption = "Idade";
            this.colIdade2.FieldName = "idade";
            this.colIdade2.Name = "colIdade2";
            this.colIdade2.Visible = true;
            this.colIdade2.VisibleIndex = 2;
            // 
            // colAulasDadas
            // 
            this.colAulasDadas.Caption = "Aulas dadas";
            this.colAulasDadas.FieldName = "naulas";
            this.colAulasDadas.Name = "colAulasDadas";
            this.colAulasDadas.Visible = true;
            this.colAulasDadas.VisibleIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btAdicionarProfessor);
            this.panelControl1.Controls.Add(this.btApagarProfessor);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(55, 262);
            this.panelControl1.TabIndex = 5;
            // 
            // btAdicionarProfessor
            // 
            this.btAdicionarProfessor.Location = new System.Drawing.Point(3, 42);
            this.btAdicionarProfessor.Name = "btAdicionarProfessor";
            this.btAdicionarProfessor.Size = new System.Drawing.Size(48, 46);
            this.btAdicionarProfessor.TabIndex = 3;
            this.btAdicionarProfessor.Text = "+";
            this.btAdicionarProfessor.Click += new System.EventHandler(this.btAdicionarProfessor_Click);
            // 
            // btApagarProfessor
            // 
            this.btApagarProfessor.Location = new System.Drawing.Point(3, 94);
            this.btApagarProfessor.Name = "btApagarProfessor";
            this.btApagarProfessor.Size = new System.Drawing.Size(48, 46);
            this.btApagarProfessor.TabIndex = 4;
            this.btApagarProfessor.Text = "-";
            this.btApagarProfessor.Click += new System.EventHandler(this.btApagarProfessor_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Controls.Add(this.panelControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(551, 259);
            this.xtraTabPage2.Text = "Alunos";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gcAlunos);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(55, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(496, 259);
            this.panelControl3.TabIndex = 8;
            // 
            // gcAlunos
            // 
            this.gcAlunos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAlunos.Location = new System.Drawing.Point(2, 2);
            this.gcAlunos.MainView = this.gvAlunos;
            this.gcAlunos.Name = "gcAlunos";
            this.gcAlunos.Size = new System.Drawing.Size(492, 255);
            this.gcAlunos.TabIndex = 0;
            this.gcAlunos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlunos});
            // 
            // gvAlunos
            // 
            this.gvAlunos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colNome2,
            this.colSobrenome,
            this.colIdade,
            this.colNAulas});
            this.gvAlunos.GridControl = this.gcAlunos;
            this.gvAlunos.Name = "gvAlunos";
            // 
            // colId2
            // 
            this.colId2.Caption = "id";
            this.colId2.FieldName = "id";
            this.colId2.Name = "colId2";
            // 
            // colNome2
            // 
            this.colNome2.Caption = "Nome";
            this.colNome2.FieldName = "nome";
            this.colNome2.Name = "colNome2";
            this.colNome2.Visible = true;
            this.colNome2.VisibleIndex = 0;
            // 
            // colSobrenome
            // 
            this.colSobrenome.Caption = "Sobrenome";
            this.colSobrenome.FieldName = "sobrenome";
            this.colSobrenome.Name = "colSobrenome";
            this.colSobrenome.Visible = true;
            this.colSobrenome.VisibleIndex = 1;
            // 
            // colIdade
            // 
            this.colIdade.Caption = "Idade";
            this.colIdade.FieldName = "idade";
            this.colIdade.Name = "colIdade";
            this.colIdade.Visible = true;
            this.colIdade.VisibleIndex = 2;
            // 
            // colNAulas
            // 
            this.colNAulas.Caption = "Aulas Assistidas";
            this.colNAulas.FieldName = "naulas";
            this.colNAulas.Name = "colNAulas";
            this.colNAulas.Visible = true;
            this.colNAulas.VisibleIndex = 3;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btAdicionarAluno);
            this.panelControl4.Controls.Add(this.btApagarAluno);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(55, 259);
            this.panelControl4.TabIndex = 7;
            // 
            // btAdicionarAluno
            // 
            this.btAdicionarAluno.Location = new System.Drawing.Point(3, 42);
            this.btAdicionarAluno.Name = "btAdicionarAluno";
            this.btAdicionarAluno.Size = new System.Drawing.Size(48, 46);
            this.btAdicionarAluno.TabIndex = 3;
            this.btAdicionarAluno.Text = "+";
            this.btAdicionarAluno.Click += new System.EventHandler(this.btAdicionarAluno_Click);
            // 
            // btApagarAluno
            // 
            this.btApagarAluno.Location = new System.Drawing.Point(3, 94);
            this.btApagarAluno.Name = "btApagarAluno";
            this.btApagarAluno.Size = new System.Drawing.Size(48, 46);
            this.btApagarAluno.TabIndex = 4;
            this.btApagarAluno.Text = "-";
            this.btApagarAluno.Click += new System.EventHandler(this.btApagarAluno_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panelControl5);
            this.xtraTabPage3.Controls.Add(this.panelControl6);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(551, 259);
            this.xtraTabPage3.Text = "Materiais utilizados";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.gcMaterial);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(55, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(496, 259);
            this.panelControl5.TabIndex = 8;
            // 
            // gcMaterial
            // 
            this.gcMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMaterial.Location = new System.Drawing.Point(2, 2);
            this.gcMaterial.MainView = this.gvMaterial;
            this.gcMaterial.Name = "gcMaterial";
            this.gcMaterial.Size = new System.Drawing.Size(492, 255);
            this.gcMaterial.TabIndex = 0;
            this.gcMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaterial});
            // 
            // gvMaterial
            // 
            this.gvMaterial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNome,
            this.colDescricao});
            this.gvMaterial.GridControl = this.gcMaterial;
            this.gvMaterial.Name = "gvMaterial";
            // 
            // colId
            // 
            this.colId.Caption = "id";
            this.colId.FieldName = "id";
            this.colId.Name = "colId";
            // 
            // colNome
            // 
            this.colNome.Caption = "Material";
            this.colNome.FieldName = "nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btAdicionarMaterial);
            this.panelControl6.Controls.Add(this.btApagarMaterial);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(55, 259);
            this.panelControl6.TabIndex = 7;
            // 
            // btAdicionarMaterial
            // 
            this.btAdicionarMaterial.Location = new System.Drawing.Point(3, 42);
            this.btAdicionarMaterial.Name = "btAdicionarMaterial";
            this.btAdicionarMaterial.Size = new System.Drawing.Size(48, 46);
            this.btAdicionarMaterial.TabIndex = 3;
            this.btAdicionarMaterial.Text = "+";
            this.btAdicionarMaterial.Click += new System.EventHandler(this.btAdicionarMaterial_Click);
            // 
            // btApagarMaterial
            // 
            this.btApagarMaterial.Location = new System.Drawing.Point(3, 94);
            this.btApagarMaterial.Name = "btApagarMaterial";
            this.btApagarMaterial.Size = new System.Drawing.Size(48, 46);
            this.btApagarMaterial.TabIndex = 4;
            this.btApagarMaterial.Text = "-";
            this.btApagarMaterial.Click += new System.EventHandler(this.btApagarMaterial_Click);
            // 
            // AdicionarTurma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 512);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "AdicionarTurma";
            this.Text = "Adicionar Turma";
            this.Load += new System.EventHandler(this.AdicionarTurma_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProfessores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProfessores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAlunos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlunos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Chooses the mode once the form loads. With a stored id it fills the editors and grids
        /// and renames the caption. Without one it hides the tabs and the print group, because
        /// enrolments and the summary both need a saved class id.
        /// </summary>
        private void AdicionarTurma_Load(object sender, EventArgs e)
        {
            if (id > -1)
            {
                xtraTabControl1.Visible = true;
                this.refresh_data();
                this.Text = "Modificar Turma";
            }
            else
            {
                xtraTabControl1.Visible = false;
                this.nbImpressao.Visible = false;
            }
        }
        /// <summary>
        /// Saves the name and description. With id -1 it inserts a new row; otherwise it updates
        /// the row with that id. On success the form switches to edit mode in place.
        /// </summary>
        private void navBarItem1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.mono = new monoEntities();
            // When either field is empty this branch does nothing: nothing is saved and no message
            // is shown.
            if (txtNome.Text == "" || meDescricao.Text == "")
            {
                 
            }
            else
            {
                // The duplicate-name check runs only for new records (id == -1). It matches any
                // row with the same nome, active or not, so renaming an existing class skips this
                // check.
                if (mono.escoladom_turmas.Where(et => et.nome == txtNome.Text).Count() > 0 && id == -1)
                {
                    System.Windows.Forms.MessageBox.Show("O nome atribuido já existe. Escolhe outro nome ou verifique se a turma está activa", "Turma existente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    try
                    {
                        escoladom_turma turma;
                        // First() throws if the stored id no longer exists. The surrounding catch
                        // turns that into an error message.
                        if (id > -1)
                            turma = mono.escoladom_turmas.Where(etu => etu.id == id).First();
                        else
                            turma = new escoladom_turma();
                        turma.nome = txtNome.Text;
                        turma.descricao = meDescricao.Text;
                        // Saving always marks the class active again, including when an existing
                        // row is edited.
                        turma.activo = true;
                        
                        if (id == -1)
                            this.mono.AddToescoladom_turmas(turma);
                        this.mono.SaveChanges();

                        mb.GravadoSucesso();
                        // The key is read after SaveChanges so that the following refresh_data and
                        // later enrolment handlers target the row just written. This is what moves
                        // a new form into edit mode.
                        this.id = turma.id;
                        xtraTabControl1.Visible = true;
                        this.refresh_data();
                        nbImpressao.Visible = true;
                    }
                    catch (Exception ex)
                    {
                        mb.Erro(ex);
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the class fields and rebinds all three grids from the database.
        /// custom_data_alunos and custom_data_professores each replace mono. The material query
        /// therefore runs on the context created last.
        /// </summary>
        private void refresh_data()
        {
            this.mono = new monoEntities();
            escoladom_turma turma = this.mono.escoladom_turmas.Where(p => p.id == id).First();
            txtNome.Text = turma.nome;
            meDescricao.Text = turma.descricao;
            var data_alunos = custom_data_alunos();
            var data_professores = custom_data_professores();
            // The material grid is bound to a query projection whose id is id_material, not the
            // link row's key. btApagarMaterial depends on this, because it looks up the link by
            // id_material and id_turma.
            this.gcMaterial.DataSource = this.mono.escoladom_materiais_turmas.Where(es => es.activo == true && es.id_turma == id).Select(es => new { id = es.id_material, nome = es.escoladom_material.nome, descricao = es.escoladom_material.descricao });
            this.gcAlunos.DataSource = data_alunos;
            this.gcProfessores.DataSource = data_professores;
        }
        /// <summary>
        /// Builds the student table. The columns are id, nome, sobrenome, idade and naulas,
        /// matching the gvAlunos FieldNames. One row is added per open enrolment (data_fim null) of
        /// type "Aluno" in this class. The row id is the enrolment id, not the person id.
        /// </summary>
        private DataTable custom_data_alunos()
        {
            this.mono = new monoEntities();
            DataTable data_alunos = new DataTable();
            data_alunos.Columns.Add("id", typeof(int));
            data_alunos.Columns.Add("nome", typeof(string));
            data_alunos.Columns.Add("sobrenome", typeof(string));
            data_alunos.Columns.Add("idade", typeof(int));
            data_alunos.Columns.Add("naulas", typeof(int));
            // ToList() loads the enrolments before the loop, so the attendance count query inside
            // the loop runs against the same context while no other query is still open.
            foreach (escoladom_inscrito ei in this.mono.escoladom_inscritos.Where(ins => ins.data_fim == null && ins.id_turma == this.id && ins.escoladom_tipo_inscrito.tipom == "Aluno").ToList())
            {
                // naulas counts only attendance rows marked presenca == true for this enrolment.
                // Rows for earlier enrolments of the same person are not included.
                int aulasAssistidas = this.mono.escoladom_presencas.Where(p => p.id_inscrito == ei.id && p.presenca == true).Count();
                // Age in whole years is taken as days since the birth date divided by 365.25 and
                // truncated by the int cast. For example, 3652 days gives 9.998, so the age is 9,
                // and 3653 days gives 10.001, so the age is 10.
                int idade = (int)(DateTime.Today.Subtract(ei.pessoa.data_nascimento).Days / 365.25);
                        
                data_alunos.Rows.Add(ei.id, ei.pessoa.nome, ei.pessoa.sobrenome, idade, aulasAssistidas);
            }
            return data_alunos;
        }
        /// <summary>
        /// Builds the teacher table the same way as custom_data_alunos, filtered on type
        /// "Professor". Its naulas column is shown as lessons given.
        /// </summary>
        private DataTable custom_data_professores()
        {
            this.mono = new monoEntities();
            DataTable data_professores = new DataTable();
            data_professores.Columns.Add("id", typeof(int));
            data_professores.Columns.Add("nome", typeof(string));
            data_professores.Columns.Add("sobrenome", typeof(string));
            data_professores.Columns.Add("idade", typeof(int));
            data_professores.Columns.Add("naulas", typeof(int));
            foreach (escoladom_inscrito ei in this.mono.escoladom_inscritos.Where(pro => pro.data_fim == null && pro.id_turma == this.id && pro.escoladom_tipo_inscrito.tipom == "Professor").ToList())
            {
                int aulasDadas = this.mono.escoladom_presencas.Where(p => p.id_inscrito == ei.id && p.presenca == true).Count();
                int idade = (int)(DateTime.Today.Subtract(ei.pessoa.data_nascimento).Days / 365.25);

                data_professores.Rows.Add(ei.id, ei.pessoa.nome, ei.pessoa.sobrenome, idade, aulasDadas);
            }
            return data_professores;
        }
        /// <summary>
        /// Enrolls a person chosen in DiaMembro as a teacher of this class. It first ends any open
        /// enrolment the person has, so the person keeps at most one open enrolment through this
        /// path.
        /// </summary>
        private void btAdicionarProfessor_Click(object sender, EventArgs e)
        {
            mono = new monoEntities();
            DiaMembro dm = new DiaMembro();
            dm.ShowDialog();
            int i = dm.getId();

            // A value of -1 or lower from getId means no person was picked, and nothing changes.
            if (i > -1)
            {
                try
                {
                    if (i >= 0)
                    {
                        // Any open enrolment, whether as teacher or as student and in any class,
                        // sends the flow to a transfer branch instead of a plain insert.
                        if (this.mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null).Count() > 0)
                        {
                            // An open teacher enrolment requires confirmation before it is ended.
                            // If the person has an open non-teacher enrolment, the else branch
                            // ends it without asking.
                            if (this.mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null && p.escoladom_tipo_inscrito.tipom == "Professor").Count() > 0)
                            {
                                if (MessageBox.Show("A pessoa selecionada ja é professor em outra turma. Pretende transferir a pessoa como professor/a desta turma?", "Pessoa ja é professor em outra turma", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                {
                                    escoladom_inscrito ei = this.mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null && p.escoladom_tipo_inscrito.tipom == "Professor").First();
                                    // The old enrolment is closed with today's date and saved
                                    // before the new one is added, so the two changes are
                                    // committed in separate SaveChanges calls.
                                    ei.data_fim = DateTime.Now.Date;
                                    this.mono.SaveChanges();

                                    escoladom_inscrito eai = new escoladom_inscrito();
                                    eai.data_inicio = DateTime.Now.Date;
                                    eai.id_pessoa = i;
                                    // The type key is looked up by the tipom text "Professor".
                                    // First() throws if no such type row exists, and the catch
                                    // below reports it.
                                    eai.id_tipo_inscrito = this.mono.escoladom_tipos_inscrito.Where(p => p.tipom == "Professor").First().id;
                                    eai.id_turma = id;
                                    this.mono.AddToescoladom_inscritos(eai);
                                    this.mono.SaveChanges();
                                    this.mb.GravadoSucesso();
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("Nenhuma operação foi realizada", "Ação anulada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                escoladom_inscrito ei = this.mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null).First();
                                ei.data_fim = DateTime.Now.Date;
                                this.mono.SaveChanges();

                                escoladom_inscrito eai = new escoladom_inscrito();
                                eai.data_inicio = DateTime.Now.Date;
                                eai.id_pessoa = i;
                                eai.id_tipo_inscrito = this.mono.escoladom_tipos_inscrito.Where(p => p.tipom == "Professor").First().id;
                                eai.id_turma = id;
                                this.mono.AddToescoladom_inscritos(eai);
                                this.mono.SaveChanges();
                                this.mb.GravadoSucesso();
                            }
                        }
                        else
                        {
                            escoladom_inscrito ei = new escoladom_inscrito();
                            ei.data_inicio = DateTime.Now.Date;
                            ei.id_pessoa = i;
                            ei.id_tipo_inscrito = this.mono.escoladom_tipos_inscrito.Where(p => p.tipom == "Professor").First().id;
                            ei.id_turma = id;
                            this.mono.AddToescoladom_inscritos(ei);
                            this.mono.SaveChanges();
                            this.mb.GravadoSucesso();
                        }
                        // Refreshes the grids after every branch, including a cancelled transfer.
                        this.refresh_data();
                    }
                }
                catch (Exception ex)
                {
                    this.mb.Erro(ex);
                }
            }
        }

        /// <summary>
        /// Ends the selected teacher's enrolment by setting data_fim to today. The row stays in the
        /// table but drops out of the grid, which lists only enrolments whose data_fim is null.
        /// </summary>
        private void btApagarProfessor_Click(object sender, EventArgs e)
        {
            // The null check skips the action when the focused row returns no id value.
            if (gvProfessores.GetRowCellValue(gvProfessores.FocusedRowHandle, "id") != null)
            {
                // This id is the enrolment key placed in the table by custom_data_professores, so
                // the lookup below matches on p.id rather than id_pessoa.
                int id_prof = (int)gvProfessores.GetRowCellValue(gvProfessores.FocusedRowHandle, "id");
                if (MessageBox.Show("Tem a certeza que pretende remover este professor da turma?", "Confirmação: Remover professor da turma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        escoladom_inscrito ei = mono.escoladom_inscritos.Where(p => p.id == id_prof).First();
                        ei.data_fim = DateTime.Now.Date;
                        mono.SaveChanges();
                        mb.GravadoSucesso();
                        refresh_data();
                    }
                    catch (Exception ex)
                    {
                        mb.Erro(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Enrolls a person chosen in DiaPessoa as a student of this class. It follows the same
        /// close-then-add pattern as btAdicionarProfessor_Click.
        /// </summary>
        private void btAdicionarAluno_Click(object sender, EventArgs e)
        {
            mono = new monoEntities();
            DiaPessoa dm = new DiaPessoa();
            dm.ShowDialog();
            int i = dm.getId();
            if (i > -1)
            {
                try
                {
                    // A person with no open enrolment at all gets a direct insert in the final
                    // else branch.
                    if (this.mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null).Count() > 0)
                    {
                        if (this.mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null && p.escoladom_tipo_inscrito.tipom == "Professor").Count() > 0)
                        {
                            if (MessageBox.Show("A pessoa em questão é professor/a em outra turma. Pretende transferir esta pessoa para esta turma como aluno/a?", "Tranferir professor/a para aluno/a", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                escoladom_inscrito ei = this.mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null && p.escoladom_tipo_inscrito.tipom == "Professor").First();
                                ei.data_fim = DateTime.Now.Date;
                                this.mono.SaveChanges();

                                escoladom_inscrito eai = new escoladom_inscrito();
                                eai.data_inicio = DateTime.Now.Date;
                                eai.id_pessoa = ei.id_pessoa;
                                eai.id_tipo_inscrito = this.mono.escoladom_tipos_inscrito.Where(p => p.tipom == "Aluno").First().id;
                                eai.id_turma = id;
                                this.mono.AddToescoladom_inscritos(eai);
                                this.mono.SaveChanges();
                                this.mb.GravadoSucesso();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Nenhuma operação foi realizada", "Ação anulada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            // An open enrolment already in this class, of a type other than
                            // "Professor", only produces an information message.
                            if (this.mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null && p.id_turma == id).Count() > 0)
                            {
                                System.Windows.Forms.MessageBox.Show("O aluno ja está inscrito na turma", "Aluno existente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (MessageBox.Show("A pessoa em questão é professor/a em outra turma. Pretende transferir esta pessoa para esta turma como aluno/a?", "Tranferir professor/a para aluno/a", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // First() takes whichever open enrolment comes first for this
                                // person, closes it and then adds the student enrolment here.
                                escoladom_inscrito ei = this.mono.escoladom_inscritos.Where(p => p.id_pessoa == i && p.data_fim == null).First();
                                ei.data_fim = DateTime.Now.Date;
                                this.mono.SaveChanges();

                                escoladom_inscrito eai = new escoladom_inscrito();
                                eai.data_inicio = DateTime.Now.Date;
                                eai.id_pessoa = ei.id_pessoa;
                                eai.id_tipo_inscrito = this.mono.escoladom_tipos_inscrito.Where(p => p.tipom == "Aluno").First().id;
                                eai.id_turma = id;
                                this.mono.AddToescoladom_inscritos(eai);
                                this.mono.SaveChanges();
                                this.mb.GravadoSucesso();
                            }
                        }
                    }
                    else
                    {
                        escoladom_inscrito ai = new escoladom_inscrito();
                        ai.data_inicio = DateTime.Now.Date;
                        ai.id_pessoa = i;
                        ai.id_tipo_inscrito = this.mono.escoladom_tipos_inscrito.Where(p => p.tipom == "Aluno").First().id;
                        ai.id_turma = id;
                        this.mono.AddToescoladom_inscritos(ai);
                        this.mono.SaveChanges();
                        this.mb.GravadoSucesso();
                    }
                    this.refresh_data();
                }
                catch (Exception ex)
                {
                    this.mb.Erro(ex);
                }
            }
        }

        private void btApagarAluno_Click(object sender, EventArgs e)
        {
            if (gvAlunos.GetRowCellValue(gvAlunos.FocusedRowHandle, "id") != null)
            {
                int id_aluno = (int)gvAlunos.GetRowCellValue(gvAlunos.FocusedRowHandle, "id");
                if (MessageBox.Show("Tem a certeza que pretende remover este aluno da turma?", "Confirmação: Remover aluno da turma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        escoladom_inscrito ei = mono.escoladom_inscritos.Where(p => p.id == id_aluno).First();
                        ei.data_fim = DateTime.Now.Date;
                        mono.SaveChanges();
                        mb.GravadoSucesso();
                        refresh_data();
                    }
                    catch (Exception ex)
                    {
                        mb.Erro(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Links a material chosen in DiaMaterial to this class. An inactive link is reused rather
        /// than adding a second row for the same material.
        /// </summary>
        private void btAdicionarMaterial_Click(object sender, EventArgs e)
        {
            mono = new monoEntities();
            DiaMaterial dm = new DiaMaterial();
            dm.ShowDialog();
            int i = dm.getId();
            // dm.getId() below 0 means no material was chosen, and then nothing is changed.
            if (i < 0) return;
            try
            {
                // An active link for the same material and class is rejected, so the grid does not
                // show the material twice.
                if (mono.escoladom_materiais_turmas.Where(ma => ma.id_material == i && ma.id_turma == id && ma.activo == true).Count() > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Material já existente.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    escoladom_material_turma emt;
                    // A link switched off earlier is reactivated. If several rows match, First()
                    // picks one of them.
                    if (mono.escoladom_materiais_turmas.Where(ma => ma.id_material == i && ma.id_turma == id).Count() > 0)
                    {
                        emt = mono.escoladom_materiais_turmas.Where(ma => ma.id_material == i && ma.id_turma == id).First();
                        emt.activo = true;
                    }
                    else
                    {
                        emt = new escoladom_material_turma();
                        emt.id_turma = id;
                        emt.id_material = i;
                        emt.activo = true;
                        mono.AddToescoladom_materiais_turmas(emt);
                    }
                    mono.SaveChanges();
                    this.mb.GravadoSucesso();
                    this.refresh_data();
                }
            }
            catch (Exception ex)
            {
                this.mb.Erro(ex);
            }
        }

        /// <summary>
        /// Switches the focused material's link off (activo = false) instead of deleting it, so
        /// btAdicionarMaterial_Click can reactivate the same row later.
        /// </summary>
        private void btApagarMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                mono = new monoEntities();
                if (gvMaterial.GetRowCellValue(gvMaterial.FocusedRowHandle, "id") != null)
                {
                    int id_material = (int)gvMaterial.GetRowCellValue(gvMaterial.FocusedRowHandle, "id");
                    if (MessageBox.Show("Tem a certeza que pretende desactivar este material da turma?", "Confirmação: Remover material da turma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The lookup uses the material id from the grid together with this class
                        // id, because the grid's id is id_material (see refresh_data).
                        escoladom_material_turma ei = mono.escoladom_materiais_turmas.Where(pe => pe.id_material == id_material && pe.id_turma == id).First();
                        ei.activo = false;
                        mono.SaveChanges();
                        this.refresh_data();
                    }
                }
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }

        /// <summary>
        /// Opens a print preview of the class summary for the stored id. The link is only visible
        /// once the class has been saved, because Load and the save handler toggle nbImpressao.
        /// </summary>
        private void btResumo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Print.escoladom.ResumoSala p = new Print.escoladom.ResumoSala(this.id);
            p.ShowPreview();
        }

        private void btResumo_ItemChanged(object sender, EventArgs e)
        {

        }
    }
}
