namespace ValsaVo.secretaria
{
    partial class Pessoa
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private bool novo = true;
        private int id = 0;
        private int estado = 0;


        ValsaVo.classes.utils.Mensagembox mb = new classes.utils.Mensagembox();

 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pessoa));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRelacao = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoRelacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.Ação = new DevExpress.XtraNavBar.NavBarGroup();
            this.btGravar = new DevExpress.XtraNavBar.NavBarItem();
            this.btAtribuirCargo = new DevExpress.XtraNavBar.NavBarItem();
            this.btTransferirParaMembro = new DevExpress.XtraNavBar.NavBarItem();
            this.btTransferirParaCongregado = new DevExpress.XtraNavBar.NavBarItem();
            this.btTransferirParaCrianca = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgImpressao = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.luEstadoCivil = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.dePreenchimento = new DevExpress.XtraEditors.DateEdit();
            this.ceActivo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deDatanasc = new DevExpress.XtraEditors.DateEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lbTelemovel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelemovel = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.txtSobrenome = new DevExpress.XtraEditors.TextEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.luNaturalidade = new DevExpress.XtraEditors.LookUpEdit();
            this.luNacionalidade = new DevExpress.XtraEditors.LookUpEdit();
            this.cbSexo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbMorada = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabIdentificacao = new DevExpress.XtraTab.XtraTabPage();
            this.txtNumDoc = new DevExpress.XtraEditors.TextEdit();
            this.lbProfissao = new DevExpress.XtraEditors.LabelControl();
            this.txtProfissao = new DevExpress.XtraEditors.TextEdit();
            this.lbhabilitacao = new DevExpress.XtraEditors.LabelControl();
            this.txtContribuinte = new DevExpress.XtraEditors.TextEdit();
            this.lbContribuinte = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.luTipodoc = new DevExpress.XtraEditors.LookUpEdit();
            this.luHabilitacao = new DevExpress.XtraEditors.LookUpEdit();
            this.xtraTabMorada = new DevExpress.XtraTab.XtraTabPage();
            this.txtDistrito = new DevExpress.XtraEditors.TextEdit();
            this.lbDistrito = new DevExpress.XtraEditors.LabelControl();
            this.lulPaises = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodPostal2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCidade = new DevExpress.XtraEditors.TextEdit();
            this.txtCodpostal1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMorada2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMorada1 = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabBatismo = new DevExpress.XtraTab.XtraTabPage();
            this.txtObsBatismo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtIgreja = new DevExpress.XtraEditors.TextEdit();
            this.txtPastor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalBatismo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.deBatismo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabParentesco = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabNotas = new DevExpress.XtraTab.XtraTabPage();
            this.txtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.bsNacionalidade = new System.Windows.Forms.BindingSource(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRelacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luEstadoCivil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dePreenchimento.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePreenchimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatanasc.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatanasc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelemovel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSobrenome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luNaturalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luNacionalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSexo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabIdentificacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribuinte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipodoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luHabilitacao.Properties)).BeginInit();
            this.xtraTabMorada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lulPaises.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodPostal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodpostal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMorada2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMorada1.Properties)).BeginInit();
            this.xtraTabBatismo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObsBatismo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIgreja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPastor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalBatismo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBatismo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBatismo.Properties)).BeginInit();
            this.xtraTabParentesco.SuspendLayout();
            this.xtraTabNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNacionalidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcRelacao;
            this.gridView2.Name = "gridView2";
            // 
            // gcRelacao
            // 
            this.gcRelacao.Location = new System.Drawing.Point(50, 3);
            this.gcRelacao.MainView = this.gridView1;
            this.gcRelacao.Name = "gcRelacao";
            this.gcRelacao.Size = new System.Drawing.Size(681, 225);
            this.gcRelacao.TabIndex = 0;
            this.gcRelacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipoRelacao,
            this.colNome,
            this.colDataNascimento,
            this.colProfissao});
            this.gridView1.GridControl = this.gcRelacao;
            this.gridView1.Name = "gridView1";
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 4;
            // 
            // colTipoRelacao
            // 
            this.colTipoRelacao.Caption = "Tipo de relação";
            this.colTipoRelacao.FieldName = "relacao";
            this.colTipoRelacao.Name = "colTipoRelacao";
            this.colTipoRelacao.Visible = true;
            this.colTipoRelacao.VisibleIndex = 0;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome Completo";
            this.colNome.FieldName = "nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.Caption = "Data de Nascimento";
            this.colDataNascimento.FieldName = "data";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 3;
            // 
            // colProfissao
            // 
            this.colProfissao.Caption = "Profissão";
            this.colProfissao.FieldName = "profissao";
            this.colProfissao.Name = "colProfissao";
            this.colProfissao.Visible = true;
            this.colProfissao.VisibleIndex = 2;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.Ação;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.Ação,
            this.nbgImpressao});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.btGravar,
            this.btAtribuirCargo,
            this.navBarItem4,
            this.btTransferirParaMembro,
            this.btTransferirParaCongregado,
            this.btTransferirParaCrianca});
            this.navBarControl1.LargeImages = this.imageCollection1;
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 140;
            this.navBarControl1.Size = new System.Drawing.Size(140, 585);
            this.navBarControl1.SmallImages = this.imageCollection1;
            this.navBarControl1.TabIndex = 1;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinExplorerBarViewInfoRegistrator("Money Twins");
            // 
            // Ação
            // 
            this.Ação.Caption = "Operações";
            this.Ação.Expanded = true;
            this.Ação.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.Ação.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.Ação.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btGravar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btAtribuirCargo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btTransferirParaMembro),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btTransferirParaCongregado),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btTransferirParaCrianca)});
            this.Ação.Name = "Ação";
            // 
            // btGravar
            // 
            this.btGravar.Caption = "Gravar";
            this.btGravar.LargeImage = global::ValsaVo.Properties.Resources.Save;
            this.btGravar.Name = "btGravar";
            this.btGravar.SmallImageIndex = 2;
            this.btGravar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btGravar_LinkClicked);
            // 
            // btAtribuirCargo
            // 
            this.btAtribuirCargo.Caption = "Atribuir Cargo";
            this.btAtribuirCargo.LargeImage = global::ValsaVo.Properties.Resources.Portfolio_Add;
            this.btAtribuirCargo.Name = "btAtribuirCargo";
            this.btAtribuirCargo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btAtribuirCargo_LinkClicked);
            // 
            // btTransferirParaMembro
            // 
            this.btTransferirParaMembro.Caption = "Transferir para Membro";
            this.btTransferirParaMembro.LargeImage = global::ValsaVo.Properties.Resources.Business_Partners_Black__Male_Red_Female_Move_Right;
            this.btTransferirParaMembro.Name = "btTransferirParaMembro";
            this.btTransferirParaMembro.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btTransferirParaMembro_LinkClicked);
            // 
            // btTransferirParaCongregado
            // 
            this.btTransferirParaCongregado.Caption = "Transferir para Congregado";
            this.btTransferirParaCongregado.LargeImage = global::ValsaVo.Properties.Resources.Business_Partners_Black_Male_Blue_Female_Move_Right;
            this.btTransferirParaCongregado.Name = "btTransferirParaCongregado";
            this.btTransferirParaCongregado.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btTransferirParaCongregado_LinkClicked);
            // 
            // btTransferirParaCrianca
            // 
            this.btTransferirParaCrianca.Caption = "Transferir para Criança";
            this.btTransferirParaCrianca.LargeImage = global::ValsaVo.Properties.Resources.Baby_Move_Right;
            this.btTransferirParaCrianca.Name = "btTransferirParaCrianca";
            this.btTransferirParaCrianca.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btTransferirParaCrianca_LinkClicked);
            // 
            // nbgImpressao
            // 
            this.nbgImpressao.Caption = "Impressão";
            this.nbgImpressao.Expanded = true;
            this.nbgImpressao.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.nbgImpressao.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4)});
            this.nbgImpressao.Name = "nbgImpressao";
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "Cartão";
            this.navBarItem4.LargeImage = global::ValsaVo.Properties.Resources.Contact_Card_Anonymous;
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem4_LinkClicked);
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "Gravar";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "Ficha";
            this.navBarItem2.Name = "navBarItem2";
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "Cartão";
            this.navBarItem3.Name = "navBarItem3";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "briefcase_32.png");
            this.imageCollection1.Images.SetKeyName(1, "save_32.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.luEstadoCivil);
            this.panelControl1.Controls.Add(this.labelControl28);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deDatanasc);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.txtEmail);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.txtFax);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.lbTelemovel);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txtTelemovel);
            this.panelControl1.Controls.Add(this.txtTelefone);
            this.panelControl1.Controls.Add(this.txtSobrenome);
            this.panelControl1.Controls.Add(this.txtNome);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.luNaturalidade);
            this.panelControl1.Controls.Add(this.luNacionalidade);
            this.panelControl1.Controls.Add(this.cbSexo);
            this.panelControl1.Location = new System.Drawing.Point(170, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(739, 257);
            this.panelControl1.TabIndex = 2;
            // 
            // luEstadoCivil
            // 
            this.luEstadoCivil.Location = new System.Drawing.Point(271, 216);
            this.luEstadoCivil.Name = "luEstadoCivil";
            this.luEstadoCivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luEstadoCivil.Properties.DisplayFormat.FormatString = "d";
            this.luEstadoCivil.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luEstadoCivil.Properties.EditFormat.FormatString = "d";
            this.luEstadoCivil.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luEstadoCivil.Properties.NullText = "";
            this.luEstadoCivil.Properties.PopupSizeable = false;
            this.luEstadoCivil.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luEstadoCivil.Size = new System.Drawing.Size(174, 20);
            this.luEstadoCivil.TabIndex = 11;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.luEstadoCivil, conditionValidationRule1);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(202, 219);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(59, 13);
            this.labelControl28.TabIndex = 30;
            this.labelControl28.Text = "Estado Civil:";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl27);
            this.panelControl3.Controls.Add(this.dePreenchimento);
            this.panelControl3.Controls.Add(this.ceActivo);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.txtId);
            this.panelControl3.Location = new System.Drawing.Point(5, 5);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(722, 38);
            this.panelControl3.TabIndex = 29;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(197, 12);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(157, 13);
            this.labelControl27.TabIndex = 27;
            this.labelControl27.Text = "Data do preenchimento da ficha:";
            // 
            // dePreenchimento
            // 
            this.dePreenchimento.EditValue = null;
            this.dePreenchimento.Location = new System.Drawing.Point(360, 10);
            this.dePreenchimento.Name = "dePreenchimento";
            this.dePreenchimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePreenchimento.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dePreenchimento.Size = new System.Drawing.Size(167, 20);
            this.dePreenchimento.TabIndex = 28;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.dePreenchimento, conditionValidationRule2);
            // 
            // ceActivo
            // 
            this.ceActivo.EditValue = true;
            this.ceActivo.Location = new System.Drawing.Point(546, 9);
            this.ceActivo.Name = "ceActivo";
            this.ceActivo.Properties.Caption = "Activo";
            this.ceActivo.Size = new System.Drawing.Size(176, 19);
            this.ceActivo.TabIndex = 24;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "ID Membro:";
            // 
            // txtId
            // 
            this.txtId.Enabled = false;
            this.txtId.Location = new System.Drawing.Point(80, 9);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(63, 20);
            this.txtId.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(480, 186);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 26;
            this.labelControl1.Text = "Sexo:";
            // 
            // deDatanasc
            // 
            this.deDatanasc.EditValue = null;
            this.deDatanasc.Location = new System.Drawing.Point(271, 184);
            this.deDatanasc.Name = "deDatanasc";
            this.deDatanasc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDatanasc.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDatanasc.Size = new System.Drawing.Size(174, 20);
            this.deDatanasc.TabIndex = 9;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.deDatanasc, conditionValidationRule3);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(202, 186);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(59, 13);
            this.labelControl20.TabIndex = 22;
            this.labelControl20.Text = "Data Nasci.:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(553, 149);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Mask.BeepOnError = true;
            this.txtEmail.Properties.Mask.EditMask = "[a-zA-Z0-9._%-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,4}";
            this.txtEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEmail.Size = new System.Drawing.Size(174, 20);
            this.txtEmail.TabIndex = 8;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(480, 153);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(28, 13);
            this.labelControl14.TabIndex = 20;
            this.labelControl14.Text = "Email:";
            // 
            // txtFax
            // 
            this.txtFax.EditValue = "0";
            this.txtFax.Location = new System.Drawing.Point(271, 150);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Mask.EditMask = "[0-9()+-]*";
            this.txtFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtFax.Properties.NullText = "0";
            this.txtFax.Size = new System.Drawing.Size(174, 20);
            this.txtFax.TabIndex = 19;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(202, 153);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(22, 13);
            this.labelControl13.TabIndex = 18;
            this.labelControl13.Text = "Fax:";
            this.labelControl13.Click += new System.EventHandler(this.labelControl13_Click);
            // 
            // lbTelemovel
            // 
            this.lbTelemovel.Location = new System.Drawing.Point(480, 122);
            this.lbTelemovel.Name = "lbTelemovel";
            this.lbTelemovel.Size = new System.Drawing.Size(52, 13);
            this.lbTelemovel.TabIndex = 17;
            this.lbTelemovel.Text = "Telemóvel:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(202, 122);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(46, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Telefone:";
            // 
            // txtTelemovel
            // 
            this.txtTelemovel.Location = new System.Drawing.Point(553, 119);
            this.txtTelemovel.Name = "txtTelemovel";
            this.txtTelemovel.Properties.Mask.BeepOnError = true;
            this.txtTelemovel.Properties.Mask.EditMask = "[0-9()+-]*";
            this.txtTelemovel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtTelemovel.Properties.NullText = "0";
            this.txtTelemovel.Size = new System.Drawing.Size(174, 20);
            this.txtTelemovel.TabIndex = 6;
            this.txtTelemovel.EditValueChanged += new System.EventHandler(this.textEdit5_EditValueChanged);
            // 
            // txtTelefone
            // 
            this.txtTelefone.Location = new System.Drawing.Point(271, 119);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Properties.Mask.BeepOnError = true;
            this.txtTelefone.Properties.Mask.EditMask = "[0-9()+-]*";
            this.txtTelefone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtTelefone.Properties.NullText = "0";
            this.txtTelefone.Size = new System.Drawing.Size(174, 20);
            this.txtTelefone.TabIndex = 5;
            // 
            // txtSobrenome
            // 
            this.txtSobrenome.Location = new System.Drawing.Point(553, 52);
            this.txtSobrenome.Name = "txtSobrenome";
            this.txtSobrenome.Properties.Mask.EditMask = "\\p{L}+(\\s+\\p{L}+)*";
            this.txtSobrenome.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSobrenome.Size = new System.Drawing.Size(174, 20);
            this.txtSobrenome.TabIndex = 2;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.txtSobrenome, conditionValidationRule4);
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(271, 52);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.Mask.BeepOnError = true;
            this.txtNome.Properties.Mask.EditMask = "\\p{L}+(\\s+\\p{L}+)*";
            this.txtNome.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNome.Size = new System.Drawing.Size(174, 20);
            this.txtNome.TabIndex = 1;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.txtNome, conditionValidationRule5);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(202, 87);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(54, 13);
            this.labelControl11.TabIndex = 11;
            this.labelControl11.Text = "Natural de:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(480, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 13);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "Sobrenome:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(480, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "País Origem:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(202, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Nome:";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(5, 51);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(184, 193);
            this.pictureEdit1.TabIndex = 0;
            this.pictureEdit1.ToolTip = "Clique com o botão direito";
            this.pictureEdit1.LoadCompleted += new System.EventHandler(this.pictureEdit1_LoadCompleted);
            // 
            // luNaturalidade
            // 
            this.luNaturalidade.Location = new System.Drawing.Point(271, 85);
            this.luNaturalidade.Name = "luNaturalidade";
            this.luNaturalidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luNaturalidade.Properties.DisplayFormat.FormatString = "d";
            this.luNaturalidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luNaturalidade.Properties.EditFormat.FormatString = "d";
            this.luNaturalidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luNaturalidade.Properties.NullText = "";
            this.luNaturalidade.Properties.PopupSizeable = false;
            this.luNaturalidade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luNaturalidade.Size = new System.Drawing.Size(174, 20);
            this.luNaturalidade.TabIndex = 3;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.luNaturalidade, conditionValidationRule6);
            // 
            // luNacionalidade
            // 
            this.luNacionalidade.Location = new System.Drawing.Point(553, 85);
            this.luNacionalidade.Name = "luNacionalidade";
            this.luNacionalidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luNacionalidade.Properties.DisplayFormat.FormatString = "d";
            this.luNacionalidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luNacionalidade.Properties.EditFormat.FormatString = "d";
            this.luNacionalidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luNacionalidade.Properties.NullText = "";
            this.luNacionalidade.Properties.PopupSizeable = false;
            this.luNacionalidade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luNacionalidade.Size = new System.Drawing.Size(174, 20);
            this.luNacionalidade.TabIndex = 4;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.luNacionalidade, conditionValidationRule7);
            // 
            // cbSexo
            // 
            this.cbSexo.Location = new System.Drawing.Point(553, 183);
            this.cbSexo.Name = "cbSexo";
            this.cbSexo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSexo.Properties.DisplayFormat.FormatString = "d";
            this.cbSexo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbSexo.Properties.EditFormat.FormatString = "d";
            this.cbSexo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cbSexo.Properties.Items.AddRange(new object[] {
            "Masculino",
            "Feminino"});
            this.cbSexo.Size = new System.Drawing.Size(174, 20);
            this.cbSexo.TabIndex = 10;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.cbSexo, conditionValidationRule8);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(198, 87);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Cidade:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Cod. Postal:";
            // 
            // lbMorada
            // 
            this.lbMorada.Location = new System.Drawing.Point(34, 22);
            this.lbMorada.Name = "lbMorada";
            this.lbMorada.Size = new System.Drawing.Size(40, 13);
            this.lbMorada.TabIndex = 5;
            this.lbMorada.Text = "Morada:";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl1);
            this.panelControl2.Location = new System.Drawing.Point(170, 275);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(739, 252);
            this.panelControl2.TabIndex = 3;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabIdentificacao;
            this.xtraTabControl1.Size = new System.Drawing.Size(735, 248);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabIdentificacao,
            this.xtraTabMorada,
            this.xtraTabBatismo,
            this.xtraTabParentesco,
            this.xtraTabNotas});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.TabIndexChanged += new System.EventHandler(this.xtraTabControl1_TabIndexChanged);
            this.xtraTabControl1.Enter += new System.EventHandler(this.xtraTabControl1_Enter);
            // 
            // xtraTabIdentificacao
            // 
            this.xtraTabIdentificacao.Controls.Add(this.txtNumDoc);
            this.xtraTabIdentificacao.Controls.Add(this.lbProfissao);
            this.xtraTabIdentificacao.Controls.Add(this.txtProfissao);
            this.xtraTabIdentificacao.Controls.Add(this.lbhabilitacao);
            this.xtraTabIdentificacao.Controls.Add(this.txtContribuinte);
            this.xtraTabIdentificacao.Controls.Add(this.lbContribuinte);
            this.xtraTabIdentificacao.Controls.Add(this.labelControl16);
            this.xtraTabIdentificacao.Controls.Add(this.labelControl15);
            this.xtraTabIdentificacao.Controls.Add(this.luTipodoc);
            this.xtraTabIdentificacao.Controls.Add(this.luHabilitacao);
            this.xtraTabIdentificacao.Name = "xtraTabIdentificacao";
            this.xtraTabIdentificacao.Size = new System.Drawing.Size(733, 226);
            this.xtraTabIdentificacao.Text = "Identificação";
            // 
            // txtNumDoc
            // 
            this.txtNumDoc.Location = new System.Drawing.Point(549, 11);
            this.txtNumDoc.Name = "txtNumDoc";
            this.txtNumDoc.Size = new System.Drawing.Size(174, 20);
            this.txtNumDoc.TabIndex = 13;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.txtNumDoc, conditionValidationRule9);
            // 
            // lbProfissao
            // 
            this.lbProfissao.Location = new System.Drawing.Point(416, 166);
            this.lbProfissao.Name = "lbProfissao";
            this.lbProfissao.Size = new System.Drawing.Size(48, 13);
            this.lbProfissao.TabIndex = 29;
            this.lbProfissao.Text = "Profissão:";
            // 
            // txtProfissao
            // 
            this.txtProfissao.Location = new System.Drawing.Point(549, 163);
            this.txtProfissao.Name = "txtProfissao";
            this.txtProfissao.Size = new System.Drawing.Size(174, 20);
            this.txtProfissao.TabIndex = 16;
            // 
            // lbhabilitacao
            // 
            this.lbhabilitacao.Location = new System.Drawing.Point(14, 166);
            this.lbhabilitacao.Name = "lbhabilitacao";
            this.lbhabilitacao.Size = new System.Drawing.Size(105, 13);
            this.lbhabilitacao.TabIndex = 26;
            this.lbhabilitacao.Text = "Habilitações literarias:";
            // 
            // txtContribuinte
            // 
            this.txtContribuinte.Location = new System.Drawing.Point(209, 59);
            this.txtContribuinte.Name = "txtContribuinte";
            this.txtContribuinte.Properties.Mask.BeepOnError = true;
            this.txtContribuinte.Properties.Mask.EditMask = "[0-9\\-\\.]*";
            this.txtContribuinte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtContribuinte.Size = new System.Drawing.Size(174, 20);
            this.txtContribuinte.TabIndex = 14;
            // 
            // lbContribuinte
            // 
            this.lbContribuinte.Location = new System.Drawing.Point(12, 62);
            this.lbContribuinte.Name = "lbContribuinte";
            this.lbContribuinte.Size = new System.Drawing.Size(116, 13);
            this.lbContribuinte.TabIndex = 25;
            this.lbContribuinte.Text = "Número de contribuinte:";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(416, 14);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(112, 13);
            this.labelControl16.TabIndex = 23;
            this.labelControl16.Text = "Número do documento:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(14, 14);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(174, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "Tipo de Documento de identificação:";
            // 
            // luTipodoc
            // 
            this.luTipodoc.Location = new System.Drawing.Point(209, 11);
            this.luTipodoc.Name = "luTipodoc";
            this.luTipodoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luTipodoc.Properties.DisplayFormat.FormatString = "d";
            this.luTipodoc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luTipodoc.Properties.EditFormat.FormatString = "d";
            this.luTipodoc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luTipodoc.Properties.NullText = "";
            this.luTipodoc.Properties.PopupSizeable = false;
            this.luTipodoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luTipodoc.Size = new System.Drawing.Size(176, 20);
            this.luTipodoc.TabIndex = 12;
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "Necessário";
            this.dxValidationProvider1.SetValidationRule(this.luTipodoc, conditionValidationRule10);
            // 
            // luHabilitacao
            // 
            this.luHabilitacao.Location = new System.Drawing.Point(209, 163);
            this.luHabilitacao.Name = "luHabilitacao";
            this.luHabilitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luHabilitacao.Properties.DisplayFormat.FormatString = "d";
            this.luHabilitacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luHabilitacao.Properties.EditFormat.FormatString = "d";
            this.luHabilitacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.luHabilitacao.Properties.NullText = "";
            this.luHabilitacao.Properties.PopupSizeable = false;
            this.luHabilitacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luHabilitacao.Size = new System.Drawing.Size(176, 20);
            this.luHabilitacao.TabIndex = 15;
            // 
            // xtraTabMorada
            // 
            this.xtraTabMorada.Controls.Add(this.txtDistrito);
            this.xtraTabMorada.Controls.Add(this.lbDistrito);
            this.xtraTabMorada.Controls.Add(this.lulPaises);
            this.xtraTabMorada.Controls.Add(this.labelControl8);
            this.xtraTabMorada.Controls.Add(this.labelControl21);
            this.xtraTabMorada.Controls.Add(this.txtCodPostal2);
            this.xtraTabMorada.Controls.Add(this.txtCidade);
            this.xtraTabMorada.Controls.Add(this.txtCodpostal1);
            this.xtraTabMorada.Controls.Add(this.txtMorada2);
            this.xtraTabMorada.Controls.Add(this.txtMorada1);
            this.xtraTabMorada.Controls.Add(this.labelControl7);
            this.xtraTabMorada.Controls.Add(this.labelControl6);
            this.xtraTabMorada.Controls.Add(this.lbMorada);
            this.xtraTabMorada.Name = "xtraTabMorada";
            this.xtraTabMorada.Size = new System.Drawing.Size(729, 222);
            this.xtraTabMorada.Text = "Morada";
            this.xtraTabMorada.TabIndexChanged += new System.EventHandler(this.xtraTabMorada_TabIndexChanged);
            this.xtraTabMorada.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.xtraTabMorada_ControlAdded);
            this.xtraTabMorada.Enter += new System.EventHandler(this.xtraTabMorada_Enter);
            // 
            // txtDistrito
            // 
            this.txtDistrito.Location = new System.Drawing.Point(90, 120);
            this.txtDistrito.Name = "txtDistrito";
            this.txtDistrito.Size = new System.Drawing.Size(218, 20);
            this.txtDistrito.TabIndex = 31;
            // 
            // lbDistrito
            // 
            this.lbDistrito.Location = new System.Drawing.Point(37, 122);
            this.lbDistrito.Name = "lbDistrito";
            this.lbDistrito.Size = new System.Drawing.Size(38, 13);
            this.lbDistrito.TabIndex = 30;
            this.lbDistrito.Text = "Distrito:";
            // 
            // lulPaises
            // 
            this.lulPaises.Location = new System.Drawing.Point(90, 154);
            this.lulPaises.Name = "lulPaises";
            this.lulPaises.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lulPaises.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name1", "Name1"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name2", "Name2")});
            this.lulPaises.Properties.DisplayFormat.FormatString = "d";
            this.lulPaises.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lulPaises.Properties.EditFormat.FormatString = "d";
            this.lulPaises.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lulPaises.Properties.NullText = "";
            this.lulPaises.Properties.PopupSizeable = false;
            this.lulPaises.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lulPaises.Size = new System.Drawing.Size(218, 20);
            this.lulPaises.TabIndex = 27;
            this.lulPaises.VisibleChanged += new System.EventHandler(this.lulu_VisibleChanged);
            this.lulPaises.Enter += new System.EventHandler(this.lulu_Enter);
            this.lulPaises.Layout += new System.Windows.Forms.LayoutEventHandler(this.lulu_Layout);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(52, 157);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(23, 13);
            this.labelControl8.TabIndex = 28;
            this.labelControl8.Text = "País:";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(139, 87);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(4, 13);
            this.labelControl21.TabIndex = 27;
            this.labelControl21.Text = "-";
            // 
            // txtCodPostal2
            // 
            this.txtCodPostal2.Location = new System.Drawing.Point(146, 84);
            this.txtCodPostal2.Name = "txtCodPostal2";
            this.txtCodPostal2.Properties.Mask.EditMask = "\\d\\d\\d";
            this.txtCodPostal2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodPostal2.Size = new System.Drawing.Size(32, 20);
            this.txtCodPostal2.TabIndex = 25;
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(237, 84);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Size = new System.Drawing.Size(486, 20);
            this.txtCidade.TabIndex = 26;
            // 
            // txtCodpostal1
            // 
            this.txtCodpostal1.Location = new System.Drawing.Point(90, 84);
            this.txtCodpostal1.Name = "txtCodpostal1";
            this.txtCodpostal1.Properties.Mask.BeepOnError = true;
            this.txtCodpostal1.Properties.Mask.EditMask = "[0-9]*";
            this.txtCodpostal1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodpostal1.Size = new System.Drawing.Size(46, 20);
            this.txtCodpostal1.TabIndex = 24;
            // 
            // txtMorada2
            // 
            this.txtMorada2.Location = new System.Drawing.Point(90, 45);
            this.txtMorada2.Name = "txtMorada2";
            this.txtMorada2.Size = new System.Drawing.Size(633, 20);
            this.txtMorada2.TabIndex = 23;
            // 
            // txtMorada1
            // 
            this.txtMorada1.Location = new System.Drawing.Point(90, 19);
            this.txtMorada1.Name = "txtMorada1";
            this.txtMorada1.Size = new System.Drawing.Size(633, 20);
            this.txtMorada1.TabIndex = 22;
            // 
            // xtraTabBatismo
            // 
            this.xtraTabBatismo.Controls.Add(this.txtObsBatismo);
            this.xtraTabBatismo.Controls.Add(this.labelControl26);
            this.xtraTabBatismo.Controls.Add(this.txtIgreja);
            this.xtraTabBatismo.Controls.Add(this.txtPastor);
            this.xtraTabBatismo.Controls.Add(this.labelControl25);
            this.xtraTabBatismo.Controls.Add(this.labelControl24);
            this.xtraTabBatismo.Controls.Add(this.txtLocalBatismo);
            this.xtraTabBatismo.Controls.Add(this.labelControl23);
            this.xtraTabBatismo.Controls.Add(this.deBatismo);
            this.xtraTabBatismo.Controls.Add(this.labelControl22);
            this.xtraTabBatismo.Name = "xtraTabBatismo";
            this.xtraTabBatismo.Size = new System.Drawing.Size(729, 222);
            this.xtraTabBatismo.Text = "Batismo";
            // 
            // txtObsBatismo
            // 
            this.txtObsBatismo.Location = new System.Drawing.Point(19, 138);
            this.txtObsBatismo.Name = "txtObsBatismo";
            this.txtObsBatismo.Size = new System.Drawing.Size(705, 69);
            this.txtObsBatismo.TabIndex = 32;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(19, 119);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(67, 13);
            this.labelControl26.TabIndex = 31;
            this.labelControl26.Text = "Observações:";
            // 
            // txtIgreja
            // 
            this.txtIgreja.Location = new System.Drawing.Point(82, 58);
            this.txtIgreja.Name = "txtIgreja";
            this.txtIgreja.Size = new System.Drawing.Size(217, 20);
            this.txtIgreja.TabIndex = 30;
            // 
            // txtPastor
            // 
            this.txtPastor.Location = new System.Drawing.Point(440, 58);
            this.txtPastor.Name = "txtPastor";
            this.txtPastor.Size = new System.Drawing.Size(284, 20);
            this.txtPastor.TabIndex = 31;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(401, 61);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(35, 13);
            this.labelControl25.TabIndex = 28;
            this.labelControl25.Text = "Pastor:";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(19, 61);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(33, 13);
            this.labelControl24.TabIndex = 27;
            this.labelControl24.Text = "Igreja:";
            // 
            // txtLocalBatismo
            // 
            this.txtLocalBatismo.Location = new System.Drawing.Point(440, 16);
            this.txtLocalBatismo.Name = "txtLocalBatismo";
            this.txtLocalBatismo.Size = new System.Drawing.Size(284, 20);
            this.txtLocalBatismo.TabIndex = 29;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(406, 19);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(28, 13);
            this.labelControl23.TabIndex = 25;
            this.labelControl23.Text = "Local:";
            // 
            // deBatismo
            // 
            this.deBatismo.EditValue = null;
            this.deBatismo.Location = new System.Drawing.Point(82, 16);
            this.deBatismo.Name = "deBatismo";
            this.deBatismo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBatismo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBatismo.Size = new System.Drawing.Size(217, 20);
            this.deBatismo.TabIndex = 28;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(19, 19);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(27, 13);
            this.labelControl22.TabIndex = 19;
            this.labelControl22.Text = "Data:";
            // 
            // xtraTabParentesco
            // 
            this.xtraTabParentesco.Controls.Add(this.simpleButton2);
            this.xtraTabParentesco.Controls.Add(this.simpleButton1);
            this.xtraTabParentesco.Controls.Add(this.gcRelacao);
            this.xtraTabParentesco.Name = "xtraTabParentesco";
            this.xtraTabParentesco.Size = new System.Drawing.Size(729, 222);
            this.xtraTabParentesco.Text = "Parentesco";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(2, 159);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(48, 46);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "-";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(2, 107);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(48, 46);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "+";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // xtraTabNotas
            // 
            this.xtraTabNotas.Controls.Add(this.txtNotas);
            this.xtraTabNotas.Name = "xtraTabNotas";
            this.xtraTabNotas.Size = new System.Drawing.Size(729, 222);
            this.xtraTabNotas.Text = "Notas";
            // 
            // txtNotas
            // 
            this.txtNotas.Location = new System.Drawing.Point(16, 17);
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.Size = new System.Drawing.Size(707, 192);
            this.txtNotas.TabIndex = 34;
            // 
            // bsNacionalidade
            // 
            this.bsNacionalidade.DataSource = typeof(ValsaVo.monoEntities);
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            // 
            // Pessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 585);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.navBarControl1);
            this.Name = "Pessoa";
            this.Text = "Novo membro";
            this.Load += new System.EventHandler(this.membro_novo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRelacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luEstadoCivil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dePreenchimento.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePreenchimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatanasc.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatanasc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelemovel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSobrenome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luNaturalidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luNacionalidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSexo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabIdentificacao.ResumeLayout(false);
            this.xtraTabIdentificacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribuinte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipodoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luHabilitacao.Properties)).EndInit();
            this.xtraTabMorada.ResumeLayout(false);
            this.xtraTabMorada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lulPaises.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodPostal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodpostal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMorada2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMorada1.Properties)).EndInit();
            this.xtraTabBatismo.ResumeLayout(false);
            this.xtraTabBatismo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObsBatismo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIgreja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPastor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalBatismo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBatismo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBatismo.Properties)).EndInit();
            this.xtraTabParentesco.ResumeLayout(false);
            this.xtraTabNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNacionalidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private monoEntities ent;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup Ação;
        private DevExpress.XtraNavBar.NavBarGroup nbgImpressao;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem btGravar;
        private DevExpress.XtraNavBar.NavBarItem btAtribuirCargo;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lbMorada;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabMorada;
        private DevExpress.XtraTab.XtraTabPage xtraTabNotas;
        private DevExpress.XtraEditors.TextEdit txtSobrenome;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl lbTelemovel;
        private DevExpress.XtraEditors.TextEdit txtTelemovel;
        private DevExpress.XtraEditors.TextEdit txtTelefone;
        private DevExpress.XtraTab.XtraTabPage xtraTabIdentificacao;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit deDatanasc;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.LabelControl lbProfissao;
        private DevExpress.XtraEditors.TextEdit txtProfissao;
        private DevExpress.XtraEditors.LabelControl lbhabilitacao;
        private DevExpress.XtraEditors.TextEdit txtContribuinte;
        private DevExpress.XtraEditors.LabelControl lbContribuinte;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtCodPostal2;
        private DevExpress.XtraEditors.TextEdit txtCidade;
        private DevExpress.XtraEditors.TextEdit txtCodpostal1;
        private DevExpress.XtraEditors.TextEdit txtMorada2;
        private DevExpress.XtraEditors.TextEdit txtMorada1;
        private DevExpress.XtraEditors.MemoEdit txtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.BindingSource bsNacionalidade;
        private DevExpress.XtraEditors.LookUpEdit luTipodoc;
        private DevExpress.XtraEditors.TextEdit txtNumDoc;
        private DevExpress.XtraEditors.LookUpEdit luNaturalidade;
        private DevExpress.XtraEditors.LookUpEdit luNacionalidade;
        private DevExpress.XtraEditors.LookUpEdit luHabilitacao;
        private DevExpress.XtraTab.XtraTabPage xtraTabBatismo;
        private DevExpress.XtraEditors.CheckEdit ceActivo;
        private DevExpress.XtraEditors.MemoEdit txtObsBatismo;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtIgreja;
        private DevExpress.XtraEditors.TextEdit txtPastor;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtLocalBatismo;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.DateEdit deBatismo;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraTab.XtraTabPage xtraTabParentesco;
        private DevExpress.XtraGrid.GridControl gcRelacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.DateEdit dePreenchimento;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbSexo;
        private DevExpress.XtraEditors.LookUpEdit luEstadoCivil;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LookUpEdit lulPaises;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoRelacao;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colProfissao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraNavBar.NavBarItem btTransferirParaMembro;
        private DevExpress.XtraNavBar.NavBarItem btTransferirParaCongregado;
        private DevExpress.XtraNavBar.NavBarItem btTransferirParaCrianca;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl lbDistrito;
        private DevExpress.XtraEditors.TextEdit txtDistrito;

    }
}
