/*
 * Edits one record of the cargos table, holding a title and two free-text fields, or creates a new
 * one. The id field drives everything: -1 means unsaved, and any other value names an existing
 * row. Load fills the fields for an existing row or hides printing for a new one. Save inserts or
 * updates depending on id. After a successful insert, id holds the new row's key, so later saves
 * update it and printing is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using ValsaVo.classes.utils;
using Print.secretaria;
using ValsaVo.Properties;

namespace ValsaVo.secretaria {
    public class Cargo : XtraForm {
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarItem btGravar;
        private NavBarGroup navBarGroup2;
        private NavBarItem btImprimir;
        private MemoEdit memObs;
        private MemoEdit memFuncoes;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private TextEdit txtCargo;
        private LabelControl labelControl1;
        private IContainer components = null;

        /// <summary>
        /// Stays null until Load opens a row or the first save, hence the null check in Dispose.
        /// </summary>
        monoEntities mono;
        /// <summary>
        /// Set by the id constructor or by gravar_novo after an insert; once set, saves take the
        /// update path.
        /// </summary>
        int id = -1;

        public Cargo() {
            InitializeComponent();
        }

        public Cargo(int _id) {
            InitializeComponent();
            id = _id;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            if (disposing && mono != null)
                mono.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Cargo));
            this.splitContainerControl1 = new SplitContainerControl();
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.btGravar = new NavBarItem();
            this.navBarGroup2 = new NavBarGroup();
            this.btImprimir = new NavBarItem();
            this.memFuncoes = new MemoEdit();
            this.memObs = new MemoEdit();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.txtCargo = new TextEdit();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((ISupportInitialize)(this.memFuncoes.Properties)).BeginInit();
            ((ISupportInitialize)(this.memObs.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtCargo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.Panel2.Controls.Add(this.memFuncoes);
            this.splitContainerControl1.Panel2.Controls.Add(this.memObs);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtCargo);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.SplitterPosition = 149;
            // 
            // navBarControl1
            // 
            resources.ApplyResources(this.navBarControl1, "navBarControl1");
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 });
            this.navBarControl1.Items.AddRange(new NavBarItem[] { this.btGravar, this.btImprimir });
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            // 
            // navBarGroup1
            // 
            resources.ApplyResources(this.navBarGroup1, "navBarGroup1");
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupStyle = NavBarGroupStyle.LargeIconsText;
            this.navBarGroup1.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(this.btGravar) });
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btGravar
            // 
            resources.ApplyResources(this.btGravar, "btGravar");
            this.btGravar.LargeImage = Resources.Save;
            this.btGravar.Name = "btGravar";
            this.btGravar.LinkClicked += new NavBarLinkEventHandler(this.btGravar_LinkClicked);
            // 
            // navBarGroup2
            // 
            resources.ApplyResources(this.navBarGroup2, "navBarGroup2");
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupStyle = NavBarGroupStyle.LargeIconsText;
            this.navBarGroup2.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(this.btImprimir) });
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // btImprimir
            // 
            resources.ApplyResources(this.btImprimir, "btImprimir");
            this.btImprimir.LargeImage = Resources.Printer;
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.LinkClicked += new NavBarLinkEventHandler(this.btImprimir_LinkClicked);
            // 
            // memFuncoes
            // 
            resources.ApplyResources(this.memFuncoes, "memFuncoes");
            this.memFuncoes.Name = "memFuncoes";
            this.memFuncoes.Properties.AccessibleDescription = resources.GetString("memFuncoes.Properties.AccessibleDescription");
            this.memFuncoes.Properties.AccessibleName = resources.GetString("memFuncoes.Properties.AccessibleName");
            this.memFuncoes.Properties.NullValuePrompt = resources.GetString("memFuncoes.Properties.NullValuePrompt");
            this.memFuncoes.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memFuncoes.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // memObs
            // 
            resources.ApplyResources(this.memObs, "memObs");
            this.memObs.Name = "memObs";
            this.memObs.Properties.AccessibleDescription = resources.GetString("memObs.Properties.AccessibleDescription");
            this.memObs.Properties.AccessibleName = resources.GetString("memObs.Properties.AccessibleName");
            this.memObs.Properties.NullValuePrompt = resources.GetString("memObs.Properties.NullValuePrompt");
            this.memObs.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memObs.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txtCargo
            // 
            resources.ApplyResources(this.txtCargo, "txtCargo");
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Properties.AccessibleDescription = resources.GetString("txtCargo.Properties.AccessibleDescription");
            this.txtCargo.Properties.AccessibleName = resources.GetString("txtCargo.Properties.AccessibleName");
            this.txtCargo.Properties.AutoHeight = ((bool)(resources.GetObject("txtCargo.Properties.AutoHeight")));
            this.txtCargo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtCargo.Properties.Mask.AutoComplete")));
            this.txtCargo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtCargo.Properties.Mask.BeepOnError")));
            this.txtCargo.Properties.Mask.EditMask = resources.GetString("txtCargo.Properties.Mask.EditMask");
            this.txtCargo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtCargo.Properties.Mask.IgnoreMaskBlank")));
            this.txtCargo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtCargo.Properties.Mask.MaskType")));
            this.txtCargo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtCargo.Properties.Mask.PlaceHolder")));
            this.txtCargo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtCargo.Properties.Mask.SaveLiteral")));
            this.txtCargo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtCargo.Properties.Mask.ShowPlaceHolders")));
            this.txtCargo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCargo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtCargo.Properties.NullValuePrompt = resources.GetString("txtCargo.Properties.NullValuePrompt");
            this.txtCargo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtCargo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // Cargo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "Cargo";
            this.Load += new EventHandler(this.cargo_Load);
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.navBarControl1)).EndInit();
            ((ISupportInitialize)(this.memFuncoes.Properties)).EndInit();
            ((ISupportInitialize)(this.memObs.Properties)).EndInit();
            ((ISupportInitialize)(this.txtCargo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private void cargo_Load(object sender, EventArgs e) {
            if (id < 0) {
                btImprimir.Visible = false;
            } else {
                mono = new monoEntities();
                // First throws InvalidOperationException if no row has this id, so Load fails for
                // a missing record.
                var cargo = (from ca in mono.cargos
                             where (ca.id == id)
                             select ca).First();

                // preencher textbox
                txtCargo.Text = cargo.cargo1;
                memFuncoes.Text = cargo.funcao;
                memObs.Text = cargo.observacao;
            }
        }

        private void btGravar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            // A new context on each click, so the edit path reloads the row from the database and
            // ignores anything left in the context from load. The one it replaces is released.
            if (mono != null)
                mono.Dispose();
            mono = new monoEntities();
            DialogResult result;
            int qtd_cargos;

            // gravar novo cargo
            if (id < 0) {
                // verificar se cargo já está na base de dados
                qtd_cargos = (from c in mono.cargos
                              where c.cargo1 == this.txtCargo.Text
                              select c).Count();

                // A duplicate title is only a warning: Yes inserts another row with the same
                // title, No saves nothing.
                if (qtd_cargos > 0) {
                    result = MessageBox.Show("Cargo ja existente. Pretende gravar na mesma?", "Cargo existente", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes) {
                        gravar_novo();
                        // id stays -1 when gravar_novo catches an error before assigning it, so
                        // printing shows only after a real insert.
                        btImprimir.Visible = id > -1;
                    }
                } else {
                    gravar_novo();
                    btImprimir.Visible = id > -1;
                }
            } 
            // editar existente
            else {
                Mensagembox erro = new Mensagembox();
                try {
                    // The row is read through the fresh context created above, so the update is
                    // applied to its current database state.
                    var cargo = (from ca in mono.cargos
                                 where (ca.id == id)
                                 select ca).First();

                    // preencher textbox
                    cargo.cargo1 = this.txtCargo.Text;
                    cargo.funcao = this.memFuncoes.Text;
                    cargo.observacao = this.memObs.Text;

                    // gravar na base de dados
                    mono.SaveChanges();

                    // avisar utilizador
                    erro.GravadoSucesso();
                }
                catch (Exception ef) {
                    erro.Erro(ef);
                }
            }
        }


        /// <summary>
        /// Relies on btGravar_LinkClicked having just created mono; no context of its own is
        /// opened.
        /// </summary>
        private void gravar_novo() {
            Mensagembox erro = new Mensagembox();
            try {
                // criar novo cargo
                cargo novo_cargo = new cargo();

                // preencher textbox
                novo_cargo.cargo1 = this.txtCargo.Text;
                novo_cargo.funcao = this.memFuncoes.Text;
                novo_cargo.observacao = this.memObs.Text;
                // New records always start active.
                novo_cargo.activo = true;

                // gravar na base de dados
                mono.AddTocargos(novo_cargo);
                // The key is read only after SaveChanges has run the insert; if saving throws, id
                // keeps its previous value.
                mono.SaveChanges();

                // obter o ultimo id
                this.id = novo_cargo.id;

                // avisar utilizador
                erro.GravadoSucesso();
            }
            catch (Exception ef) {
                erro.Erro(ef);
            }
        }

        private void btImprimir_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            // Uses the current id, which is never -1 here because the button is hidden until a row
            // exists.
            CargoResumo imprimir = new CargoResumo(this.id);
            imprimir.ShowPreview();
        }

    }
}
