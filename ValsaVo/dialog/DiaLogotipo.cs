/*
 * Reads the logo bytes of the first config_igreja row into the picture editor when the form is
 * built, and lets the user replace the picture from a file. On Gravar it re-encodes the editor's
 * current image as PNG and writes it back to that row.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValsaVo.classes.utils;

namespace ValsaVo.dialog
{
    /// <summary>
    /// Shows the church logo of the first config_igreja row. Carregar loads a picture from a file;
    /// Gravar stores it as PNG bytes in that row (created if there is none). No picture stores
    /// null, which readers treat as no logo.
    /// </summary>
    public class DiaLogotipo : XtraForm
    {
        private PictureEdit peLogotipo;
        private SimpleButton btCarregar;
        private SimpleButton btGravar;
        private OpenFileDialog ofdLogotipo;
        monoEntities mono;
        Mensagembox mb = new Mensagembox();

        public DiaLogotipo()
        {
            InitializeComponent();
            mono = new monoEntities();
            config_igreja igreja = mono.config_igreja.FirstOrDefault();
            // With no row or no stored bytes, the editor starts empty.
            if (igreja != null && igreja.logo != null)
                peLogotipo.Image = Image.FromStream(new MemoryStream(igreja.logo));
        }

        private void btCarregar_Click(object sender, EventArgs e)
        {
            // The file is read fully into memory first, so the shown picture does not hold the
            // file open.
            if (ofdLogotipo.ShowDialog() == DialogResult.OK)
                peLogotipo.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(ofdLogotipo.FileName)));
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // The row is looked up again at save time. If the table is still empty a row is
                // created, so the picture has somewhere to be stored.
                config_igreja igreja = mono.config_igreja.FirstOrDefault();
                if (igreja == null)
                {
                    igreja = new config_igreja();
                    mono.AddToconfig_igreja(igreja);
                }
                // Cleared first, so an empty editor saves null and removes the logo.
                igreja.logo = null;
                if (peLogotipo.Image != null)
                {
                    MemoryStream png = new MemoryStream();
                    // Whatever format the loaded file had, the stored bytes are PNG.
                    peLogotipo.Image.Save(png, ImageFormat.Png);
                    igreja.logo = png.ToArray();
                }
                mono.SaveChanges();
                mb.GravadoSucesso();
                Close();
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }

        private void InitializeComponent()
        {
            this.peLogotipo = new PictureEdit();
            this.btCarregar = new SimpleButton();
            this.btGravar = new SimpleButton();
            this.ofdLogotipo = new OpenFileDialog();
            this.SuspendLayout();
            this.peLogotipo.Location = new Point(12, 12);
            this.peLogotipo.Name = "peLogotipo";
            this.peLogotipo.Size = new Size(360, 200);
            this.btCarregar.Location = new Point(216, 220);
            this.btCarregar.Name = "btCarregar";
            this.btCarregar.Size = new Size(75, 23);
            this.btCarregar.Text = "Carregar";
            this.btCarregar.Click += new EventHandler(this.btCarregar_Click);
            this.btGravar.Location = new Point(297, 220);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(75, 23);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            this.ofdLogotipo.Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 255);
            this.Controls.Add(this.peLogotipo);
            this.Controls.Add(this.btCarregar);
            this.Controls.Add(this.btGravar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiaLogotipo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Logotipo";
            this.ResumeLayout(false);
        }
    }
}
