using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LogicNP.CryptoLicensing;
using Xunit;

namespace ValsaVo.Tests
{
    [CollectionDefinition("db", DisableParallelization = true)]
    public class DbCollection { }

    /// <summary>The database and the licence data every test starts from.</summary>
    public static class Db
    {
        /// <summary>
        /// The database: mono, or one of its own for a build with VV_OUT set (several builds of one tree
        /// test at once); the test config's connection string is pointed at it before anything reads it.
        /// </summary>
        public static readonly string Name = Environment.GetEnvironmentVariable("VV_OUT") == null ? "mono"
            : "mono_" + new string(Path.GetFileName(Environment.GetEnvironmentVariable("VV_OUT").TrimEnd('/')).Where(char.IsLetterOrDigit).ToArray());

        static Db()
        {
            if (Name != "mono")
            {
                string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                File.WriteAllText(config, File.ReadAllText(config).Replace("Database=mono;", "Database=" + Name + ";"));
                try { PsqlOn("postgres", "-c", "CREATE DATABASE " + Name); } catch (Exception) { }
            }
            // In the test runner's AppDomain, Mono's System.Web (which Entity Framework loads on its first
            // connection) swaps in a configuration system that doesn't read this config file: put the first one back.
            FieldInfo system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object client = system.GetValue(null);
            new ValsaVo.monoEntities().Dispose();
            system.SetValue(null, client);
        }

        public const string UserData = "nome=Igreja de Teste#morada1=Rua da Igreja 1#morada2=#codigo_postal1=1000#codigo_postal2=100#cidade=Lisboa#contribuinte=500000000#pais=Portugal#telefone=210000000#fax=210000001#telemovel=910000000#email=igreja@example.org#pastorPresidente=Pastor Teste#tipo=rede#versao=2012#idcliente=1";

        /// <summary>Recreates the schema of database mono from monoModel.sql and sets main.d and main.id_utilizador.</summary>
        public static void Reset()
        {
            Ui.Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); });
            Psql("-c", "DROP SCHEMA public CASCADE; CREATE SCHEMA public;", "-f", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "monoModel.sql"));
            CryptoLicense license = new CryptoLicense();
            license.UserData = UserData;
            ValsaVo.main.d = new ValsaVo.classes.utils.Dados(license);
            ValsaVo.main.id_utilizador = 1;
            Ui.Messages.Clear();
        }

        /// <summary>Runs psql on the tests' database.</summary>
        public static void Psql(params string[] args) { PsqlOn(Name, args); }

        static void PsqlOn(string database, params string[] args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("psql", "-q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U postgres -d " + database + " " + string.Join(" ", args.Select(a => "\"" + a.Replace("\"", "\\\"") + "\"")));
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["PGPASSWORD"] = "postgres";
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception("psql: " + err);
            }
        }
    }

    /// <summary>
    /// One UI thread for every test. A timer on it answers MessageBoxes (queued answers, else the first
    /// button), records their texts, runs the handlers registered for modal forms and cancels a modal form
    /// that nobody handles.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        static readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        static readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        static Control marshal;

        static void Start()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                IntPtr h = marshal.Handle;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) => Tick();
                timer.Start();
                ready.Set();
                // Application.Exit (Bottom's licence check) ends the loop: start it again.
                while (true) Application.Run();
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
        }

        public static void Run(Action action)
        {
            lock (answers) if (marshal == null) Start();
            Exception error = null;
            marshal.Invoke((MethodInvoker)delegate
            {
                try { action(); } catch (Exception ex) { error = ex; }
            });
            if (error != null) throw new Exception(error.GetType().Name + ": " + error.Message, error);
        }

        public static void Answer(params DialogResult[] results)
        {
            lock (answers) foreach (DialogResult r in results) answers.Enqueue(r);
        }

        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            lock (handlers) handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
        }

        public static T Get<T>(object owner, string field)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Clicks a control, bar item or nav item the way a user would.</summary>
        public static void Click(object owner, string field)
        {
            object item = Get<object>(owner, field);
            Control c = item as Control;
            if (c != null)
            {
                if (!c.Visible || !c.Enabled) throw new InvalidOperationException(field + " can't be clicked");
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            }
            else item.GetType().GetMethod("PerformClick", Type.EmptyTypes).Invoke(item, null);
        }

        static void Tick()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal || f.IsDisposed) continue;
                if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    DialogResult r;
                    lock (answers) r = answers.Count > 0 ? answers.Dequeue() : First((MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = r;
                    continue;
                }
                Action<Form> act = null;
                lock (handlers)
                {
                    int i = handlers.FindIndex(h => h.Key.IsInstanceOfType(f));
                    if (i >= 0) { act = handlers[i].Value; handlers.RemoveAt(i); }
                }
                // Posted, so that a MessageBox the handler leads to finds the timer free again.
                if (act != null) { seen.Remove(f); Form form = f; f.BeginInvoke((MethodInvoker)(() => act(form))); continue; }
                // Only the innermost modal form is waited on: it is the one a user would answer.
                if (f != Application.OpenForms.Cast<Form>().Last(o => o.Visible && o.Modal && !o.IsDisposed)) { seen.Remove(f); continue; }
                if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                else if ((DateTime.Now - seen[f]).TotalSeconds > 1) { seen.Remove(f); f.DialogResult = DialogResult.Cancel; }
            }
        }

        static DialogResult First(MessageBoxButtons b)
        {
            switch (b)
            {
                case MessageBoxButtons.YesNo:
                case MessageBoxButtons.YesNoCancel: return DialogResult.Yes;
                case MessageBoxButtons.RetryCancel: return DialogResult.Retry;
                case MessageBoxButtons.AbortRetryIgnore: return DialogResult.Abort;
                default: return DialogResult.OK;
            }
        }
    }
}
