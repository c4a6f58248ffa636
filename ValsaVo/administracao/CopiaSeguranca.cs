/*
 * Runs a full SQL Server backup of the "mono" database through SMO from a small form with one
 * status-bar button. The constructor opens an entity context, and the click handler reads only its
 * connection's DataSource to find the server. Each backup is written to a new time-stamped file
 * under a "backup" folder in the process's current directory. The label reports progress and
 * success, and any exception is passed to Mensagembox after the cursor is restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using ValsaVo.classes.utils;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.IO;


namespace ValsaVo.administracao
{
    public class CopiaSeguranca : XtraForm
    {
        /// <summary>
        /// Created in the constructor and released in Dispose; it is used here only to name the SQL
        /// Server instance for the backup connection.
        /// </summary>
        monoEntities mono;
        private BarManager barManager1;
        private Bar bar3;
        private BarButtonItem barButtonItem1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LabelControl lbCopiaSeguranca;
        private IContainer components = null;
        
        public CopiaSeguranca()
        {
            InitializeComponent();
            // obter EF da base de dados
            mono = new monoEntities();
        }

        /// <summary>
        /// The label and wait cursor are set before any SMO call, and SqlBackup runs synchronously,
        /// so the handler returns only after the backup finishes or throws.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try {
                this.lbCopiaSeguranca.Text = "Aguarde um momento...";
                this.Cursor = Cursors.WaitCursor;

                // definir uma instancia do tipo backup
                Backup bk = new Backup();
                //definir se o backup é completo ou diferencial
                bk.Action = BackupActionType.Database;
                // definir descriptiva do backup
                bk.BackupSetDescription = "Backup base dados" + DateTime.Now.ToShortDateString();
                // definir nome do backup
                bk.BackupSetName = "backup" + DateTime.Now.ToShortDateString();
                bk.Database = "mono";

                // qual é a pasta onde queremos fazer o backup
                string localBackUp = Directory.GetCurrentDirectory() + "/backup";
                // se a pasta não existir criar a mesma
                if (!Directory.Exists(localBackUp))
                    Directory.CreateDirectory(localBackUp);


                // obter data actual para acrescentar ao nome do ficheiro
                String dataActual = DateTime.Now.ToString("MM_dd_yyyy_HH_mm_ss");

                // criar dispositivo de backup
                BackupDeviceItem bdi = new BackupDeviceItem(localBackUp + "/backup_mono_" + dataActual, DeviceType.File);

                // estabele a conexao com o SQL server e obter a BD mono
                ServerConnection serverConnection = new ServerConnection(mono.Connection.DataSource);
                // The server is reached through the same data source the entity context uses. SQL
                // Server resolves the device path itself, so the folder created above is the
                // target only when the server shares this machine's file system.
                Server server = new Server(serverConnection);
                Database base_dados = server.Databases["mono"];

                // definir o backup
                bk.Initialize = true;                    // initialize the media header
                // Checksums are computed on the pages being backed up.
                bk.Checksum = true;                      // verify data integrity
                bk.ContinueAfterError = true;            // go ahead and finish the backup if it fails
                bk.Devices.Add(bdi);                     // save the backup media device
                bk.Incremental = false;                  // do not make it incremental backup
                // Marks the set as expiring 30 days from the moment of the click.
                bk.ExpirationDate = DateTime.Now.AddDays(30);    // set the expiration date
                bk.LogTruncation = BackupTruncateLogType.TruncateOnly; // only truncate the log
                bk.FormatMedia = false;                  // do not format the media

                // efectuar o backup
                bk.SqlBackup(server);
                // The success text and arrow cursor are set only after SqlBackup returns without
                // throwing.
                this.lbCopiaSeguranca.Text = "Cópia de Segurança efectuada com sucesso";
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ef) {
                // Restores the cursor on failure too, since the success path's reset is skipped
                // when an exception is thrown.
                this.Cursor = Cursors.Arrow;
                Mensagembox erro = new Mensagembox();
                erro.Erro(ef);    
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // mono is always created in the constructor, so it is released here without a null
            // check.
            if (disposing)
                mono.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the bar manager's status bar at the bottom with the single backup button, above
        /// which sits the label the handler rewrites.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.barManager1 = new BarManager(this.components);
            this.bar3 = new Bar();
            this.barButtonItem1 = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.lbCopiaSeguranca = new LabelControl();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] { this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.barButtonItem1 });
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.barButtonItem1) });
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Efetuar Cópia de Segurança";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(292, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 37);
            this.barDockControlBottom.Size = new Size(292, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Size = new Size(0, 37);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(292, 0);
            this.barDockControlRight.Size = new Size(0, 37);
            // 
            // lbCopiaSeguranca
            // 
            this.lbCopiaSeguranca.Location = new Point(24, 12);
            this.lbCopiaSeguranca.Name = "lbCopiaSeguranca";
            this.lbCopiaSeguranca.Size = new Size(191, 13);
            this.lbCopiaSeguranca.TabIndex = 4;
            this.lbCopiaSeguranca.Text = "Clique em \"efetuar Cópia de segurança\"";
            // 
            // CopiaSeguranca
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 61);
            this.Controls.Add(this.lbCopiaSeguranca);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopiaSeguranca";
            this.Text = "Cópia de Seguranca";
            ((ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
