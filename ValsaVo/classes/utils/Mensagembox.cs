using System;
using System.Windows.Forms;

namespace ValsaVo.classes.utils
{
    /// <summary>
    /// The program's standard messages: saved successfully, and errors (also logged in errors).
    /// </summary>
    public class Mensagembox
    {
        public void GravadoSucesso()
        {
            MessageBox.Show("Gravado com sucesso", "Gravado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the error and stores it in errors for "Enviar erros". A failure to store it is
        /// ignored, so logging never becomes a new error.
        /// </summary>
        public void Erro(Exception ex)
        {
            MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            try
            {
                monoEntities mono = new monoEntities();
                mono.AddToerrors(new error { data = DateTime.Now.ToString(), message = ex.Message ?? "", stacktrace = ex.StackTrace ?? "" });
                mono.SaveChanges();
            }
            catch (Exception)
            {
            }
        }
    }
}
