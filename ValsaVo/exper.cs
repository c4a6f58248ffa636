/*
 * Builds a fixed-size dialog with one label, filled once in the constructor from the CryptoLicense
 * passed in, and one button that closes it. However the form is closed, by the button or the title
 * bar box, FormClosed then marks the owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LogicNP.CryptoLicensing;

namespace ValsaVo
{
    /// <summary>
    /// Opened modally by main(int) when the licence is an evaluation, an expired evaluation or not
    /// Valid. It only shows the licence state: the key is changed in DiaChave and read at the next
    /// start. Closing it sets the owner's fexar, so the close of main that follows asks nothing.
    /// </summary>
    public class exper : XtraForm
    {
        private main owner;
        private LabelControl lbEstado;
        private SimpleButton btFechar;

        public exper(main _owner, CryptoLicense license)
        {
            InitializeComponent();
            owner = _owner;
            // Expiry is tested before evaluation, so an evaluation licence that has run out gets
            // the ended message. Any other state falls to the last branch, which shows its Status
            // in brackets.
            if (license.IsEvaluationExpired())
                lbEstado.Text = "O período de avaliação do programa terminou.";
            else if (license.IsEvaluationLicense())
                lbEstado.Text = "Está a usar uma licença de avaliação do programa.";
            else
                lbEstado.Text = "A licença do programa não é válida (" + license.Status + ").";
            lbEstado.Text += " Entre em contato com o suporte técnico para obter uma licença.";
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void exper_FormClosed(object sender, FormClosedEventArgs e)
        {
            owner.fexar = true;
        }

        private void InitializeComponent()
        {
            this.lbEstado = new LabelControl();
            this.btFechar = new SimpleButton();
            this.SuspendLayout();
            this.lbEstado.AutoSize = false;
            this.lbEstado.Location = new Point(12, 12);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new Size(360, 60);
            this.btFechar.Location = new Point(297, 80);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new Size(75, 23);
            this.btFechar.TabIndex = 0;
            this.btFechar.Text = "Fechar";
            this.btFechar.Click += new EventHandler(this.btFechar_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 115);
            this.Controls.Add(this.lbEstado);
            this.Controls.Add(this.btFechar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "exper";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Licença";
            this.FormClosed += new FormClosedEventHandler(this.exper_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
