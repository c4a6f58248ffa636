namespace ValsaVo.tesouraria
{
    partial class LancarEntrada
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbAcao = new DevExpress.XtraNavBar.NavBarGroup();
            this.btGravar = new DevExpress.XtraNavBar.NavBarItem();
            this.nbImprimir = new DevExpress.XtraNavBar.NavBarGroup();
            this.btNotaInterna = new DevExpress.XtraNavBar.NavBarItem();
            this.lueMetodoPagamento = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.deData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.lueCategoria = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtLancamento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueCaixa = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.luePessoas = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMetodoPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLancamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.lueMetodoPagamento);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl8);
            this.splitContainerControl1.Panel2.Controls.Add(this.deData);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl7);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl6);
            this.splitContainerControl1.Panel2.Controls.Add(this.btPesquisar);
            this.splitContainerControl1.Panel2.Controls.Add(this.lueCategoria);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl5);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtLancamento);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl4);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtValor);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.lueCaixa);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtDescricao);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.luePessoas);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(597, 486);
            this.splitContainerControl1.SplitterPosition = 123;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbAcao;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbAcao,
            this.nbImprimir});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btGravar,
            this.btNotaInterna});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 123;
            this.navBarControl1.Size = new System.Drawing.Size(123, 486);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // nbAcao
            // 
            this.nbAcao.Caption = "Ação";
            this.nbAcao.Expanded = true;
            this.nbAcao.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.nbAcao.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btGravar)});
            this.nbAcao.Name = "nbAcao";
            // 
            // btGravar
            // 
            this.btGravar.Caption = "Gravar";
            this.btGravar.LargeImage = global::ValsaVo.Properties.Resources.Save;
            this.btGravar.Name = "btGravar";
            this.btGravar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btGravar_LinkClicked);
            // 
            // nbImprimir
            // 
            this.nbImprimir.Caption = "Imprimir";
            this.nbImprimir.Expanded = true;
            this.nbImprimir.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.nbImprimir.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btNotaInterna)});
            this.nbImprimir.Name = "nbImprimir";
            // 
            // btNotaInterna
            // 
            this.btNotaInterna.Caption = "Nota Interna";
            this.btNotaInterna.LargeImage = global::ValsaVo.Properties.Resources.Printer;
            this.btNotaInterna.Name = "btNotaInterna";
            this.btNotaInterna.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btNotaInterna_LinkClicked);
            // 
            // lueMetodoPagamento
            // 
            this.lueMetodoPagamento.Location = new System.Drawing.Point(89, 213);
            this.lueMetodoPagamento.Name = "lueMetodoPagamento";
            this.lueMetodoPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMetodoPagamento.Size = new System.Drawing.Size(141, 20);
            this.lueMetodoPagamento.TabIndex = 16;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 216);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(75, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Pagamento em:";
            // 
            // deData
            // 
            this.deData.EditValue = null;
            this.deData.Location = new System.Drawing.Point(284, 179);
            this.deData.Name = "deData";
            this.deData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deData.Size = new System.Drawing.Size(171, 20);
            this.deData.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(251, 182);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(27, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Data:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 252);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Associar a pessoa:";
            this.labelControl6.ToolTip = "Para puder imprimir um recibo, deverá associar o valor de entrada a uma pessoa.";
            // 
            // btPesquisar
            // 
            this.btPesquisar.Location = new System.Drawing.Point(381, 105);
            this.btPesquisar.Name = "btPesquisar";
            this.btPesquisar.Size = new System.Drawing.Size(75, 23);
            this.btPesquisar.TabIndex = 10;
            this.btPesquisar.Text = "Pesquisar";
            this.btPesquisar.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lueCategoria
            // 
            this.lueCategoria.Location = new System.Drawing.Point(89, 108);
            this.lueCategoria.Name = "lueCategoria";
            this.lueCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCategoria.Size = new System.Drawing.Size(286, 20);
            this.lueCategoria.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 111);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Categoria:";
            // 
            // txtLancamento
            // 
            this.txtLancamento.Enabled = false;
            this.txtLancamento.Location = new System.Drawing.Point(89, 3);
            this.txtLancamento.Name = "txtLancamento";
            this.txtLancamento.Size = new System.Drawing.Size(95, 20);
            this.txtLancamento.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(77, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Nº Lançamento:";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(89, 179);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Mask.BeepOnError = true;
            this.txtValor.Properties.Mask.EditMask = "c";
            this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValor.Size = new System.Drawing.Size(141, 20);
            this.txtValor.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 182);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Valor:";
            // 
            // lueCaixa
            // 
            this.lueCaixa.Location = new System.Drawing.Point(89, 51);
            this.lueCaixa.Name = "lueCaixa";
            this.lueCaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCaixa.Size = new System.Drawing.Size(366, 20);
            this.lueCaixa.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Caixa:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(89, 142);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(366, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 145);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Descrição:";
            // 
            // luePessoas
            // 
            this.luePessoas.Location = new System.Drawing.Point(104, 249);
            this.luePessoas.Name = "luePessoas";
            this.luePessoas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePessoas.Properties.NullValuePrompt = "Não associado";
            this.luePessoas.Properties.View = this.searchLookUpEdit1View;
            this.luePessoas.Size = new System.Drawing.Size(351, 20);
            this.luePessoas.TabIndex = 12;
            this.luePessoas.ToolTip = "Para puder imprimir um recibo, deverá associar o valor de entrada a uma pessoa.";
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // LancarEntrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 486);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "LancarEntrada";
            this.Text = "Lançar Entrada";
            this.Load += new System.EventHandler(this.LancarEntrada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMetodoPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLancamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup nbAcao;
        private DevExpress.XtraNavBar.NavBarItem btGravar;
        private DevExpress.XtraNavBar.NavBarGroup nbImprimir;
        private DevExpress.XtraNavBar.NavBarItem btNotaInterna;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btPesquisar;
        private DevExpress.XtraEditors.LookUpEdit lueCategoria;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtLancamento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lueCaixa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit luePessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.DateEdit deData;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit lueMetodoPagamento;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
