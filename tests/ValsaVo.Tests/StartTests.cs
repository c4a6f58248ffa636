/*
 * Tests start-up behaviour: sign-in through Login, the licence notice and the closing of main,
 * changing the key, error logging and report texts per culture. Each test resets the database
 * first. The signed-in user is read back through reflection from the public static Program.utiliz
 * field. Dialog handlers and answers are registered before the Ui.Run that opens the form. Results
 * are checked against config and errors rows read back afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValsaVo.classes.utils;
using ValsaVo.dialog;
using Xunit;

namespace ValsaVo.Tests
{
    /// <summary>Issue 4: sign-in, the licence dialog, the key, error logging and the report languages.</summary>
    [Collection("db")]
    public class StartTests
    {
        public StartTests() { Db.Reset(); }

        /// <summary>
        /// Looked up once by name in main's assembly, because Program is reached only through
        /// reflection here.
        /// </summary>
        static readonly FieldInfo utiliz = typeof(main).Assembly.GetType("ValsaVo.Program").GetField("utiliz", BindingFlags.Static | BindingFlags.Public);

        /// <summary>Signs in through the Login form and returns Program.utiliz.</summary>
        static int Entrar(string username, string password)
        {
            // Reset to -1 first, so a refused sign-in returns -1 instead of a value left behind by
            // an earlier test.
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
        public void EntrarComPalavraPasseCertaDefineOUtilizador()
        {
            Assert.Equal(1, Entrar("admin", "admin"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void EntrarComPalavraPasseErradaOuUtilizadorInactivoRecusa()
        {
            Assert.Equal(-1, Entrar("admin", "errada"));
            Db.Psql("-c", "UPDATE utilizadores SET activo = false");
            // Deactivating every user makes the correct password fail too. Both refusals show the
            // same message, so it is counted twice.
            Assert.Equal(-1, Entrar("admin", "admin"));
            Assert.Equal(2, Ui.Messages.Count(m => m.Contains("palavra-passe estão errados")));
        }

        [Fact]
        public void LicencaInvalidaAbreExperEEncerraSemPerguntar()
        {
            // Behind the notice main(int) still reads the receipt series (offering the new year) and the errors.
            Db.Psql("-c", "UPDATE config SET valor = '2011' WHERE nome = 'serie'; INSERT INTO errors (data, message, stacktrace) VALUES ('ontem', 'falha', '')");
            // visto keeps the exper dialog so its label can still be checked after Run.
            exper visto = null;
            Ui.OnDialog<exper>(x => { visto = x; Ui.Click(x, "btFechar"); });
            main m = null;
            Ui.Answer(DialogResult.OK, DialogResult.Yes);
            Ui.Run(() => m = new main(1));
            // serie was set to 2011, so the run must rewrite it to the current year.
            Assert.Equal(DateTime.Now.Year.ToString(), new monoEntities().config.Single(c => c.nome == "serie").valor);
            // The inserted errors row is what enables btEnviarErros.
            Assert.True(Ui.Get<DevExpress.XtraBars.BarButtonItem>(m, "btEnviarErros").Enabled);
            Assert.NotNull(visto);
            Assert.Contains("não é válida", Ui.Get<LabelControl>(visto, "lbEstado").Text);
            Assert.True(m.fexar);
            Assert.True(m.IsDisposed);
            // The stand-in licence carries no data, so the version check that follows closes main.
            Assert.Contains(Ui.Messages, t => t.StartsWith("A versão do programa é diferente"));
        }

        [Fact]
        public void AlterarChaveGravaNaConfig()
        {
            Ui.OnDialog<DiaChave>(d => { Ui.Get<MemoEdit>(d, "memChave").Text = "CHAVE-NOVA"; Ui.Click(d, "btGravar"); });
            Ui.Run(() =>
            {
                main m = new main();
                m.Show();
                Ui.Click(m, "btAlterarChave");
            });
            Assert.Equal("CHAVE-NOVA", new monoEntities().config.Single(c => c.nome == "chave").valor);
            Assert.Contains("Gravado com sucesso", Ui.Messages);
        }

        [Fact]
        public void ErroRegistaOErro()
        {
            // The exception is built but never thrown, so it has no stack trace and the logged row
            // holds an empty stacktrace.
            Ui.Run(() => new Mensagembox().Erro(new InvalidOperationException("falha de teste")));
            error e = new monoEntities().errors.Single();
            Assert.Equal("falha de teste", e.message);
            Assert.Equal("", e.stacktrace);
            Assert.Contains("falha de teste", Ui.Messages);
        }

        [Fact]
        public void LanguageDevolveOsTextosDasDuasCulturas()
        {
            Assert.Equal("Recebemos de ", new Print.Language("pt-PT").getNode("recibo-f1"));
            Assert.Equal("Telemóvel:", new Print.Language("pt-PT").getNode("bottom-telemovel"));
            // The same key, bottom-telemovel, gives different text for pt-PT and pt-BR.
            Assert.Equal("Celular:", new Print.Language("pt-BR").getNode("bottom-telemovel"));
            Assert.Equal("Triplicado", new Print.Language("pt-BR").getNode("recibo-triplicado"));
        }
    }
}
