/*
 * Checks the typed username and password against the utilizadores table in one query. On a match
 * the code stores the user id in Program.utiliz and closes; otherwise it shows an error and stays
 * open for another try. Enter presses Entrar through AcceptButton.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValsaVo
{
    /// <summary>
    /// Sign-in. Program.Main opens the workspace only if Entrar set Program.utiliz to the id of an
    /// active user whose username and password match; Cancelar leaves it at -1.
    /// </summary>
    public class Login : XtraForm
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit txtUtilizador;
        // A plain TextBox, because it can hide the typed password.
        private TextBox txtPassword;
        private SimpleButton btEntrar;
        private SimpleButton btCancelar;

        public Login()
        {
            InitializeComponent();
        }

        private void btEntrar_Click(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            string username = txtUtilizador.Text, password = txtPassword.Text;
            // The active flag is part of the same query, so an inactive user gets the same message
            // as a wrong password; the password is compared as typed with the stored value.
            utilizador u = mono.utilizadores.Where(p => p.username == username && p.password == password && p.activo).FirstOrDefault();
            if (u == null)
            {
                MessageBox.Show("O utilizador ou a palavra-passe estão errados, ou o utilizador não está activo.", "Autenticação falhada", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Set before Close so the caller finds the id once the form returns.
            Program.utiliz = u.id;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Closes without touching Program.utiliz.
            Close();
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.txtUtilizador = new TextEdit();
            this.txtPassword = new TextBox();
            this.btEntrar = new SimpleButton();
            this.btCancelar = new SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(80, 13);
            this.labelControl1.Text = "Utilizador:";
            this.labelControl2.Location = new Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(80, 13);
            this.labelControl2.Text = "Palavra-passe:";
            this.txtUtilizador.Location = new Point(100, 12);
            this.txtUtilizador.Name = "txtUtilizador";
            this.txtUtilizador.Size = new Size(180, 20);
            this.txtUtilizador.TabIndex = 0;
            this.txtPassword.Location = new Point(100, 38);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(180, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            this.btEntrar.Location = new Point(124, 70);
            this.btEntrar.Name = "btEntrar";
            this.btEntrar.Size = new Size(75, 23);
            this.btEntrar.TabIndex = 2;
            this.btEntrar.Text = "Entrar";
            this.btEntrar.Click += new EventHandler(this.btEntrar_Click);
            this.btCancelar.Location = new Point(205, 70);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(75, 23);
            this.btCancelar.TabIndex = 3;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new EventHandler(this.btCancelar_Click);
            this.AcceptButton = this.btEntrar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 105);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtUtilizador);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btEntrar);
            this.Controls.Add(this.btCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Autenticação";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
