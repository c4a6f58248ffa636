namespace ValsaVo.tesouraria
{
    partial class LancarMovimento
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
            if (disposing && mono != null)
                mono.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            nbAcao = new DevExpress.XtraNavBar.NavBarGroup();
            btGravar = new DevExpress.XtraNavBar.NavBarItem();
            nbImprimir = new DevExpress.XtraNavBar.NavBarGroup();
            btNotaInterna = new DevExpress.XtraNavBar.NavBarItem();
            lueMetodoPagamento = new DevExpress.XtraEditors.LookUpEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            deData = new DevExpress.XtraEditors.DateEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            lueCategoria = new DevExpress.XtraEditors.LookUpEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtLancamento = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtValor = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lueCaixa = new DevExpress.XtraEditors.LookUpEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueMetodoPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(deData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtLancamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueCaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescricao.Properties)).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(navBarControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(lueMetodoPagamento);
            splitContainerControl1.Panel2.Controls.Add(labelControl8);
            splitContainerControl1.Panel2.Controls.Add(deData);
            splitContainerControl1.Panel2.Controls.Add(labelControl7);
            splitContainerControl1.Panel2.Controls.Add(simpleButton1);
            splitContainerControl1.Panel2.Controls.Add(lueCategoria);
            splitContainerControl1.Panel2.Controls.Add(labelControl5);
            splitContainerControl1.Panel2.Controls.Add(txtLancamento);
            splitContainerControl1.Panel2.Controls.Add(labelControl4);
            splitContainerControl1.Panel2.Controls.Add(txtValor);
            splitContainerControl1.Panel2.Controls.Add(labelControl3);
            splitContainerControl1.Panel2.Controls.Add(lueCaixa);
            splitContainerControl1.Panel2.Controls.Add(labelControl2);
            splitContainerControl1.Panel2.Controls.Add(txtDescricao);
            splitContainerControl1.Panel2.Controls.Add(labelControl1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(597, 486);
            splitContainerControl1.SplitterPosition = 123;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            navBarControl1.ActiveGroup = nbAcao;
            navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { nbAcao, nbImprimir });
            navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] { btGravar, btNotaInterna });
            navBarControl1.Location = new System.Drawing.Point(0, 0);
            navBarControl1.Name = "navBarControl1";
            navBarControl1.OptionsNavPane.ExpandedWidth = 123;
            navBarControl1.Size = new System.Drawing.Size(123, 486);
            navBarControl1.TabIndex = 0;
            navBarControl1.Text = "navBarControl1";
            // 
            // nbAcao
            // 
            nbAcao.Caption = "Ação";
            nbAcao.Expanded = true;
            nbAcao.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            nbAcao.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(btGravar) });
            nbAcao.Name = "nbAcao";
            // 
            // btGravar
            // 
            btGravar.Caption = "Gravar";
            btGravar.LargeImage = Properties.Resources.Save;
            btGravar.Name = "btGravar";
            btGravar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(btGravar_LinkClicked);
            // 
            // nbImprimir
            // 
            nbImprimir.Caption = "Imprimir";
            nbImprimir.Expanded = true;
            nbImprimir.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            nbImprimir.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(btNotaInterna) });
            nbImprimir.Name = "nbImprimir";
            // 
            // btNotaInterna
            // 
            btNotaInterna.Caption = "Nota Interna";
            btNotaInterna.LargeImage = Properties.Resources.Printer;
            btNotaInterna.Name = "btNotaInterna";
            btNotaInterna.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(btNotaInterna_LinkClicked);
            // 
            // lueMetodoPagamento
            // 
            lueMetodoPagamento.Location = new System.Drawing.Point(89, 177);
            lueMetodoPagamento.Name = "lueMetodoPagamento";
            lueMetodoPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueMetodoPagamento.Size = new System.Drawing.Size(141, 20);
            lueMetodoPagamento.TabIndex = 18;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(7, 180);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(73, 13);
            labelControl8.TabIndex = 17;
            labelControl8.Text = "Movimento em:";
            // 
            // deData
            // 
            deData.EditValue = null;
            deData.Location = new System.Drawing.Point(284, 212);
            deData.Name = "deData";
            deData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            deData.Size = new System.Drawing.Size(171, 20);
            deData.TabIndex = 14;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(251, 215);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(27, 13);
            labelControl7.TabIndex = 13;
            labelControl7.Text = "Data:";
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(381, 105);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(75, 23);
            simpleButton1.TabIndex = 10;
            simpleButton1.Text = "Pesquisar";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            // 
            // lueCategoria
            // 
            lueCategoria.Location = new System.Drawing.Point(89, 108);
            lueCategoria.Name = "lueCategoria";
            lueCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueCategoria.Size = new System.Drawing.Size(286, 20);
            lueCategoria.TabIndex = 9;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(7, 111);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(51, 13);
            labelControl5.TabIndex = 8;
            labelControl5.Text = "Categoria:";
            // 
            // txtLancamento
            // 
            txtLancamento.Enabled = false;
            txtLancamento.Location = new System.Drawing.Point(89, 3);
            txtLancamento.Name = "txtLancamento";
            txtLancamento.Size = new System.Drawing.Size(95, 20);
            txtLancamento.TabIndex = 7;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(7, 6);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(77, 13);
            labelControl4.TabIndex = 6;
            labelControl4.Text = "Nº Lançamento:";
            // 
            // txtValor
            // 
            txtValor.Location = new System.Drawing.Point(89, 212);
            txtValor.Name = "txtValor";
            txtValor.Properties.Mask.BeepOnError = true;
            txtValor.Properties.Mask.EditMask = "c";
            txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtValor.Size = new System.Drawing.Size(141, 20);
            txtValor.TabIndex = 5;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(7, 215);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(28, 13);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "Valor:";
            // 
            // lueCaixa
            // 
            lueCaixa.Location = new System.Drawing.Point(89, 51);
            lueCaixa.Name = "lueCaixa";
            lueCaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueCaixa.Size = new System.Drawing.Size(366, 20);
            lueCaixa.TabIndex = 3;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(7, 54);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(31, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Caixa:";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new System.Drawing.Point(89, 142);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(366, 20);
            txtDescricao.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(7, 145);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(50, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Descrição:";
            // 
            // LancarMovimento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(597, 486);
            Controls.Add(splitContainerControl1);
            Name = "LancarMovimento";
            Text = "Lançar Movimento";
            Load += new System.EventHandler(LancarMovimento_Load);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueMetodoPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtLancamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueCaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescricao.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueCaixa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtLancamento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LookUpEdit lueCategoria;
        private DevExpress.XtraNavBar.NavBarGroup nbAcao;
        private DevExpress.XtraNavBar.NavBarItem btGravar;
        private DevExpress.XtraNavBar.NavBarGroup nbImprimir;
        private DevExpress.XtraNavBar.NavBarItem btNotaInterna;
        private DevExpress.XtraEditors.DateEdit deData;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit lueMetodoPagamento;
        private DevExpress.XtraEditors.LabelControl labelControl8;

    }
}
