namespace ValsaVo.dialog
{
    partial class diaAddRelacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkEdit1 = new DevExpress.XtraEditors.RadioGroup();
            this.btPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.lbNome = new DevExpress.XtraEditors.LabelControl();
            this.lbtxtNome = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtProfissao = new DevExpress.XtraEditors.TextEdit();
            this.lbtxtProfissao = new DevExpress.XtraEditors.LabelControl();
            this.lueRelacao = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deDataNascimento = new DevExpress.XtraEditors.DateEdit();
            this.lbDataNascimento = new DevExpress.XtraEditors.LabelControl();
            this.cbSexo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btOk = new DevExpress.XtraBars.BarButtonItem();
            this.btCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRelacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataNascimento.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataNascimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSexo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = false;
            this.checkEdit1.Location = new System.Drawing.Point(12, 43);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.checkEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Congrega na igreja"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Não congrega na igreja")});
            this.checkEdit1.Size = new System.Drawing.Size(304, 25);
            this.checkEdit1.TabIndex = 2;
            this.checkEdit1.SelectedIndexChanged += new System.EventHandler(this.checkEdit1_SelectedIndexChanged);
            // 
            // btPesquisar
            // 
            this.btPesquisar.Location = new System.Drawing.Point(88, 78);
            this.btPesquisar.Name = "btPesquisar";
            this.btPesquisar.Size = new System.Drawing.Size(129, 23);
            this.btPesquisar.TabIndex = 3;
            this.btPesquisar.Text = "Pesquisar Pessoa";
            this.btPesquisar.Visible = false;
            this.btPesquisar.Click += new System.EventHandler(this.btPesquisar_Click);
            // 
            // lbNome
            // 
            this.lbNome.Location = new System.Drawing.Point(70, 110);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(0, 13);
            this.lbNome.TabIndex = 4;
            // 
            // lbtxtNome
            // 
            this.lbtxtNome.Location = new System.Drawing.Point(12, 110);
            this.lbtxtNome.Name = "lbtxtNome";
            this.lbtxtNome.Size = new System.Drawing.Size(31, 13);
            this.lbtxtNome.TabIndex = 5;
            this.lbtxtNome.Text = "Nome:";
            this.lbtxtNome.Visible = false;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(61, 107);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(255, 20);
            this.txtNome.TabIndex = 6;
            this.txtNome.Visible = false;
            this.txtNome.EditValueChanged += new System.EventHandler(this.txtNome_EditValueChanged);
            // 
            // txtProfissao
            // 
            this.txtProfissao.Location = new System.Drawing.Point(61, 161);
            this.txtProfissao.Name = "txtProfissao";
            this.txtProfissao.Size = new System.Drawing.Size(255, 20);
            this.txtProfissao.TabIndex = 8;
            this.txtProfissao.Visible = false;
            // 
            // lbtxtProfissao
            // 
            this.lbtxtProfissao.Location = new System.Drawing.Point(13, 164);
            this.lbtxtProfissao.Name = "lbtxtProfissao";
            this.lbtxtProfissao.Size = new System.Drawing.Size(48, 13);
            this.lbtxtProfissao.TabIndex = 7;
            this.lbtxtProfissao.Text = "Profissão:";
            this.lbtxtProfissao.Visible = false;
            // 
            // lueRelacao
            // 
            this.lueRelacao.Location = new System.Drawing.Point(124, 13);
            this.lueRelacao.Name = "lueRelacao";
            this.lueRelacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRelacao.Size = new System.Drawing.Size(192, 20);
            this.lueRelacao.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Tipo de relação:";
            // 
            // deDataNascimento
            // 
            this.deDataNascimento.EditValue = null;
            this.deDataNascimento.Location = new System.Drawing.Point(124, 188);
            this.deDataNascimento.Name = "deDataNascimento";
            this.deDataNascimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataNascimento.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDataNascimento.Size = new System.Drawing.Size(191, 20);
            this.deDataNascimento.TabIndex = 11;
            this.deDataNascimento.Visible = false;
            // 
            // lbDataNascimento
            // 
            this.lbDataNascimento.Location = new System.Drawing.Point(12, 191);
            this.lbDataNascimento.Name = "lbDataNascimento";
            this.lbDataNascimento.Size = new System.Drawing.Size(100, 13);
            this.lbDataNascimento.TabIndex = 12;
            this.lbDataNascimento.Text = "Data de Nascimento:";
            this.lbDataNascimento.Visible = false;
            // 
            // cbSexo
            // 
            this.cbSexo.Location = new System.Drawing.Point(61, 133);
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
            this.cbSexo.Size = new System.Drawing.Size(254, 20);
            this.cbSexo.TabIndex = 26;
            this.cbSexo.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 136);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "Sexo:";
            this.labelControl2.Visible = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btOk,
            this.btCancelar});
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btOk),
            new DevExpress.XtraBars.LinkPersistInfo(this.btCancelar)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // btOk
            // 
            this.btOk.Caption = "Validar";
            this.btOk.Id = 0;
            this.btOk.Name = "btOk";
            this.btOk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btCancelar
            // 
            this.btCancelar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btCancelar.Caption = "Cancelar";
            this.btCancelar.Id = 1;
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btCancelar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(335, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 234);
            this.barDockControlBottom.Size = new System.Drawing.Size(335, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 234);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(335, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 234);
            // 
            // diaAddRelacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 258);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cbSexo);
            this.Controls.Add(this.lbDataNascimento);
            this.Controls.Add(this.deDataNascimento);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueRelacao);
            this.Controls.Add(this.txtProfissao);
            this.Controls.Add(this.lbtxtProfissao);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lbtxtNome);
            this.Controls.Add(this.lbNome);
            this.Controls.Add(this.btPesquisar);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "diaAddRelacao";
            this.Text = "Adicionar Relação";
            this.Load += new System.EventHandler(this.diaAddRelacao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRelacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataNascimento.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataNascimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSexo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup checkEdit1;
        private DevExpress.XtraEditors.SimpleButton btPesquisar;
        private DevExpress.XtraEditors.LabelControl lbNome;
        private DevExpress.XtraEditors.LabelControl lbtxtNome;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtProfissao;
        private DevExpress.XtraEditors.LabelControl lbtxtProfissao;
        private DevExpress.XtraEditors.LookUpEdit lueRelacao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deDataNascimento;
        private DevExpress.XtraEditors.LabelControl lbDataNascimento;
        private DevExpress.XtraEditors.ComboBoxEdit cbSexo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem btOk;
        private DevExpress.XtraBars.BarButtonItem btCancelar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

    }
}
