namespace ValsaVo {
    partial class main {
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbon_secretaria;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bt_s_adicionar_membro;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.XtraBars.BarButtonItem bt_s_gerir_membros;
        private DevExpress.Utils.ImageCollection imageCollection32x32;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonItem bt_s_criar_congregado;
        private DevExpress.XtraBars.BarButtonItem bt_s_gerir_congregado;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem bt_s_atribuir_cargo;
        private DevExpress.XtraBars.BarButtonItem bt_s_gestao_cargo;
        private DevExpress.XtraBars.BarButtonItem bt_s_gestao_agenda;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbon_tesouraria;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbon_escolaDominical;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbon_administracao;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraBars.BarButtonItem bt_s_adicionar_cargo;
        private DevExpress.XtraBars.BarButtonItem bt_s_destituicao_cargo;
        private DevExpress.XtraBars.BarButtonItem btAniversariantes;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem bt_s_criar_crianca;
        private DevExpress.XtraBars.BarButtonItem bt_s_gerir_crianca;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem bt_lancar_entrada;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem bt_lancar_saida;
        private DevExpress.XtraBars.BarButtonItem bt_adicionar_categoria;
        private DevExpress.XtraBars.BarButtonItem bt_desactivar_categoria;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem btFolhaCalculo;
        private DevExpress.XtraBars.BarButtonItem btLancamentoLista;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem btAdicionarTurma;
        private DevExpress.XtraBars.BarButtonItem btGerirTurma;
        private DevExpress.XtraBars.BarButtonItem btAdicionarMaterial;
        private DevExpress.XtraBars.BarButtonItem btGerirMaterial;
        private DevExpress.XtraBars.BarButtonItem btNovoPeriodo;
        private DevExpress.XtraBars.BarButtonItem btNovaAula;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem btAulasPorData;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarButtonItem btEditarPeriodos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.BarButtonItem btGerirAulas;
        private DevExpress.XtraBars.BarButtonItem btPorDia;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.BarButtonItem btNovoUtilizador;
        private DevExpress.XtraBars.BarButtonItem btAdministrar;
        private DevExpress.XtraBars.BarButtonItem btNovaCaixa;
        private DevExpress.XtraBars.BarButtonItem btGerirCaixas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUtilizadores;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.Utils.ImageCollection imageCollection16x16;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem2;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.BarStaticItem barUtilizador;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem btLicenciado;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem btCopiaDeSegurança;
        private DevExpress.XtraBars.BarButtonItem btRestaurarBaseDeDados;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.BarButtonItem btLogotipo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.BarButtonItem btAniversariantesEBD;
        private DevExpress.XtraBars.BarButtonItem btAlterarChave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup btChave;
        private DevExpress.XtraBars.BarButtonItem btEnviarErros;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.BarButtonItem btLancarMovimento;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private wyDay.Controls.AutomaticUpdater automaticUpdater1;
        private System.Windows.Forms.Timer timerUpdate;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection16x16 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bt_s_adicionar_membro = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.bt_s_gerir_membros = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.bt_s_criar_congregado = new DevExpress.XtraBars.BarButtonItem();
            this.bt_s_gerir_congregado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.bt_s_atribuir_cargo = new DevExpress.XtraBars.BarButtonItem();
            this.bt_s_gestao_cargo = new DevExpress.XtraBars.BarButtonItem();
            this.bt_s_gestao_agenda = new DevExpress.XtraBars.BarButtonItem();
            this.bt_s_adicionar_cargo = new DevExpress.XtraBars.BarButtonItem();
            this.bt_s_destituicao_cargo = new DevExpress.XtraBars.BarButtonItem();
            this.btAniversariantes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.bt_s_criar_crianca = new DevExpress.XtraBars.BarButtonItem();
            this.bt_s_gerir_crianca = new DevExpress.XtraBars.BarButtonItem();
            this.bt_lancar_entrada = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.bt_lancar_saida = new DevExpress.XtraBars.BarButtonItem();
            this.bt_adicionar_categoria = new DevExpress.XtraBars.BarButtonItem();
            this.bt_desactivar_categoria = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.btFolhaCalculo = new DevExpress.XtraBars.BarButtonItem();
            this.btLancamentoLista = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.btAdicionarTurma = new DevExpress.XtraBars.BarButtonItem();
            this.btGerirTurma = new DevExpress.XtraBars.BarButtonItem();
            this.btAdicionarMaterial = new DevExpress.XtraBars.BarButtonItem();
            this.btGerirMaterial = new DevExpress.XtraBars.BarButtonItem();
            this.btNovoPeriodo = new DevExpress.XtraBars.BarButtonItem();
            this.btNovaAula = new DevExpress.XtraBars.BarButtonItem();
            this.btAulasPorData = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btEditarPeriodos = new DevExpress.XtraBars.BarButtonItem();
            this.btGerirAulas = new DevExpress.XtraBars.BarButtonItem();
            this.btPorDia = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.btNovoUtilizador = new DevExpress.XtraBars.BarButtonItem();
            this.btAdministrar = new DevExpress.XtraBars.BarButtonItem();
            this.btNovaCaixa = new DevExpress.XtraBars.BarButtonItem();
            this.btGerirCaixas = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem2 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barUtilizador = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.btLicenciado = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.btCopiaDeSegurança = new DevExpress.XtraBars.BarButtonItem();
            this.btRestaurarBaseDeDados = new DevExpress.XtraBars.BarButtonItem();
            this.btLogotipo = new DevExpress.XtraBars.BarButtonItem();
            this.btAniversariantesEBD = new DevExpress.XtraBars.BarButtonItem();
            this.btAlterarChave = new DevExpress.XtraBars.BarButtonItem();
            this.btEnviarErros = new DevExpress.XtraBars.BarButtonItem();
            this.btLancarMovimento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.imageCollection32x32 = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbon_secretaria = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbon_tesouraria = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup27 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbon_escolaDominical = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbon_administracao = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgUtilizadores = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btChave = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup28 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.automaticUpdater1 = new wyDay.Controls.AutomaticUpdater();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16x16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32x32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.ExpandCollapseItem.AccessibleDescription = resources.GetString("ribbonControl1.ExpandCollapseItem.AccessibleDescription");
            this.ribbonControl1.ExpandCollapseItem.AccessibleName = resources.GetString("ribbonControl1.ExpandCollapseItem.AccessibleName");
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection16x16;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonItem1,
            this.barButtonItem2,
            this.bt_s_adicionar_membro,
            this.ribbonGalleryBarItem1,
            this.bt_s_gerir_membros,
            this.barButtonGroup1,
            this.barButtonGroup2,
            this.bt_s_criar_congregado,
            this.bt_s_gerir_congregado,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.bt_s_atribuir_cargo,
            this.bt_s_gestao_cargo,
            this.bt_s_gestao_agenda,
            this.bt_s_adicionar_cargo,
            this.bt_s_destituicao_cargo,
            this.btAniversariantes,
            this.barButtonItem20,
            this.bt_s_criar_crianca,
            this.bt_s_gerir_crianca,
            this.bt_lancar_entrada,
            this.barButtonItem5,
            this.barButtonItem4,
            this.barButtonItem6,
            this.bt_lancar_saida,
            this.bt_adicionar_categoria,
            this.bt_desactivar_categoria,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17,
            this.btFolhaCalculo,
            this.btLancamentoLista,
            this.barButtonItem3,
            this.barButtonItem7,
            this.btAdicionarTurma,
            this.btGerirTurma,
            this.btAdicionarMaterial,
            this.btGerirMaterial,
            this.btNovoPeriodo,
            this.btNovaAula,
            this.btAulasPorData,
            this.barEditItem2,
            this.btEditarPeriodos,
            this.btGerirAulas,
            this.btPorDia,
            this.barButtonItem13,
            this.btNovoUtilizador,
            this.btAdministrar,
            this.btNovaCaixa,
            this.btGerirCaixas,
            this.ribbonGalleryBarItem2,
            this.barLinkContainerItem1,
            this.barButtonItem18,
            this.barButtonItem19,
            this.barUtilizador,
            this.barButtonItem21,
            this.barStaticItem2,
            this.btLicenciado,
            this.barButtonItem22,
            this.btCopiaDeSegurança,
            this.btRestaurarBaseDeDados,
            this.btLogotipo,
            this.btAniversariantesEBD,
            this.btAlterarChave,
            this.btEnviarErros,
            this.btLancarMovimento,
            this.barButtonItem14,
            this.barMdiChildrenListItem1});
            this.ribbonControl1.LargeImages = this.imageCollection32x32;
            this.ribbonControl1.MaxItemId = 98;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbon_secretaria,
            this.ribbon_tesouraria,
            this.ribbon_escolaDominical,
            this.ribbon_administracao,
            this.ribbonPage6});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemLookUpEdit1});
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.barLinkContainerItem1);
            this.ribbonControl1.Click += new System.EventHandler(this.ribbonControl1_Click_1);
            // 
            // imageCollection16x16
            // 
            this.imageCollection16x16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16x16.ImageStream")));
            this.imageCollection16x16.Images.SetKeyName(0, "Calendar 2 Information.png");
            this.imageCollection16x16.Images.SetKeyName(1, "Portfolio Add.png");
            this.imageCollection16x16.Images.SetKeyName(2, "Portfolio Delete.png");
            this.imageCollection16x16.Images.SetKeyName(3, "Portfolio Delete.png");
            this.imageCollection16x16.Images.SetKeyName(4, "Portfolio Search.png");
            this.imageCollection16x16.Images.SetKeyName(5, "Portfolio Add.png");
            this.imageCollection16x16.Images.SetKeyName(6, "Portfolio Certificate.png");
            this.imageCollection16x16.Images.SetKeyName(7, "Employee Information.png");
            this.imageCollection16x16.Images.SetKeyName(8, "Contact Card Anonymous.png");
            this.imageCollection16x16.Images.SetKeyName(9, "Email Orange Certificate.png");
            this.imageCollection16x16.Images.SetKeyName(10, "Email Move Up.png");
            this.imageCollection16x16.Images.SetKeyName(11, "Trophy.png");
            this.imageCollection16x16.Images.SetKeyName(12, "Certificate.png");
            this.imageCollection16x16.Images.SetKeyName(13, "Cabinet Add.png");
            this.imageCollection16x16.Images.SetKeyName(14, "Cabinet Add.png");
            this.imageCollection16x16.Images.SetKeyName(15, "Cabinet Settings.png");
            this.imageCollection16x16.Images.SetKeyName(16, "Accounting.png");
            this.imageCollection16x16.Images.SetKeyName(17, "Job Calendar.png");
            this.imageCollection16x16.Images.SetKeyName(18, "Money.png");
            this.imageCollection16x16.Images.SetKeyName(19, "Hacker Add.png");
            this.imageCollection16x16.Images.SetKeyName(20, "Hacker Restrict.png");
            this.imageCollection16x16.Images.SetKeyName(21, "Briefcase Add.png");
            this.imageCollection16x16.Images.SetKeyName(22, "Briefcase Search.png");
            this.imageCollection16x16.Images.SetKeyName(23, "Calendar Month Add.png");
            this.imageCollection16x16.Images.SetKeyName(24, "Calendar Month Search.png");
            this.imageCollection16x16.Images.SetKeyName(25, "Study Add.png");
            this.imageCollection16x16.Images.SetKeyName(26, "Study Search.png");
            this.imageCollection16x16.Images.SetKeyName(27, "History Add.png");
            this.imageCollection16x16.Images.SetKeyName(28, "History Search.png");
            this.imageCollection16x16.Images.SetKeyName(29, "Reports Pie Chart.png");
            this.imageCollection16x16.Images.SetKeyName(30, "Reports Column Chart.png");
            this.imageCollection16x16.Images.SetKeyName(31, "Reports Area Chart.png");
            this.imageCollection16x16.Images.SetKeyName(32, "Software Box Vista Blue Move Right.png");
            this.imageCollection16x16.Images.SetKeyName(33, "Symbol White Delete.png");
            this.imageCollection16x16.Images.SetKeyName(34, "Database Move Up.png");
            this.imageCollection16x16.Images.SetKeyName(35, "Database Move Down.png");
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // bt_s_adicionar_membro
            // 
            resources.ApplyResources(this.bt_s_adicionar_membro, "bt_s_adicionar_membro");
            this.bt_s_adicionar_membro.Id = 3;
            this.bt_s_adicionar_membro.LargeImageIndex = 0;
            this.bt_s_adicionar_membro.Name = "bt_s_adicionar_membro";
            this.bt_s_adicionar_membro.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            resources.ApplyResources(toolTipTitleItem1, "toolTipTitleItem1");
            resources.ApplyResources(toolTipItem1, "toolTipItem1");
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.bt_s_adicionar_membro.SuperTip = superToolTip1;
            this.bt_s_adicionar_membro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_adicionar_membro_ItemClick);
            // 
            // ribbonGalleryBarItem1
            // 
            resources.ApplyResources(this.ribbonGalleryBarItem1, "ribbonGalleryBarItem1");
            this.ribbonGalleryBarItem1.Id = 6;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // bt_s_gerir_membros
            // 
            resources.ApplyResources(this.bt_s_gerir_membros, "bt_s_gerir_membros");
            this.bt_s_gerir_membros.Id = 4;
            this.bt_s_gerir_membros.LargeImageIndex = 1;
            this.bt_s_gerir_membros.Name = "bt_s_gerir_membros";
            resources.ApplyResources(toolTipTitleItem2, "toolTipTitleItem2");
            resources.ApplyResources(toolTipItem2, "toolTipItem2");
            toolTipItem2.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.bt_s_gerir_membros.SuperTip = superToolTip2;
            this.bt_s_gerir_membros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonGroup1
            // 
            resources.ApplyResources(this.barButtonGroup1, "barButtonGroup1");
            this.barButtonGroup1.Id = 7;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonGroup2
            // 
            resources.ApplyResources(this.barButtonGroup2, "barButtonGroup2");
            this.barButtonGroup2.Id = 8;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // bt_s_criar_congregado
            // 
            resources.ApplyResources(this.bt_s_criar_congregado, "bt_s_criar_congregado");
            this.bt_s_criar_congregado.Id = 9;
            this.bt_s_criar_congregado.LargeImageIndex = 2;
            this.bt_s_criar_congregado.Name = "bt_s_criar_congregado";
            resources.ApplyResources(toolTipTitleItem3, "toolTipTitleItem3");
            resources.ApplyResources(toolTipItem3, "toolTipItem3");
            toolTipItem3.LeftIndent = 6;
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.bt_s_criar_congregado.SuperTip = superToolTip3;
            this.bt_s_criar_congregado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // bt_s_gerir_congregado
            // 
            resources.ApplyResources(this.bt_s_gerir_congregado, "bt_s_gerir_congregado");
            this.bt_s_gerir_congregado.Id = 10;
            this.bt_s_gerir_congregado.LargeImageIndex = 3;
            this.bt_s_gerir_congregado.Name = "bt_s_gerir_congregado";
            resources.ApplyResources(toolTipTitleItem4, "toolTipTitleItem4");
            resources.ApplyResources(toolTipItem4, "toolTipItem4");
            toolTipItem4.LeftIndent = 6;
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.bt_s_gerir_congregado.SuperTip = superToolTip4;
            this.bt_s_gerir_congregado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem8
            // 
            resources.ApplyResources(this.barButtonItem8, "barButtonItem8");
            this.barButtonItem8.Id = 12;
            this.barButtonItem8.ImageIndex = 8;
            this.barButtonItem8.Name = "barButtonItem8";
            resources.ApplyResources(toolTipTitleItem5, "toolTipTitleItem5");
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonItem8.SuperTip = superToolTip5;
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem9
            // 
            resources.ApplyResources(this.barButtonItem9, "barButtonItem9");
            this.barButtonItem9.Id = 13;
            this.barButtonItem9.ImageIndex = 10;
            this.barButtonItem9.Name = "barButtonItem9";
            resources.ApplyResources(toolTipTitleItem6, "toolTipTitleItem6");
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonItem9.SuperTip = superToolTip6;
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barButtonItem10
            // 
            resources.ApplyResources(this.barButtonItem10, "barButtonItem10");
            this.barButtonItem10.Id = 14;
            this.barButtonItem10.ImageIndex = 9;
            this.barButtonItem10.Name = "barButtonItem10";
            resources.ApplyResources(toolTipTitleItem7, "toolTipTitleItem7");
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonItem10.SuperTip = superToolTip7;
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem11
            // 
            resources.ApplyResources(this.barButtonItem11, "barButtonItem11");
            this.barButtonItem11.Id = 15;
            this.barButtonItem11.ImageIndex = 11;
            this.barButtonItem11.Name = "barButtonItem11";
            resources.ApplyResources(toolTipTitleItem8, "toolTipTitleItem8");
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonItem11.SuperTip = superToolTip8;
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem12
            // 
            resources.ApplyResources(this.barButtonItem12, "barButtonItem12");
            this.barButtonItem12.Id = 16;
            this.barButtonItem12.ImageIndex = 12;
            this.barButtonItem12.Name = "barButtonItem12";
            resources.ApplyResources(toolTipTitleItem9, "toolTipTitleItem9");
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonItem12.SuperTip = superToolTip9;
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // bt_s_atribuir_cargo
            // 
            resources.ApplyResources(this.bt_s_atribuir_cargo, "bt_s_atribuir_cargo");
            this.bt_s_atribuir_cargo.Id = 18;
            this.bt_s_atribuir_cargo.ImageIndex = 6;
            this.bt_s_atribuir_cargo.Name = "bt_s_atribuir_cargo";
            resources.ApplyResources(toolTipTitleItem10, "toolTipTitleItem10");
            resources.ApplyResources(toolTipItem5, "toolTipItem5");
            toolTipItem5.LeftIndent = 6;
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem5);
            this.bt_s_atribuir_cargo.SuperTip = superToolTip10;
            this.bt_s_atribuir_cargo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // bt_s_gestao_cargo
            // 
            resources.ApplyResources(this.bt_s_gestao_cargo, "bt_s_gestao_cargo");
            this.bt_s_gestao_cargo.Id = 19;
            this.bt_s_gestao_cargo.LargeImageIndex = 7;
            this.bt_s_gestao_cargo.Name = "bt_s_gestao_cargo";
            resources.ApplyResources(toolTipTitleItem11, "toolTipTitleItem11");
            resources.ApplyResources(toolTipItem6, "toolTipItem6");
            toolTipItem6.LeftIndent = 6;
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem6);
            this.bt_s_gestao_cargo.SuperTip = superToolTip11;
            this.bt_s_gestao_cargo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // bt_s_gestao_agenda
            // 
            resources.ApplyResources(this.bt_s_gestao_agenda, "bt_s_gestao_agenda");
            this.bt_s_gestao_agenda.Id = 20;
            this.bt_s_gestao_agenda.LargeImageIndex = 6;
            this.bt_s_gestao_agenda.Name = "bt_s_gestao_agenda";
            resources.ApplyResources(toolTipTitleItem12, "toolTipTitleItem12");
            resources.ApplyResources(toolTipItem7, "toolTipItem7");
            toolTipItem7.LeftIndent = 6;
            resources.ApplyResources(toolTipTitleItem13, "toolTipTitleItem13");
            toolTipTitleItem13.LeftIndent = 6;
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem7);
            superToolTip12.Items.Add(toolTipTitleItem13);
            this.bt_s_gestao_agenda.SuperTip = superToolTip12;
            this.bt_s_gestao_agenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // bt_s_adicionar_cargo
            // 
            resources.ApplyResources(this.bt_s_adicionar_cargo, "bt_s_adicionar_cargo");
            this.bt_s_adicionar_cargo.Id = 21;
            this.bt_s_adicionar_cargo.ImageIndex = 5;
            this.bt_s_adicionar_cargo.Name = "bt_s_adicionar_cargo";
            resources.ApplyResources(toolTipTitleItem14, "toolTipTitleItem14");
            resources.ApplyResources(toolTipItem8, "toolTipItem8");
            toolTipItem8.LeftIndent = 6;
            resources.ApplyResources(toolTipTitleItem15, "toolTipTitleItem15");
            toolTipTitleItem15.LeftIndent = 6;
            superToolTip13.Items.Add(toolTipTitleItem14);
            superToolTip13.Items.Add(toolTipItem8);
            superToolTip13.Items.Add(toolTipTitleItem15);
            this.bt_s_adicionar_cargo.SuperTip = superToolTip13;
            this.bt_s_adicionar_cargo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // bt_s_destituicao_cargo
            // 
            resources.ApplyResources(this.bt_s_destituicao_cargo, "bt_s_destituicao_cargo");
            this.bt_s_destituicao_cargo.Id = 22;
            this.bt_s_destituicao_cargo.ImageIndex = 3;
            this.bt_s_destituicao_cargo.Name = "bt_s_destituicao_cargo";
            resources.ApplyResources(toolTipTitleItem16, "toolTipTitleItem16");
            resources.ApplyResources(toolTipItem9, "toolTipItem9");
            toolTipItem9.LeftIndent = 6;
            superToolTip14.Items.Add(toolTipTitleItem16);
            superToolTip14.Items.Add(toolTipItem9);
            this.bt_s_destituicao_cargo.SuperTip = superToolTip14;
            this.bt_s_destituicao_cargo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // btAniversariantes
            // 
            resources.ApplyResources(this.btAniversariantes, "btAniversariantes");
            this.btAniversariantes.Id = 23;
            this.btAniversariantes.ImageIndex = 0;
            this.btAniversariantes.Name = "btAniversariantes";
            resources.ApplyResources(toolTipTitleItem17, "toolTipTitleItem17");
            resources.ApplyResources(toolTipItem10, "toolTipItem10");
            toolTipItem10.LeftIndent = 6;
            superToolTip15.Items.Add(toolTipTitleItem17);
            superToolTip15.Items.Add(toolTipItem10);
            this.btAniversariantes.SuperTip = superToolTip15;
            this.btAniversariantes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAniversariantes_ItemClick);
            // 
            // barButtonItem20
            // 
            resources.ApplyResources(this.barButtonItem20, "barButtonItem20");
            this.barButtonItem20.Id = 25;
            this.barButtonItem20.ImageIndex = 7;
            this.barButtonItem20.Name = "barButtonItem20";
            resources.ApplyResources(toolTipTitleItem18, "toolTipTitleItem18");
            resources.ApplyResources(toolTipItem11, "toolTipItem11");
            toolTipItem11.LeftIndent = 6;
            superToolTip16.Items.Add(toolTipTitleItem18);
            superToolTip16.Items.Add(toolTipItem11);
            this.barButtonItem20.SuperTip = superToolTip16;
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            // 
            // bt_s_criar_crianca
            // 
            resources.ApplyResources(this.bt_s_criar_crianca, "bt_s_criar_crianca");
            this.bt_s_criar_crianca.Id = 27;
            this.bt_s_criar_crianca.LargeImageIndex = 26;
            this.bt_s_criar_crianca.Name = "bt_s_criar_crianca";
            resources.ApplyResources(toolTipTitleItem19, "toolTipTitleItem19");
            resources.ApplyResources(toolTipItem12, "toolTipItem12");
            toolTipItem12.LeftIndent = 6;
            superToolTip17.Items.Add(toolTipTitleItem19);
            superToolTip17.Items.Add(toolTipItem12);
            this.bt_s_criar_crianca.SuperTip = superToolTip17;
            this.bt_s_criar_crianca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // bt_s_gerir_crianca
            // 
            resources.ApplyResources(this.bt_s_gerir_crianca, "bt_s_gerir_crianca");
            this.bt_s_gerir_crianca.Id = 29;
            this.bt_s_gerir_crianca.LargeImageIndex = 27;
            this.bt_s_gerir_crianca.Name = "bt_s_gerir_crianca";
            resources.ApplyResources(toolTipTitleItem20, "toolTipTitleItem20");
            resources.ApplyResources(toolTipItem13, "toolTipItem13");
            toolTipItem13.LeftIndent = 6;
            superToolTip18.Items.Add(toolTipTitleItem20);
            superToolTip18.Items.Add(toolTipItem13);
            this.bt_s_gerir_crianca.SuperTip = superToolTip18;
            this.bt_s_gerir_crianca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_s_gerir_crianca_ItemClick);
            // 
            // bt_lancar_entrada
            // 
            resources.ApplyResources(this.bt_lancar_entrada, "bt_lancar_entrada");
            this.bt_lancar_entrada.Id = 35;
            this.bt_lancar_entrada.LargeImageIndex = 8;
            this.bt_lancar_entrada.Name = "bt_lancar_entrada";
            resources.ApplyResources(toolTipTitleItem21, "toolTipTitleItem21");
            resources.ApplyResources(toolTipItem14, "toolTipItem14");
            toolTipItem14.LeftIndent = 6;
            superToolTip19.Items.Add(toolTipTitleItem21);
            superToolTip19.Items.Add(toolTipItem14);
            this.bt_lancar_entrada.SuperTip = superToolTip19;
            this.bt_lancar_entrada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_lancar_entrada_ItemClick);
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 39;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 40;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 43;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // bt_lancar_saida
            // 
            resources.ApplyResources(this.bt_lancar_saida, "bt_lancar_saida");
            this.bt_lancar_saida.Id = 45;
            this.bt_lancar_saida.LargeImageIndex = 10;
            this.bt_lancar_saida.Name = "bt_lancar_saida";
            resources.ApplyResources(toolTipTitleItem22, "toolTipTitleItem22");
            resources.ApplyResources(toolTipItem15, "toolTipItem15");
            toolTipItem15.LeftIndent = 6;
            superToolTip20.Items.Add(toolTipTitleItem22);
            superToolTip20.Items.Add(toolTipItem15);
            this.bt_lancar_saida.SuperTip = superToolTip20;
            this.bt_lancar_saida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_lancar_saida_ItemClick);
            // 
            // bt_adicionar_categoria
            // 
            resources.ApplyResources(this.bt_adicionar_categoria, "bt_adicionar_categoria");
            this.bt_adicionar_categoria.Id = 46;
            this.bt_adicionar_categoria.ImageIndex = 14;
            this.bt_adicionar_categoria.Name = "bt_adicionar_categoria";
            resources.ApplyResources(toolTipTitleItem23, "toolTipTitleItem23");
            superToolTip21.Items.Add(toolTipTitleItem23);
            this.bt_adicionar_categoria.SuperTip = superToolTip21;
            this.bt_adicionar_categoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_adicionar_categoria_ItemClick);
            // 
            // bt_desactivar_categoria
            // 
            resources.ApplyResources(this.bt_desactivar_categoria, "bt_desactivar_categoria");
            this.bt_desactivar_categoria.Id = 47;
            this.bt_desactivar_categoria.ImageIndex = 15;
            this.bt_desactivar_categoria.Name = "bt_desactivar_categoria";
            resources.ApplyResources(toolTipTitleItem24, "toolTipTitleItem24");
            superToolTip22.Items.Add(toolTipTitleItem24);
            this.bt_desactivar_categoria.SuperTip = superToolTip22;
            this.bt_desactivar_categoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_desactivar_categoria_ItemClick);
            // 
            // barButtonItem15
            // 
            resources.ApplyResources(this.barButtonItem15, "barButtonItem15");
            this.barButtonItem15.Id = 48;
            this.barButtonItem15.ImageIndex = 16;
            this.barButtonItem15.Name = "barButtonItem15";
            resources.ApplyResources(toolTipTitleItem25, "toolTipTitleItem25");
            superToolTip23.Items.Add(toolTipTitleItem25);
            this.barButtonItem15.SuperTip = superToolTip23;
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick_1);
            // 
            // barButtonItem16
            // 
            resources.ApplyResources(this.barButtonItem16, "barButtonItem16");
            this.barButtonItem16.Id = 49;
            this.barButtonItem16.LargeImageIndex = 12;
            this.barButtonItem16.Name = "barButtonItem16";
            resources.ApplyResources(toolTipTitleItem26, "toolTipTitleItem26");
            superToolTip24.Items.Add(toolTipTitleItem26);
            this.barButtonItem16.SuperTip = superToolTip24;
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick_1);
            // 
            // barButtonItem17
            // 
            resources.ApplyResources(this.barButtonItem17, "barButtonItem17");
            this.barButtonItem17.Id = 50;
            this.barButtonItem17.LargeImageIndex = 13;
            this.barButtonItem17.Name = "barButtonItem17";
            resources.ApplyResources(toolTipTitleItem27, "toolTipTitleItem27");
            resources.ApplyResources(toolTipItem16, "toolTipItem16");
            toolTipItem16.LeftIndent = 6;
            superToolTip25.Items.Add(toolTipTitleItem27);
            superToolTip25.Items.Add(toolTipItem16);
            this.barButtonItem17.SuperTip = superToolTip25;
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick_1);
            // 
            // btFolhaCalculo
            // 
            resources.ApplyResources(this.btFolhaCalculo, "btFolhaCalculo");
            this.btFolhaCalculo.Id = 52;
            this.btFolhaCalculo.ImageIndex = 17;
            this.btFolhaCalculo.Name = "btFolhaCalculo";
            resources.ApplyResources(toolTipTitleItem28, "toolTipTitleItem28");
            superToolTip26.Items.Add(toolTipTitleItem28);
            this.btFolhaCalculo.SuperTip = superToolTip26;
            this.btFolhaCalculo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btFolhaCalculo_ItemClick);
            // 
            // btLancamentoLista
            // 
            resources.ApplyResources(this.btLancamentoLista, "btLancamentoLista");
            this.btLancamentoLista.Id = 53;
            this.btLancamentoLista.ImageIndex = 18;
            this.btLancamentoLista.Name = "btLancamentoLista";
            resources.ApplyResources(toolTipTitleItem29, "toolTipTitleItem29");
            superToolTip27.Items.Add(toolTipTitleItem29);
            this.btLancamentoLista.SuperTip = superToolTip27;
            this.btLancamentoLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btLancamentoLista_ItemClick);
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 54;
            this.barButtonItem3.LargeImageIndex = 14;
            this.barButtonItem3.Name = "barButtonItem3";
            resources.ApplyResources(toolTipItem17, "toolTipItem17");
            superToolTip28.Items.Add(toolTipItem17);
            this.barButtonItem3.SuperTip = superToolTip28;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 55;
            this.barButtonItem7.LargeImageIndex = 15;
            this.barButtonItem7.Name = "barButtonItem7";
            resources.ApplyResources(toolTipItem18, "toolTipItem18");
            superToolTip29.Items.Add(toolTipItem18);
            this.barButtonItem7.SuperTip = superToolTip29;
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // btAdicionarTurma
            // 
            resources.ApplyResources(this.btAdicionarTurma, "btAdicionarTurma");
            this.btAdicionarTurma.Id = 56;
            this.btAdicionarTurma.ImageIndex = 25;
            this.btAdicionarTurma.Name = "btAdicionarTurma";
            resources.ApplyResources(toolTipItem19, "toolTipItem19");
            superToolTip30.Items.Add(toolTipItem19);
            this.btAdicionarTurma.SuperTip = superToolTip30;
            this.btAdicionarTurma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAdicionarTurma_ItemClick);
            // 
            // btGerirTurma
            // 
            resources.ApplyResources(this.btGerirTurma, "btGerirTurma");
            this.btGerirTurma.Id = 57;
            this.btGerirTurma.ImageIndex = 26;
            this.btGerirTurma.Name = "btGerirTurma";
            resources.ApplyResources(toolTipItem20, "toolTipItem20");
            superToolTip31.Items.Add(toolTipItem20);
            this.btGerirTurma.SuperTip = superToolTip31;
            this.btGerirTurma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btGerirTurma_ItemClick);
            // 
            // btAdicionarMaterial
            // 
            resources.ApplyResources(this.btAdicionarMaterial, "btAdicionarMaterial");
            this.btAdicionarMaterial.Id = 58;
            this.btAdicionarMaterial.ImageIndex = 21;
            this.btAdicionarMaterial.Name = "btAdicionarMaterial";
            resources.ApplyResources(toolTipItem21, "toolTipItem21");
            superToolTip32.Items.Add(toolTipItem21);
            this.btAdicionarMaterial.SuperTip = superToolTip32;
            this.btAdicionarMaterial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAdicionarMaterial_ItemClick);
            // 
            // btGerirMaterial
            // 
            resources.ApplyResources(this.btGerirMaterial, "btGerirMaterial");
            this.btGerirMaterial.Id = 59;
            this.btGerirMaterial.ImageIndex = 22;
            this.btGerirMaterial.Name = "btGerirMaterial";
            resources.ApplyResources(toolTipItem22, "toolTipItem22");
            superToolTip33.Items.Add(toolTipItem22);
            this.btGerirMaterial.SuperTip = superToolTip33;
            this.btGerirMaterial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btGerirMaterial_ItemClick);
            // 
            // btNovoPeriodo
            // 
            resources.ApplyResources(this.btNovoPeriodo, "btNovoPeriodo");
            this.btNovoPeriodo.Id = 60;
            this.btNovoPeriodo.ImageIndex = 23;
            this.btNovoPeriodo.Name = "btNovoPeriodo";
            resources.ApplyResources(toolTipItem23, "toolTipItem23");
            superToolTip34.Items.Add(toolTipItem23);
            this.btNovoPeriodo.SuperTip = superToolTip34;
            this.btNovoPeriodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btNovoPeriodo_ItemClick);
            // 
            // btNovaAula
            // 
            resources.ApplyResources(this.btNovaAula, "btNovaAula");
            this.btNovaAula.Id = 61;
            this.btNovaAula.LargeImageIndex = 19;
            this.btNovaAula.Name = "btNovaAula";
            resources.ApplyResources(toolTipTitleItem30, "toolTipTitleItem30");
            superToolTip35.Items.Add(toolTipTitleItem30);
            this.btNovaAula.SuperTip = superToolTip35;
            this.btNovaAula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btNovaAula_ItemClick);
            // 
            // btAulasPorData
            // 
            resources.ApplyResources(this.btAulasPorData, "btAulasPorData");
            this.btAulasPorData.Id = 66;
            this.btAulasPorData.LargeImageIndex = 18;
            this.btAulasPorData.Name = "btAulasPorData";
            resources.ApplyResources(toolTipTitleItem31, "toolTipTitleItem31");
            superToolTip36.Items.Add(toolTipTitleItem31);
            this.btAulasPorData.SuperTip = superToolTip36;
            this.btAulasPorData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAulasPorData_ItemClick);
            // 
            // barEditItem2
            // 
            resources.ApplyResources(this.barEditItem2, "barEditItem2");
            this.barEditItem2.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem2.Id = 68;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // btEditarPeriodos
            // 
            resources.ApplyResources(this.btEditarPeriodos, "btEditarPeriodos");
            this.btEditarPeriodos.Id = 69;
            this.btEditarPeriodos.ImageIndex = 24;
            this.btEditarPeriodos.Name = "btEditarPeriodos";
            resources.ApplyResources(toolTipItem24, "toolTipItem24");
            superToolTip37.Items.Add(toolTipItem24);
            this.btEditarPeriodos.SuperTip = superToolTip37;
            this.btEditarPeriodos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btEditarPeriodos_ItemClick);
            // 
            // btGerirAulas
            // 
            resources.ApplyResources(this.btGerirAulas, "btGerirAulas");
            this.btGerirAulas.Id = 72;
            this.btGerirAulas.LargeImageIndex = 21;
            this.btGerirAulas.Name = "btGerirAulas";
            resources.ApplyResources(toolTipItem25, "toolTipItem25");
            superToolTip38.Items.Add(toolTipItem25);
            this.btGerirAulas.SuperTip = superToolTip38;
            this.btGerirAulas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btGerirAulas_ItemClick);
            // 
            // btPorDia
            // 
            resources.ApplyResources(this.btPorDia, "btPorDia");
            this.btPorDia.Id = 73;
            this.btPorDia.ImageIndex = 31;
            this.btPorDia.Name = "btPorDia";
            resources.ApplyResources(toolTipTitleItem32, "toolTipTitleItem32");
            superToolTip39.Items.Add(toolTipTitleItem32);
            this.btPorDia.SuperTip = superToolTip39;
            this.btPorDia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btPorDia_ItemClick);
            // 
            // barButtonItem13
            // 
            resources.ApplyResources(this.barButtonItem13, "barButtonItem13");
            this.barButtonItem13.Id = 74;
            this.barButtonItem13.ImageIndex = 30;
            this.barButtonItem13.Name = "barButtonItem13";
            resources.ApplyResources(toolTipTitleItem33, "toolTipTitleItem33");
            superToolTip40.Items.Add(toolTipTitleItem33);
            this.barButtonItem13.SuperTip = superToolTip40;
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // btNovoUtilizador
            // 
            resources.ApplyResources(this.btNovoUtilizador, "btNovoUtilizador");
            this.btNovoUtilizador.Id = 75;
            this.btNovoUtilizador.LargeImageIndex = 22;
            this.btNovoUtilizador.Name = "btNovoUtilizador";
            this.btNovoUtilizador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btNovoUtilizador_ItemClick);
            // 
            // btAdministrar
            // 
            resources.ApplyResources(this.btAdministrar, "btAdministrar");
            this.btAdministrar.Id = 76;
            this.btAdministrar.LargeImageIndex = 23;
            this.btAdministrar.Name = "btAdministrar";
            this.btAdministrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAdministrar_ItemClick);
            // 
            // btNovaCaixa
            // 
            resources.ApplyResources(this.btNovaCaixa, "btNovaCaixa");
            this.btNovaCaixa.Id = 77;
            this.btNovaCaixa.LargeImageIndex = 24;
            this.btNovaCaixa.Name = "btNovaCaixa";
            this.btNovaCaixa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btNovaCaixa_ItemClick);
            // 
            // btGerirCaixas
            // 
            resources.ApplyResources(this.btGerirCaixas, "btGerirCaixas");
            this.btGerirCaixas.Id = 78;
            this.btGerirCaixas.LargeImageIndex = 25;
            this.btGerirCaixas.Name = "btGerirCaixas";
            this.btGerirCaixas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btGerirCaixas_ItemClick);
            // 
            // ribbonGalleryBarItem2
            // 
            resources.ApplyResources(this.ribbonGalleryBarItem2, "ribbonGalleryBarItem2");
            this.ribbonGalleryBarItem2.Id = 80;
            this.ribbonGalleryBarItem2.Name = "ribbonGalleryBarItem2";
            // 
            // barLinkContainerItem1
            // 
            resources.ApplyResources(this.barLinkContainerItem1, "barLinkContainerItem1");
            this.barLinkContainerItem1.Id = 81;
            this.barLinkContainerItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19)});
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barButtonItem18
            // 
            resources.ApplyResources(this.barButtonItem18, "barButtonItem18");
            this.barButtonItem18.Id = 82;
            this.barButtonItem18.ImageIndex = 32;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            resources.ApplyResources(this.barButtonItem19, "barButtonItem19");
            this.barButtonItem19.Id = 83;
            this.barButtonItem19.ImageIndex = 33;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // barUtilizador
            // 
            resources.ApplyResources(this.barUtilizador, "barUtilizador");
            this.barUtilizador.Id = 84;
            this.barUtilizador.Name = "barUtilizador";
            this.barUtilizador.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem21
            // 
            resources.ApplyResources(this.barButtonItem21, "barButtonItem21");
            this.barButtonItem21.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem21.AllowAllUp = true;
            this.barButtonItem21.Id = 85;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick_1);
            // 
            // barStaticItem2
            // 
            resources.ApplyResources(this.barStaticItem2, "barStaticItem2");
            this.barStaticItem2.Id = 86;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btLicenciado
            // 
            resources.ApplyResources(this.btLicenciado, "btLicenciado");
            this.btLicenciado.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btLicenciado.Id = 87;
            this.btLicenciado.Name = "btLicenciado";
            this.btLicenciado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem22
            // 
            resources.ApplyResources(this.barButtonItem22, "barButtonItem22");
            this.barButtonItem22.Id = 88;
            this.barButtonItem22.LargeImageIndex = 29;
            this.barButtonItem22.Name = "barButtonItem22";
            resources.ApplyResources(toolTipTitleItem34, "toolTipTitleItem34");
            superToolTip41.Items.Add(toolTipTitleItem34);
            this.barButtonItem22.SuperTip = superToolTip41;
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
            // 
            // btCopiaDeSegurança
            // 
            resources.ApplyResources(this.btCopiaDeSegurança, "btCopiaDeSegurança");
            this.btCopiaDeSegurança.Id = 89;
            this.btCopiaDeSegurança.ImageIndex = 34;
            this.btCopiaDeSegurança.Name = "btCopiaDeSegurança";
            this.btCopiaDeSegurança.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btCopiaDeSegurança_ItemClick);
            // 
            // btRestaurarBaseDeDados
            // 
            resources.ApplyResources(this.btRestaurarBaseDeDados, "btRestaurarBaseDeDados");
            this.btRestaurarBaseDeDados.Id = 90;
            this.btRestaurarBaseDeDados.ImageIndex = 35;
            this.btRestaurarBaseDeDados.Name = "btRestaurarBaseDeDados";
            this.btRestaurarBaseDeDados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btRestaurarBaseDeDados_ItemClick);
            // 
            // btLogotipo
            // 
            resources.ApplyResources(this.btLogotipo, "btLogotipo");
            this.btLogotipo.Id = 91;
            this.btLogotipo.LargeImageIndex = 30;
            this.btLogotipo.Name = "btLogotipo";
            this.btLogotipo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btLogotipo_ItemClick);
            // 
            // btAniversariantesEBD
            // 
            resources.ApplyResources(this.btAniversariantesEBD, "btAniversariantesEBD");
            this.btAniversariantesEBD.Id = 92;
            this.btAniversariantesEBD.ImageIndex = 7;
            this.btAniversariantesEBD.Name = "btAniversariantesEBD";
            this.btAniversariantesEBD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAniversariantesEBD_ItemClick);
            // 
            // btAlterarChave
            // 
            resources.ApplyResources(this.btAlterarChave, "btAlterarChave");
            this.btAlterarChave.Id = 93;
            this.btAlterarChave.LargeImageIndex = 31;
            this.btAlterarChave.Name = "btAlterarChave";
            this.btAlterarChave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAlterarChave_ItemClick);
            // 
            // btEnviarErros
            // 
            resources.ApplyResources(this.btEnviarErros, "btEnviarErros");
            this.btEnviarErros.Id = 94;
            this.btEnviarErros.LargeImageIndex = 32;
            this.btEnviarErros.Name = "btEnviarErros";
            this.btEnviarErros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick_1);
            // 
            // btLancarMovimento
            // 
            resources.ApplyResources(this.btLancarMovimento, "btLancarMovimento");
            this.btLancarMovimento.Id = 95;
            this.btLancarMovimento.LargeImageIndex = 33;
            this.btLancarMovimento.Name = "btLancarMovimento";
            this.btLancarMovimento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btLancarMovimento_ItemClick);
            // 
            // barButtonItem14
            // 
            resources.ApplyResources(this.barButtonItem14, "barButtonItem14");
            this.barButtonItem14.Id = 96;
            this.barButtonItem14.LargeImageIndex = 34;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick_2);
            // 
            // barMdiChildrenListItem1
            // 
            resources.ApplyResources(this.barMdiChildrenListItem1, "barMdiChildrenListItem1");
            this.barMdiChildrenListItem1.Id = 97;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // imageCollection32x32
            // 
            resources.ApplyResources(this.imageCollection32x32, "imageCollection32x32");
            this.imageCollection32x32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection32x32.ImageStream")));
            this.imageCollection32x32.Images.SetKeyName(0, "Business Partners Black  Male Red Female Add.png");
            this.imageCollection32x32.Images.SetKeyName(1, "Business Partners Black  Male Red Female Search.png");
            this.imageCollection32x32.Images.SetKeyName(2, "Business Partners Black Male Blue Female Add.png");
            this.imageCollection32x32.Images.SetKeyName(3, "Business Partners Blue Female Blue Male Search.png");
            this.imageCollection32x32.Images.SetKeyName(4, "Business Meeting Black Male Blue Female Add.png");
            this.imageCollection32x32.Images.SetKeyName(5, "Business Meeting Black Male Blue Female Search.png");
            this.imageCollection32x32.Images.SetKeyName(6, "Calendar 1 Day.png");
            this.imageCollection32x32.Images.SetKeyName(7, "Portfolio Search.png");
            this.imageCollection32x32.Images.SetKeyName(8, "Money Add.png");
            this.imageCollection32x32.Images.SetKeyName(9, "Money Cancel.png");
            this.imageCollection32x32.Images.SetKeyName(10, "Money Restrict.png");
            this.imageCollection32x32.Images.SetKeyName(11, "Cabinet Settings.png");
            this.imageCollection32x32.Images.SetKeyName(12, "Invoice Date Add.png");
            this.imageCollection32x32.Images.SetKeyName(13, "Invoice Search.png");
            this.imageCollection32x32.Images.SetKeyName(14, "Hacker Add.png");
            this.imageCollection32x32.Images.SetKeyName(15, "Hacker Restrict.png");
            this.imageCollection32x32.Images.SetKeyName(16, "Clipboard Add.png");
            this.imageCollection32x32.Images.SetKeyName(17, "Clipboard Search.png");
            this.imageCollection32x32.Images.SetKeyName(18, "Clipboard.png");
            this.imageCollection32x32.Images.SetKeyName(19, "History Add.png");
            this.imageCollection32x32.Images.SetKeyName(20, "History.png");
            this.imageCollection32x32.Images.SetKeyName(21, "History Search.png");
            this.imageCollection32x32.Images.SetKeyName(22, "Business Man Black Add.png");
            this.imageCollection32x32.Images.SetKeyName(23, "Business Man Black Search.png");
            this.imageCollection32x32.Images.SetKeyName(24, "Backup Safe Add.png");
            this.imageCollection32x32.Images.SetKeyName(25, "Backup Safe Search.png");
            this.imageCollection32x32.Images.SetKeyName(26, "Baby Add.png");
            this.imageCollection32x32.Images.SetKeyName(27, "Baby Search.png");
            this.imageCollection32x32.Images.SetKeyName(28, "Statistics.png");
            this.imageCollection32x32.Images.SetKeyName(29, "Reports Line Chart.png");
            this.imageCollection32x32.Images.SetKeyName(30, "Insurance Card.png");
            this.imageCollection32x32.Images.SetKeyName(31, "Primary Security Key Refresh.png");
            this.imageCollection32x32.Images.SetKeyName(32, "Email Read Orange Warning.png");
            this.imageCollection32x32.Images.SetKeyName(33, "Cash Transfer Add.png");
            this.imageCollection32x32.Images.SetKeyName(34, "Server Download Refresh.png");
            // 
            // ribbon_secretaria
            // 
            this.ribbon_secretaria.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup8,
            this.ribbonPageGroup5,
            this.ribbonPageGroup7,
            this.ribbonPageGroup6,
            this.ribbonPageGroup4});
            this.ribbon_secretaria.Name = "ribbon_secretaria";
            resources.ApplyResources(this.ribbon_secretaria, "ribbon_secretaria");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bt_s_adicionar_membro);
            this.ribbonPageGroup1.ItemLinks.Add(this.bt_s_gerir_membros);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bt_s_criar_congregado);
            this.ribbonPageGroup2.ItemLinks.Add(this.bt_s_gerir_congregado);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.bt_s_criar_crianca);
            this.ribbonPageGroup8.ItemLinks.Add(this.bt_s_gerir_crianca);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            resources.ApplyResources(this.ribbonPageGroup8, "ribbonPageGroup8");
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.bt_s_gestao_cargo);
            this.ribbonPageGroup5.ItemLinks.Add(this.bt_s_adicionar_cargo);
            this.ribbonPageGroup5.ItemLinks.Add(this.bt_s_atribuir_cargo);
            this.ribbonPageGroup5.ItemLinks.Add(this.bt_s_destituicao_cargo);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.bt_s_gestao_agenda);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            resources.ApplyResources(this.ribbonPageGroup7, "ribbonPageGroup7");
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btAniversariantes);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem20);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem10);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem11);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            // 
            // ribbon_tesouraria
            // 
            this.ribbon_tesouraria.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9,
            this.ribbonPageGroup10,
            this.ribbonPageGroup27,
            this.ribbonPageGroup11,
            this.ribbonPageGroup12,
            this.ribbonPageGroup13,
            this.ribbonPageGroup22});
            this.ribbon_tesouraria.Name = "ribbon_tesouraria";
            resources.ApplyResources(this.ribbon_tesouraria, "ribbon_tesouraria");
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.bt_lancar_entrada);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            resources.ApplyResources(this.ribbonPageGroup9, "ribbonPageGroup9");
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.bt_lancar_saida);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            resources.ApplyResources(this.ribbonPageGroup10, "ribbonPageGroup10");
            // 
            // ribbonPageGroup27
            // 
            this.ribbonPageGroup27.ItemLinks.Add(this.btLancarMovimento);
            this.ribbonPageGroup27.Name = "ribbonPageGroup27";
            resources.ApplyResources(this.ribbonPageGroup27, "ribbonPageGroup27");
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.bt_adicionar_categoria);
            this.ribbonPageGroup11.ItemLinks.Add(this.bt_desactivar_categoria);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            resources.ApplyResources(this.ribbonPageGroup11, "ribbonPageGroup11");
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.barButtonItem15);
            this.ribbonPageGroup12.ItemLinks.Add(this.btFolhaCalculo);
            this.ribbonPageGroup12.ItemLinks.Add(this.btLancamentoLista);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            resources.ApplyResources(this.ribbonPageGroup12, "ribbonPageGroup12");
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem16);
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem17);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            resources.ApplyResources(this.ribbonPageGroup13, "ribbonPageGroup13");
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.barButtonItem22);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            resources.ApplyResources(this.ribbonPageGroup22, "ribbonPageGroup22");
            // 
            // ribbon_escolaDominical
            // 
            this.ribbon_escolaDominical.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup14,
            this.ribbonPageGroup17,
            this.ribbonPageGroup15,
            this.ribbonPageGroup19,
            this.ribbonPageGroup16,
            this.ribbonPageGroup18,
            this.ribbonPageGroup21});
            this.ribbon_escolaDominical.Name = "ribbon_escolaDominical";
            resources.ApplyResources(this.ribbon_escolaDominical, "ribbon_escolaDominical");
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            resources.ApplyResources(this.ribbonPageGroup14, "ribbonPageGroup14");
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.btAdicionarMaterial);
            this.ribbonPageGroup17.ItemLinks.Add(this.btGerirMaterial);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            resources.ApplyResources(this.ribbonPageGroup17, "ribbonPageGroup17");
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.btAdicionarTurma);
            this.ribbonPageGroup15.ItemLinks.Add(this.btGerirTurma);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            resources.ApplyResources(this.ribbonPageGroup15, "ribbonPageGroup15");
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.btNovoPeriodo);
            this.ribbonPageGroup19.ItemLinks.Add(this.btEditarPeriodos);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            resources.ApplyResources(this.ribbonPageGroup19, "ribbonPageGroup19");
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.btNovaAula);
            this.ribbonPageGroup16.ItemLinks.Add(this.btGerirAulas);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            resources.ApplyResources(this.ribbonPageGroup16, "ribbonPageGroup16");
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.btAulasPorData);
            this.ribbonPageGroup18.ItemLinks.Add(this.btAniversariantesEBD);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            resources.ApplyResources(this.ribbonPageGroup18, "ribbonPageGroup18");
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.btPorDia);
            this.ribbonPageGroup21.ItemLinks.Add(this.barButtonItem13);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            resources.ApplyResources(this.ribbonPageGroup21, "ribbonPageGroup21");
            // 
            // ribbon_administracao
            // 
            this.ribbon_administracao.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUtilizadores,
            this.ribbonPageGroup23,
            this.ribbonPageGroup24,
            this.ribbonPageGroup25,
            this.btChave});
            this.ribbon_administracao.Name = "ribbon_administracao";
            resources.ApplyResources(this.ribbon_administracao, "ribbon_administracao");
            // 
            // rpgUtilizadores
            // 
            this.rpgUtilizadores.ItemLinks.Add(this.btNovoUtilizador);
            this.rpgUtilizadores.ItemLinks.Add(this.btAdministrar);
            this.rpgUtilizadores.Name = "rpgUtilizadores";
            resources.ApplyResources(this.rpgUtilizadores, "rpgUtilizadores");
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.btNovaCaixa);
            this.ribbonPageGroup23.ItemLinks.Add(this.btGerirCaixas);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            resources.ApplyResources(this.ribbonPageGroup23, "ribbonPageGroup23");
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.btCopiaDeSegurança);
            this.ribbonPageGroup24.ItemLinks.Add(this.btRestaurarBaseDeDados);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            resources.ApplyResources(this.ribbonPageGroup24, "ribbonPageGroup24");
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.btLogotipo);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            resources.ApplyResources(this.ribbonPageGroup25, "ribbonPageGroup25");
            // 
            // btChave
            // 
            this.btChave.ItemLinks.Add(this.btAlterarChave);
            this.btChave.Name = "btChave";
            resources.ApplyResources(this.btChave, "btChave");
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup20,
            this.ribbonPageGroup26,
            this.ribbonPageGroup28});
            this.ribbonPage6.Name = "ribbonPage6";
            resources.ApplyResources(this.ribbonPage6, "ribbonPage6");
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.ribbonGalleryBarItem2);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            resources.ApplyResources(this.ribbonPageGroup20, "ribbonPageGroup20");
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.btEnviarErros);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            resources.ApplyResources(this.ribbonPageGroup26, "ribbonPageGroup26");
            // 
            // ribbonPageGroup28
            // 
            this.ribbonPageGroup28.ItemLinks.Add(this.barButtonItem14);
            this.ribbonPageGroup28.Name = "ribbonPageGroup28";
            resources.ApplyResources(this.ribbonPageGroup28, "ribbonPageGroup28");
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.Mask.EditMask");
            this.repositoryItemDateEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.Mask.MaskType")));
            this.repositoryItemDateEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleDescription");
            this.repositoryItemDateEdit1.VistaTimeProperties.AccessibleName = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.AccessibleName");
            this.repositoryItemDateEdit1.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.AutoHeight")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.AutoComplete")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.BeepOnError")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.Mask.EditMask");
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.MaskType")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.PlaceHolder")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.SaveLiteral")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt = resources.GetString("repositoryItemDateEdit1.VistaTimeProperties.NullValuePrompt");
            this.repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("repositoryItemDateEdit1.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            // 
            // ribbonStatusBar1
            // 
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.ItemLinks.Add(this.barUtilizador);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonItem21);
            this.ribbonStatusBar1.ItemLinks.Add(this.btLicenciado);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Money Twins";
            // 
            // galleryControl1
            // 
            resources.ApplyResources(this.galleryControl1, "galleryControl1");
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            this.galleryControl1.Name = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            resources.ApplyResources(this.galleryControlClient1, "galleryControlClient1");
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager1_SelectedPageChanged);
            this.xtraTabbedMdiManager1.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager1_PageRemoved);
            // 
            // automaticUpdater1
            // 
            resources.ApplyResources(this.automaticUpdater1, "automaticUpdater1");
            this.automaticUpdater1.ContainerForm = this;
            this.automaticUpdater1.GUID = "<AUTOMATIC_UPDATER_GUID>";
            this.automaticUpdater1.Name = "automaticUpdater1";
            this.automaticUpdater1.wyUpdateCommandline = null;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 30000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.automaticUpdater1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.galleryControl1);
            this.IsMdiContainer = true;
            this.Name = "main";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16x16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32x32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
