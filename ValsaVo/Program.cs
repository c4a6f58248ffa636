/*
 * Starts the application by reading the culture name from the database config table and applying
 * it to the UI thread, then showing the Login form and, if utiliz was set meanwhile, the main
 * form. Any other exception opens the Init form for administrators, while other users get a
 * warning instead.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Security.Principal;
using System.Globalization;

namespace ValsaVo
{
    static class Program
    {
        /// <summary>
        /// Stays at -1 unless it is set while Login runs, and only a value above -1 opens main.
        /// </summary>
        public static int utiliz = -1;
        /// <summary>
        /// Ponto de entrada principal para a aplicação.
        /// </summary>
        [STAThread]
        static void Main()
        {

            try
            {
                monoEntities database = new monoEntities();

                // First throws InvalidOperationException when no config row is named culture_info,
                // and the first catch then ends the program without a message.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo((from c in database.config where c.nome == "culture_info" select c).First().valor);
                Thread.CurrentThread.CurrentCulture = new CultureInfo((from c in database.config where c.nome == "culture_info" select c).First().valor);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Login());
                // This runs only after Login has closed, because Application.Run blocks until its
                // form closes.
                if (utiliz > -1) Application.Run(new main(utiliz));
                Application.Exit();
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception)
            {
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                if (principal.IsInRole(WindowsBuiltInRole.Administrator))
                    Application.Run(new Init());
                else
                    MessageBox.Show("Não tem previlégios necessários para configurar a aplicação. Deverá executar o programa com direitos de administrador do computador."
                        + " Nota: Caso já tenha efectuado a configuração do programa, entre em contato com o suporte técnico.", "Direitos insuficientes",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                
            }
        }


    }
}
