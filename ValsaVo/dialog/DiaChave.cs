/*
 * Loads the config row named "chave" into the memo when the form is built. On Gravar it writes the
 * memo text back to that same row through the same context, then closes the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValsaVo.classes.utils;

namespace ValsaVo.dialog
{
    /// <summary>
    /// Changes the licence code kept in config "chave". It checks nothing: main(int) and the
    /// report footer read and check the code at the next start.
    /// </summary>
    public class DiaChave : XtraForm
    {
        private LabelControl labelControl1;
        private MemoEdit memChave;
        private SimpleButton btGravar;
        monoEntities mono;
        Mensagembox mb = new Mensagembox();

        public DiaChave()
        {
            InitializeComponent();
            mono = new monoEntities();
            // First needs a config row named "chave"; without one it throws here and the form is
            // not built.
            memChave.Text = mono.config.Where(c => c.nome == "chave").First().valor;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                mono.config.Where(c => c.nome == "chave").First().valor = memChave.Text;
                mono.SaveChanges();
                mb.GravadoSucesso();
                // The new key is only read at the next start, so the user is told this after the
                // save succeeds.
                MessageBox.Show("A nova chave só será lida quando o programa for iniciado novamente.", "Chave de licença", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.memChave = new MemoEdit();
            this.btGravar = new SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(200, 13);
            this.labelControl1.Text = "Chave de licença:";
            this.memChave.Location = new Point(12, 31);
            this.memChave.Name = "memChave";
            this.memChave.Size = new Size(360, 120);
            this.memChave.TabIndex = 0;
            this.btGravar.Location = new Point(297, 160);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.TabIndex = 1;
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 195);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.memChave);
            this.Controls.Add(this.btGravar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiaChave";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chave de licença";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
