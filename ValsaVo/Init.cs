/*
 * Collects host, database, user and password and, on Gravar, rebuilds only the provider part of
 * the monoEntities entity connection string. The code saves the new string to the executable's
 * config file and then tests it by opening a context with it and counting config rows. On success
 * it shows a message and closes the form. Any exception, whether from saving or from the test,
 * goes to Mensagembox.Erro and the form stays open. Because saving comes before the test, a failed
 * test still leaves the new values written to the file.
 */
using System;
using System.Configuration;
using System.Data.EntityClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValsaVo.classes.utils;

namespace ValsaVo
{
    /// <summary>
    /// First configuration, opened by Program.Main for an administrator when the database can't be
    /// reached: writes the server and credentials into the "monoEntities" connection string of
    /// ValsaVo.exe.config, tries them, and asks for a new start of the program.
    /// </summary>
    public class Init : XtraForm
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TextEdit txtServidor;
        private TextEdit txtBaseDados;
        private TextEdit txtUtilizador;
        // A plain TextBox, because it can hide the typed password.
        private TextBox txtPassword;
        private SimpleButton btGravar;

        public Init()
        {
            InitializeComponent();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the provider part changes: the model metadata and the provider stay as shipped.
                Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                ConnectionStringSettings cs = configuration.ConnectionStrings.ConnectionStrings["monoEntities"];
                EntityConnectionStringBuilder ecsb = new EntityConnectionStringBuilder(cs.ConnectionString);
                ecsb.ProviderConnectionString = "Host=" + txtServidor.Text + ";Database=" + txtBaseDados.Text
                    + ";Username=" + txtUtilizador.Text + ";Password=" + txtPassword.Text;
                // Writing into the ConnectionStringSettings is what lets configuration.Save()
                // persist the change. The running process keeps its loaded connection strings,
                // hence the request to start again.
                cs.ConnectionString = ecsb.ConnectionString;
                configuration.Save();

                // Count() forces a real query, so a wrong server, database or credentials throw
                // here rather than when the context is created.
                new monoEntities(ecsb.ConnectionString).config.Count();
                MessageBox.Show("A configuração foi gravada e a ligação à base de dados foi testada com sucesso. Inicie o programa novamente.",
                    "Configuração", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                // Errors are shown and the dialog remains, so the values can be corrected and
                // Gravar pressed again.
                new Mensagembox().Erro(ex);
            }
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.txtServidor = new TextEdit();
            this.txtBaseDados = new TextEdit();
            this.txtUtilizador = new TextEdit();
            this.txtPassword = new TextBox();
            this.btGravar = new SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(100, 13);
            this.labelControl1.Text = "Servidor:";
            this.labelControl2.Location = new Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(100, 13);
            this.labelControl2.Text = "Base de dados:";
            this.labelControl3.Location = new Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(100, 13);
            this.labelControl3.Text = "Utilizador:";
            this.labelControl4.Location = new Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(100, 13);
            this.labelControl4.Text = "Palavra-passe:";
            this.txtServidor.Location = new Point(120, 12);
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.Size = new Size(180, 20);
            this.txtServidor.TabIndex = 0;
            this.txtBaseDados.Location = new Point(120, 38);
            this.txtBaseDados.Name = "txtBaseDados";
            this.txtBaseDados.Size = new Size(180, 20);
            this.txtBaseDados.TabIndex = 1;
            this.txtBaseDados.Text = "mono";
            this.txtUtilizador.Location = new Point(120, 64);
            this.txtUtilizador.Name = "txtUtilizador";
            this.txtUtilizador.Size = new Size(180, 20);
            this.txtUtilizador.TabIndex = 2;
            this.txtPassword.Location = new Point(120, 90);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(180, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            this.btGravar.Location = new Point(225, 122);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.TabIndex = 4;
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(312, 157);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtServidor);
            this.Controls.Add(this.txtBaseDados);
            this.Controls.Add(this.txtUtilizador);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btGravar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Init";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Configuração inicial";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
