using System;
using System.Configuration;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
namespace ValsaVo.Tests
{
    [Collection("db")]
    public class ReportsDiagTmp
    {
        ITestOutputHelper o;
        public ReportsDiagTmp(ITestOutputHelper o) { this.o = o; Db.Reset(); }
        string Info() { var c = ConfigurationManager.ConnectionStrings["monoEntities"]; return AppDomain.CurrentDomain.FriendlyName + " | " + AppDomain.CurrentDomain.SetupInformation.ConfigurationFile + " | " + (c == null ? "null" : c.ProviderName + " " + c.ConnectionString); }
        [Fact]
        public void Diag()
        {
            string a = Info(), b = null;
            Ui.Run(() => { try { new monoEntities().config.ToList(); b = "ok1 "; } catch (Exception ex) { b = "E1 " + ex.Message; } });
            o.WriteLine("first UI: " + b);
            o.WriteLine("after: " + Info() + " names=" + string.Join(",", ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().Select(x => x.Name + "=" + x.ElementInformation.Source)));
            try { new monoEntities().config.ToList(); a = "ok"; } catch (Exception ex) { a = ex.ToString(); }
            o.WriteLine("T2: " + a);
            Ui.Run(() => { try { new monoEntities().config.ToList(); b = "ok2"; } catch (Exception ex) { b = ex.ToString(); } });
            o.WriteLine("T: " + a); o.WriteLine("UI: " + b);
            Assert.Equal(a, b);
        }
    }
}
