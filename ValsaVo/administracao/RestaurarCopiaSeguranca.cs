/*
 * Lets the user pick a backup file, asks for confirmation, and restores the file over the database
 * named "mono" through SQL Server Management Objects. The restore runs on the server that the
 * form's Entity Framework connection points at. Progress and outcome are shown through the label
 * and the cursor, and errors go through Mensagembox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValsaVo.classes.utils;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace ValsaVo.administracao
{
    /// <summary>
    /// Replaces the database "mono" with a backup file made by CopiaSeguranca, on the same server.
    /// The program's open windows hold data from before the restore, so a restart is advised.
    /// </summary>
    public class RestaurarCopiaSeguranca : XtraForm
    {
        /// <summary>
        /// Used only for its connection's DataSource, which names the server to restore on.
        /// </summary>
        monoEntities mono;
        private SimpleButton btRestaurar;
        private LabelControl lbRestaurar;
        private OpenFileDialog ofdCopia;
        private Mensagembox mb = new Mensagembox();

        public RestaurarCopiaSeguranca()
        {
            InitializeComponent();
            mono = new monoEntities();
        }

        private void btRestaurar_Click(object sender, EventArgs e)
        {
            if (ofdCopia.ShowDialog() != DialogResult.OK)
                return;
            if (MessageBox.Show("Todos os dados atuais serão substituídos pelos da cópia " + ofdCopia.FileName + ". Pretende continuar?", "Restaurar Cópia de Segurança", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            try
            {
                this.lbRestaurar.Text = "Aguarde um momento...";
                this.Cursor = Cursors.WaitCursor;

                Restore rs = new Restore();
                rs.Database = "mono";
                // Lets the restore overwrite the existing database instead of refusing because one
                // with that name already exists.
                rs.ReplaceDatabase = true;
                rs.Devices.Add(new BackupDeviceItem(ofdCopia.FileName, DeviceType.File));
                // The same server as CopiaSeguranca: the one the Entity Framework connection names.
                Server server = new Server(new ServerConnection(mono.Connection.DataSource));
                // Runs synchronously on the UI thread, so the window does not respond until the
                // restore ends.
                rs.SqlRestore(server);

                this.lbRestaurar.Text = "Cópia de Segurança restaurada com sucesso. Reinicie o programa.";
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                // As in CopiaSeguranca, on failure only the cursor is reset.
                this.Cursor = Cursors.Arrow;
                mb.Erro(ex);
            }
        }

        private void InitializeComponent()
        {
            this.btRestaurar = new SimpleButton();
            this.lbRestaurar = new LabelControl();
            this.ofdCopia = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // btRestaurar
            // 
            this.btRestaurar.Location = new Point(24, 40);
            this.btRestaurar.Name = "btRestaurar";
            this.btRestaurar.Size = new Size(250, 23);
            this.btRestaurar.Text = "Escolher Cópia de Segurança e restaurar";
            this.btRestaurar.Click += new EventHandler(this.btRestaurar_Click);
            // 
            // lbRestaurar
            // 
            this.lbRestaurar.Location = new Point(24, 12);
            this.lbRestaurar.Name = "lbRestaurar";
            this.lbRestaurar.Text = "Clique em \"Escolher Cópia de Segurança e restaurar\"";
            // 
            // ofdCopia
            // 
            this.ofdCopia.Filter = "Cópias de Segurança|backup_mono_*|Todos os ficheiros|*";
            // 
            // RestaurarCopiaSeguranca
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 75);
            this.Controls.Add(this.lbRestaurar);
            this.Controls.Add(this.btRestaurar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestaurarCopiaSeguranca";
            this.Text = "Restaurar Cópia de Segurança";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
