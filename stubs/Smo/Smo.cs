// Replacement for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo/Common),
// which only back up SQL Server. Here Backup and Restore work on the PostgreSQL database named
// in Database (mono) through Debian's pg_dump and psql, writing and reading the file named in
// the backup device. User and password come from the program's "monoEntities" connection string.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Xml;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public ServerConnection(string serverInstance) { ServerInstance = serverInstance; }

        public string ServerInstance { get; private set; }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public enum BackupActionType { Database }

    public enum DeviceType { File }

    public enum BackupTruncateLogType { TruncateOnly }

    public class Server
    {
        public Server(ServerConnection serverConnection) { ConnectionContext = serverConnection; }

        public ServerConnection ConnectionContext { get; private set; }

        public DatabaseCollection Databases { get; } = new DatabaseCollection();
    }

    public class DatabaseCollection
    {
        public Database this[string name] { get { return new Database(); } }
    }

    public class Database { }

    public class BackupDeviceItem
    {
        public BackupDeviceItem(string name, DeviceType deviceType) { Name = name; }

        public string Name { get; set; }
    }

    public class BackupDeviceList : List<BackupDeviceItem> { }

    /// <summary>What Backup and Restore share: the database, the device file and the run of the tool.</summary>
    public abstract class BackupRestoreBase
    {
        public string Database { get; set; }
        public BackupDeviceList Devices { get; } = new BackupDeviceList();

        /// <summary>Runs pg_dump or psql against the server's host (the connection's Host); a non-zero exit throws with the tool's stderr.</summary>
        protected void Run(Server srv, string tool, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(tool, "-h " + srv.ConnectionContext.ServerInstance + " -U " + Credencial("user") + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            psi.EnvironmentVariables["PGPASSWORD"] = Credencial("password");
            using (Process p = Process.Start(psi))
            {
                string erro = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(erro.Trim());
            }
        }

        /// <summary>The database: "mono", as the program names it, is the one its connection string points at.</summary>
        protected string Base() { return Aspas(Database == "mono" ? Credencial("database") : Database); }

        /// <summary>"user", "password" or "database" from the provider part of the monoEntities connection string.</summary>
        static string Credencial(string qual)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            DbConnectionStringBuilder ef = new DbConnectionStringBuilder();
            ef.ConnectionString = doc.SelectSingleNode("//connectionStrings/add[@name='monoEntities']/@connectionString").Value;
            DbConnectionStringBuilder pg = new DbConnectionStringBuilder();
            pg.ConnectionString = (string)ef["provider connection string"];
            foreach (string chave in pg.Keys)
            {
                string k = chave.ToLowerInvariant().Replace(" ", "");
                if (qual == "user" ? (k == "username" || k == "userid" || k == "uid") : qual == "database" ? k == "database" : (k == "password" || k == "pwd"))
                    return (string)pg[chave];
            }
            return "";
        }

        protected static string Aspas(string s) { return "\"" + s.Replace("\"", "\\\"") + "\""; }
    }

    public class Backup : BackupRestoreBase
    {
        public BackupActionType Action { get; set; }
        public string BackupSetDescription { get; set; }
        public string BackupSetName { get; set; }
        public bool Initialize { get; set; }
        public bool Checksum { get; set; }
        public bool ContinueAfterError { get; set; }
        public bool Incremental { get; set; }
        public DateTime ExpirationDate { get; set; }
        public BackupTruncateLogType LogTruncation { get; set; }
        public bool FormatMedia { get; set; }

        /// <summary>Dumps the whole database into the first device's file, written so a restore first drops what it recreates.</summary>
        public void SqlBackup(Server srv)
        {
            Run(srv, "pg_dump", "--clean --if-exists -f " + Aspas(Devices[0].Name) + " " + Base());
        }
    }

    public class Restore : BackupRestoreBase
    {
        public bool ReplaceDatabase { get; set; }

        /// <summary>Replays the first device's dump file into the database, stopping at the first error.</summary>
        public void SqlRestore(Server srv)
        {
            Run(srv, "psql", "-X -q -v ON_ERROR_STOP=1 -f " + Aspas(Devices[0].Name) + " -d " + Base());
        }
    }
}
