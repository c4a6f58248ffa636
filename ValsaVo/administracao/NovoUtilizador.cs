/*
 * Validates the form and inserts one new active user row with the typed username, password, full
 * name and four right flags. The checks run in order: an empty username or password returns
 * silently, a mismatched confirmation shows an error, and a username already in the table shows
 * another. Only after all three pass is the row added and saved.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValsaVo.classes.utils;

namespace ValsaVo.administracao
{
    /// <summary>
    /// Adds an active user: a username no other user has, a password typed twice, the full name
    /// and the four rights that main(int) turns into ribbon pages.
    /// </summary>
    public class NovoUtilizador : XtraForm
    {
        private TextEdit txtUsername;
        // Plain TextBoxes, because they can hide the typed password (as in Login).
        private TextBox txtPassword;
        private TextBox txtConfirmar;
        private TextEdit txtNome;
        private CheckEdit ceSecretaria;
        private CheckEdit ceTesouraria;
        private CheckEdit ceEscolaDominical;
        private CheckEdit ceAdministracao;
        private SimpleButton btGravar;
        private Mensagembox mb = new Mensagembox();

        public NovoUtilizador()
        {
            InitializeComponent();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            string username = txtUsername.Text;
            // If either field is empty, nothing is done and no message is shown.
            if (username == "" || txtPassword.Text == "")
                return;
            if (txtPassword.Text != txtConfirmar.Text)
            {
                MessageBox.Show("A palavra-passe e a confirmação são diferentes.", "Palavra-passe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                monoEntities mono = new monoEntities();
                // A fresh context is made on each click, so this check also sees users saved by
                // earlier clicks of this form.
                if (mono.utilizadores.Where(u => u.username == username).Count() > 0)
                {
                    MessageBox.Show("O nome de utilizador já existe. Escolha outro nome.", "Utilizador existente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                utilizador novo = new utilizador();
                novo.username = username;
                novo.password = txtPassword.Text;
                novo.nome_completo = txtNome.Text;
                novo.direito_secretaria = ceSecretaria.Checked;
                novo.direito_tesouraria = ceTesouraria.Checked;
                novo.direito_escola_dominical = ceEscolaDominical.Checked;
                novo.direito_administração = ceAdministracao.Checked;
                // New users start active; the Utilizadores grid can clear the flag later.
                novo.activo = true;
                mono.AddToutilizadores(novo);
                mono.SaveChanges();
                mb.GravadoSucesso();
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }

        /// <summary>
        /// Places the four labels and fields in rows 28 pixels apart, and the rights in two
        /// columns: for i = 3, column 3 % 2 = 1 and row 3 / 2 = 1 give the point (240, 148).
        /// </summary>
        private void InitializeComponent()
        {
            this.txtUsername = new TextEdit();
            this.txtPassword = new TextBox();
            this.txtConfirmar = new TextBox();
            this.txtNome = new TextEdit();
            this.ceSecretaria = new CheckEdit();
            this.ceTesouraria = new CheckEdit();
            this.ceEscolaDominical = new CheckEdit();
            this.ceAdministracao = new CheckEdit();
            this.btGravar = new SimpleButton();
            this.SuspendLayout();
            int y = 15;
            foreach (string s in new[] { "Utilizador:", "Palavra-passe:", "Confirmação:", "Nome completo:" })
            {
                LabelControl lb = new LabelControl();
                lb.Location = new Point(12, y);
                lb.Text = s;
                this.Controls.Add(lb);
                y += 28;
            }
            Control[] campos = { this.txtUsername, this.txtPassword, this.txtConfirmar, this.txtNome };
            for (int i = 0; i < campos.Length; i++)
            {
                campos[i].Location = new Point(110, 12 + 28 * i);
                campos[i].Size = new Size(260, 20);
            }
            this.txtUsername.Name = "txtUsername";
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtConfirmar.Name = "txtConfirmar";
            this.txtConfirmar.UseSystemPasswordChar = true;
            this.txtNome.Name = "txtNome";
            CheckEdit[] direitos = { this.ceSecretaria, this.ceTesouraria, this.ceEscolaDominical, this.ceAdministracao };
            string[] textos = { "Secretaria", "Tesouraria", "Escola Dominical", "Administração" };
            for (int i = 0; i < direitos.Length; i++)
            {
                direitos[i].Location = new Point(110 + 130 * (i % 2), 124 + 24 * (i / 2));
                direitos[i].Size = new Size(125, 19);
                direitos[i].Text = textos[i];
            }
            this.ceSecretaria.Name = "ceSecretaria";
            this.ceTesouraria.Name = "ceTesouraria";
            this.ceEscolaDominical.Name = "ceEscolaDominical";
            this.ceAdministracao.Name = "ceAdministracao";
            this.btGravar.Location = new Point(295, 178);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            this.ClientSize = new Size(384, 212);
            this.Controls.AddRange(campos);
            this.Controls.AddRange(direitos);
            this.Controls.Add(this.btGravar);
            this.Name = "NovoUtilizador";
            this.Text = "Novo Utilizador";
            this.ResumeLayout(false);
        }
    }
}
