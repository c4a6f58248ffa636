/*
 * Drives the program's administration screens end to end under xUnit, then checks the outcome in
 * the database through a new monoEntities context, in the texts collected in Ui.Messages, or on
 * the forms themselves. The "db" collection makes these tests run one after another, and each one
 * starts from Db.Reset. Abrir, Modal and Escolher open forms from main's ribbon and answer modal
 * and file dialogs. Entrar logs in through Login and reads the resulting user id by reflection.
 * Smtp and Servidor point the mail settings at a local one-message server so the error-sending
 * test can watch both a refused and a received send.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ValsaVo.administracao;
using ValsaVo.dialog;
using Xunit;

namespace ValsaVo.Tests
{
    /// <summary>Issue 9: users, cash boxes, backup and restore, logo, sending errors, keyboard, updates and leaving.</summary>
    [Collection("db")]
    public class AdminTests
    {
        /// <summary>
        /// xUnit makes a new instance for each Fact, so the database is reset before every test.
        /// </summary>
        public AdminTests() { Db.Reset(); }

        /// <summary>
        /// Each call builds a new main, so a test that calls it several times has several main
        /// windows; Last takes the newest child of type T on that window.
        /// </summary>
        static T Abrir<T>(string botao) where T : Form
        {
            main m = new main();
            m.Show();
            Ui.Click(m, botao);
            return m.MdiChildren.OfType<T>().Last();
        }

        /// <summary>Opens a modal form through the ribbon, runs act on it and closes it.</summary>
        static void Modal<T>(string botao, Action<T> act) where T : Form
        {
            // The handler is registered before the click that opens the form, so it is in place
            // when the form appears; act runs first, and closing the form then lets the click
            // return.
            Ui.OnDialog<T>(f => { act(f); f.Close(); });
            Ui.Run(() => { main m = new main(); m.Show(); Ui.Click(m, botao); });
        }

        /// <summary>Answers the file dialog about to open with this file, as a user typing its name and clicking Open
        /// (a timer of its own: Ui.OnDialog would also match the modal form that opens the dialog).</summary>
        static void Escolher(FileDialog dialogo, string ficheiro)
        {
            // Mono's file dialog opens on the Desktop folder and complains when there is none.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // The dialog can't be answered until it is on screen, so the timer checks every 200 ms
            // whether its inner form is visible.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                if (!Ui.Get<Form>(dialogo, "form").Visible) return;
                // Disposing the timer on the first visible tick stops it, so the name is typed and
                // Open is clicked once only.
                t.Dispose();
                Ui.Get<ComboBox>(dialogo, "fileNameComboBox").Text = ficheiro;
                Ui.Get<Button>(dialogo, "openSaveButton").PerformClick();
            };
            t.Start();
        }

        static int Entrar(string username, string password)
        {
            // Program.utiliz is not reachable by name from here, so it is read and written by
            // reflection.
            FieldInfo utiliz = typeof(main).Assembly.GetType("ValsaVo.Program").GetField("utiliz");
            // Setting -1 first means a refused login returns -1 rather than a user id left over
            // from an earlier test.
            utiliz.SetValue(null, -1);
            Ui.Run(() =>
            {
                Login l = new Login();
                l.Show();
                Ui.Get<TextEdit>(l, "txtUtilizador").Text = username;
                Ui.Get<TextBox>(l, "txtPassword").Text = password;
                Ui.Click(l, "btEntrar");
                l.Dispose();
            });
            return (int)utiliz.GetValue(null);
        }

        [Fact]
        public void NovoUtilizadorRecusaConfirmacaoDiferenteENomeRepetidoEEntra()
        {
            // Three saves in order: mismatched confirmation, then a correct one, then the same
            // username again; this produces the three messages checked below in that order.
            Ui.Run(() =>
            {
                NovoUtilizador n = Abrir<NovoUtilizador>("btNovoUtilizador");
                Ui.Get<TextEdit>(n, "txtUsername").Text = "joana";
                Ui.Get<TextBox>(n, "txtPassword").Text = "segredo";
                Ui.Get<TextBox>(n, "txtConfirmar").Text = "outro";
                Ui.Get<TextEdit>(n, "txtNome").Text = "Joana Reis";
                Ui.Get<CheckEdit>(n, "ceTesouraria").Checked = true;
                Ui.Click(n, "btGravar");
                Ui.Get<TextBox>(n, "txtConfirmar").Text = "segredo";
                Ui.Click(n, "btGravar");
                Ui.Click(n, "btGravar");
            });
            utilizador u = new monoEntities().utilizadores.Single(p => p.username == "joana");
            // Only Tesouraria was ticked, so the rights read false, true, false, false in field
            // order, and the new user is active.
            Assert.Equal(new object[] { "Joana Reis", false, true, false, false, true },
                new object[] { u.nome_completo, u.direito_secretaria, u.direito_tesouraria, u.direito_escola_dominical, u.direito_administração, u.activo });
            Assert.Equal(new[] { "A palavra-passe e a confirmação são diferentes.", "Gravado com sucesso", "O nome de utilizador já existe. Escolha outro nome." }, Ui.Messages);
            // Logging in with the saved password must return the id of the new row.
            Assert.Equal(u.id, Entrar("joana", "segredo"));
        }

        [Fact]
        public void UtilizadoresTiraUmDireitoERepoeAPalavraPasse()
        {
            Ui.Run(() =>
            {
                // The first grid row is changed in place through its List<utilizador> data source;
                // the checks below expect that row to be user 1.
                Utilizadores f = Abrir<Utilizadores>("btAdministrar");
                ((List<utilizador>)Ui.Get<GridControl>(f, "gridControl1").DataSource)[0].direito_secretaria = false;
                Ui.Click(f, "btGravar");
                // "nova" is the password Entrar then uses for admin, so a login result of 1 proves
                // the reset took effect.
                Ui.Get<TextBox>(f, "txtPassword").Text = "nova";
                Ui.Click(f, "btPalavraPasse");
            });
            Assert.Equal(1, Entrar("admin", "nova"));
            // main(int) shows the licence notice first (the stand-in verifies no licence), then applies the rights.
            Ui.OnDialog<exper>(x => Ui.Click(x, "btFechar"));
            main m = null;
            // main(1) applies user 1's rights; the exper handler registered just before closes its
            // notice so construction can finish.
            Ui.Run(() => m = new main(1));
            Assert.False(Ui.Get<RibbonPage>(m, "ribbon_secretaria").Visible);
            Assert.True(Ui.Get<RibbonPage>(m, "ribbon_tesouraria").Visible);
        }

        [Fact]
        public void CaixaDadaAoUtilizadorApareceNoLancarEntrada()
        {
            // Captured inside Ui.Run and asserted outside it.
            IEnumerable oferecidas = null;
            Ui.Run(() =>
            {
                AdminCaixa c = Abrir<AdminCaixa>("btNovaCaixa");
                Ui.Get<TextEdit>(c, "txtNome").Text = "Principal";
                Ui.Click(c, "btGravar");
                // LancarEntrada needs a 'Receitas' category; that tipo is the first one offered.
                tesouraria.TesourariaCategorias cat = Abrir<tesouraria.TesourariaCategorias>("bt_adicionar_categoria");
                Ui.Get<TextEdit>(cat, "txtNome").Text = "Ofertas";
                Ui.Click(cat, "btGravar");
                AdminGerirCaixas g = Abrir<AdminGerirCaixas>("btGerirCaixas");
                // Ticks the first user in the list; the assert below expects that to be user 1
                // with an active link.
                Ui.Get<CheckedListBox>(g, "clbUtilizadores").SetItemChecked(0, true);
                Ui.Click(g, "btGravar");
                oferecidas = (IEnumerable)Ui.Get<LookUpEdit>(Abrir<tesouraria.LancarEntrada>("bt_lancar_entrada"), "lueCaixa").Properties.DataSource;
            });
            // Single requires that exactly one cash box is offered; its nome is read by reflection
            // because the test only holds it as object.
            object caixa = oferecidas.Cast<object>().Single();
            Assert.Equal("Principal", caixa.GetType().GetProperty("nome").GetValue(caixa));
            utilizador_caixa uc = new monoEntities().utilizador_caixa.Single();
            Assert.True(uc.id_utilizador == 1 && uc.ativo);
        }

        [Fact]
        public void RestaurarDevolveOsDadosDaCopia()
        {
            // The row is named 'Antes' before the backup and renamed 'Depois' after it, so only a
            // real restore can bring 'Antes' back.
            Db.Psql("-c", "INSERT INTO tesouraria_caixas (nome, ativa) VALUES ('Antes', true)");
            Ui.OnDialog<administracao.CopiaSeguranca>(c => { Ui.Click(c, "barButtonItem1"); c.Close(); });
            Ui.Run(() => { main m = new main(); m.Show(); Ui.Click(m, "btCopiaDeSegurança"); });
            // The copy goes to the backup folder that CopiaSeguranca makes beside the program.
            string copia = new DirectoryInfo(Path.Combine(Directory.GetCurrentDirectory(), "backup")).GetFiles("backup_mono_*").OrderBy(f => f.LastWriteTime).Last().FullName;
            Db.Psql("-c", "UPDATE tesouraria_caixas SET nome = 'Depois'");
            string estado = null;
            Modal<RestaurarCopiaSeguranca>("btRestaurarBaseDeDados", r =>
            {
                Escolher(Ui.Get<OpenFileDialog>(r, "ofdCopia"), copia);
                Ui.Click(r, "btRestaurar");
                estado = Ui.Get<LabelControl>(r, "lbRestaurar").Text;
            });
            // The copy is deleted before the asserts, so a failing assert doesn't leave it behind.
            File.Delete(copia);
            Assert.Equal("Antes", new monoEntities().tesouraria_caixas.Single().nome);
            Assert.Contains("Reinicie o programa", estado);
            // Only the start of the warning is checked, since the rest of the text isn't fixed
            // here.
            Assert.Contains(Ui.Messages, t => t.StartsWith("Todos os dados atuais serão substituídos"));
        }

        [Fact]
        public void LogotipoGravadoEVistoDeNovo()
        {
            string png = Path.Combine(Path.GetTempPath(), "logotipo-teste.png");
            // An 8×5 image with a red pixel at (0,0) lets the test check both the size seen in the
            // dialog and the bytes stored in config_igreja.logo.
            using (Bitmap b = new Bitmap(8, 5)) { b.SetPixel(0, 0, Color.Red); b.Save(png, ImageFormat.Png); }
            Modal<DiaLogotipo>("btLogotipo", d =>
            {
                Escolher(Ui.Get<OpenFileDialog>(d, "ofdLogotipo"), png);
                Ui.Click(d, "btCarregar");
                Ui.Click(d, "btGravar");
            });
            Size visto = Size.Empty;
            // A second Modal opens the dialog afresh, so the size seen comes from what was saved,
            // not from the first dialog's state.
            Modal<DiaLogotipo>("btLogotipo", d => visto = Ui.Get<PictureEdit>(d, "peLogotipo").Image.Size);
            using (Bitmap b = new Bitmap(new MemoryStream(new monoEntities().config_igreja.Single().logo)))
                Assert.Equal(Color.Red.ToArgb(), b.GetPixel(0, 0).ToArgb());
            Assert.Equal(new Size(8, 5), visto);
            Assert.Contains("Gravado com sucesso", Ui.Messages);
        }

        /// <summary>Points smtp_host/smtp_port at 127.0.0.1. Mono's ConfigurationManager.AppSettings is read-only and
        /// RefreshSection rereads nothing, so the value is set in the configuration Mono keeps.</summary>
        static void Smtp(int porta)
        {
            // AppSettings is read once first so that ConfigurationManager has built its
            // configuration object before the private fields below are read.
            ConfigurationManager.AppSettings.Get("smtp_host");
            object sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration cfg = (Configuration)sistema.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sistema);
            cfg.AppSettings.Settings["smtp_host"].Value = "127.0.0.1";
            cfg.AppSettings.Settings["smtp_port"].Value = porta.ToString();
        }

        /// <summary>A one-message SMTP server that offers STARTTLS with a certificate made now; returns the message.</summary>
        static Task<string> Servidor(TcpListener l)
        {
            string pasta = Path.Combine(Path.GetTempPath(), "smtp-teste");
            Directory.CreateDirectory(pasta);
            Process p = Process.Start(new ProcessStartInfo("sh", "-c \"openssl req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 1 -subj /CN=localhost && openssl pkcs12 -export -legacy -out c.pfx -inkey k.pem -in c.pem -passout pass:x\"") { WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true });
            // Reading stderr to the end before WaitForExit keeps openssl from blocking on a full
            // pipe.
            p.StandardError.ReadToEnd();
            p.WaitForExit();
            X509Certificate2 cert = new X509Certificate2(Path.Combine(pasta, "c.pfx"), "x");
            // The server runs on a pool thread so it can answer while the UI thread sends the
            // mail.
            return Task.Run(() =>
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    Stream s = c.GetStream();
                    StreamReader r = new StreamReader(s);
                    StreamWriter w = new StreamWriter(s) { NewLine = "\r\n", AutoFlush = true };
                    string mensagem = "", linha;
                    w.WriteLine("220 teste");
                    while ((linha = r.ReadLine()) != null && linha != "QUIT")
                    {
                        // A multi-line EHLO reply: "250-" continues it and "250 STARTTLS" ends it
                        // by offering STARTTLS.
                        if (linha.StartsWith("EHLO")) w.WriteLine("250-teste\r\n250 STARTTLS");
                        else if (linha == "STARTTLS")
                        {
                            w.WriteLine("220 pronto");
                            // After the 220 reply, TLS runs over the same network stream; the
                            // reader and writer are replaced so later commands are read and
                            // answered decrypted.
                            SslStream ssl = new SslStream(s);
                            ssl.AuthenticateAsServer(cert);
                            r = new StreamReader(ssl);
                            w = new StreamWriter(ssl) { NewLine = "\r\n", AutoFlush = true };
                        }
                        else if (linha == "DATA")
                        {
                            w.WriteLine("354 continue");
                            while ((linha = r.ReadLine()) != ".") mensagem += linha + "\n";
                            w.WriteLine("250 ok");
                        }
                        else w.WriteLine("250 ok");
                    }
                    w.WriteLine("221 adeus");
                    // The collected body is returned once QUIT arrives or the client closes the
                    // connection.
                    return mensagem;
                }
            });
        }

        [Fact]
        public async Task EnviarErrosSoApagaOsErrosQuandoOServidorRecebe()
        {
            Db.Psql("-c", "INSERT INTO errors (data, message, stacktrace) VALUES ('hoje', 'falha de teste', 'pilha')");
            // Port 0 lets the system choose a free port; the listener is stopped at once, so the
            // first send is refused there.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Smtp(porta);
            main m = null;
            Ui.Run(() => { m = new main(); m.Show(); Ui.Click(m, "btEnviarErros"); });
            // The error row must survive the failed send.
            Assert.Equal(1, new monoEntities().errors.Count());
            Assert.Contains("Não foi possivel enviar os erros agora. Verifique que esteja ligado a Internet.", Ui.Messages);

            l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Smtp(((IPEndPoint)l.LocalEndpoint).Port);
            Task<string> mensagem = Servidor(l);
            // The certificate was made seconds ago and signed by no authority, so validation is
            // switched off and reset in finally so later tests run with the default check again.
            ServicePointManager.ServerCertificateValidationCallback = delegate { return true; };
            // The same main is clicked again, now with the listening server behind the port.
            try { Ui.Run(() => Ui.Click(m, "btEnviarErros")); }
            finally { ServicePointManager.ServerCertificateValidationCallback = null; l.Stop(); }
            // Send has returned, so the server has the message or, on a failure, the connection is gone.
            string corpo = await mensagem;
            Assert.Contains("Subject: Envios de erros em ", corpo);
            Assert.Contains("Igreja de Teste", corpo);
            Assert.Contains("Messagem: falha de teste", corpo);
            // The errors table is emptied only after the server received the message.
            Assert.Equal(0, new monoEntities().errors.Count());
            Assert.Contains("Os erros foram enviados com sucesso.", Ui.Messages);
        }

        [Fact]
        public void TecladoNoEcraArrancaOOnboard()
        {
            // A stand-in onboard on PATH that leaves a mark, so the test needs no screen keyboard installed.
            string pasta = Path.Combine(Path.GetTempPath(), "onboard-teste"), marca = Path.Combine(pasta, "arrancou");
            Directory.CreateDirectory(pasta);
            File.Delete(marca);
            // The script only creates the marker file; putting its folder first on PATH makes it
            // the onboard found, and PATH is restored in finally.
            File.WriteAllText(Path.Combine(pasta, "onboard"), "#!/bin/sh\ntouch " + marca + "\n");
            Process.Start("chmod", "+x " + Path.Combine(pasta, "onboard")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", pasta + ":" + path);
            Process teclado = null;
            // The started process is read from main's teclado field so the test can wait up to 10
            // seconds for it to exit.
            try { Ui.Run(() => { main m = new main(); m.Show(); Ui.Click(m, "barButtonItem21"); teclado = Ui.Get<Process>(m, "teclado"); }); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            Assert.True(teclado.WaitForExit(10000));
            Assert.True(File.Exists(marca));
        }

        [Fact]
        public void VerificarAtualizacoesMostraQueFalhou()
        {
            Ui.Run(() =>
            {
                main m = new main();
                m.Show();
                Ui.Click(m, "barButtonItem14");
                wyDay.Controls.AutomaticUpdater a = Ui.Get<wyDay.Controls.AutomaticUpdater>(m, "automaticUpdater1");
                Assert.True(a.Visible && Ui.Get<Timer>(m, "timerUpdate").Enabled);
                // ForceCheckForUpdate sets the label to FailedToCheck, so an equal text shows the
                // check ran and failed.
                Assert.Equal(a.Translation.FailedToCheck, a.Text);
            });
        }

        [Fact]
        public void SairPedeConfirmacaoSalvoComFexar()
        {
            Ui.Run(() =>
            {
                main m = new main();
                m.Show();
                // The first exit click, answered No, must leave main open; the second must close
                // it; with fexar set, the third closes it without asking, so exactly two
                // confirmations are counted below.
                Ui.Answer(DialogResult.No);
                Ui.Click(m, "barButtonItem19");
                Assert.False(m.IsDisposed);
                Ui.Click(m, "barButtonItem19");
                Assert.True(m.IsDisposed);
                m = new main();
                m.Show();
                m.fexar = true;
                Ui.Click(m, "barButtonItem19");
                Assert.True(m.IsDisposed);
            });
            Assert.Equal(2, Ui.Messages.Count(t => t == "Tem a certeza que pretende sair do programa?"));
        }
    }
}
