// Entity Framework 4 provider for PostgreSQL (over Npgsql): the replacement for SQL Server, which the program was written for.
// This file: the provider factory (registered in App.config as invariant name "PgProvider") and thin wrappers over Npgsql's
// connection, command and transaction. The connection reports this factory to Entity Framework; the command reads every
// result fully into memory (several readers may be open on one connection, as SQL Server's MARS allowed) and gives each
// column the CLR type Entity Framework expects (e.g. Byte for a "tinyint" kept in a PostgreSQL smallint).
// Debian's Mono ships System.Data.Entity.dll without the XML schemas it validates models with (System.Data.Resources.*.xsd);
// the factory hands them over from Entity Framework 6's EntityFramework.dll (copied beside this assembly), which embeds
// the same schemas under the same names. The factory is loaded before the model is, as the connection string names it.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Reflection;
using Npgsql;

namespace PgProvider
{
    public sealed class PgProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly PgProviderFactory Instance = new PgProviderFactory();
        static Assembly schemas;

        static PgProviderFactory()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
            {
                if (!e.Name.StartsWith("System.Data.Resources.")) return null;
                // CodeBase, not Location: a shadow-copied PgProvider.dll (test runners) has no EntityFramework.dll beside it.
                string folder = Path.GetDirectoryName(new Uri(typeof(PgProviderFactory).Assembly.CodeBase).LocalPath);
                return schemas ?? (schemas = Assembly.ReflectionOnlyLoadFrom(Path.Combine(folder, "EntityFramework.dll")));
            };
        }

        public override DbConnection CreateConnection() { return new PgConnection(); }
        public override DbCommand CreateCommand() { return new PgCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? PgProviderServices.Instance : null;
        }
    }

    public sealed class PgConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public PgConnection() { Inner.StateChange += (s, e) => OnStateChange(e); }

        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.Host; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return PgProviderFactory.Instance; } }

        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new PgTransaction(this, Inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel));
        }
        protected override DbCommand CreateDbCommand() { return new PgCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class PgTransaction : DbTransaction
    {
        readonly PgConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal PgTransaction(PgConnection connection, NpgsqlTransaction inner) { this.connection = connection; Inner = inner; }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class PgCommand : DbCommand, ICloneable
    {
        readonly NpgsqlCommand inner = new NpgsqlCommand();
        PgConnection connection;
        PgTransaction transaction;
        // CLR type of each result column as Entity Framework reads it (null: as Npgsql returns it).
        internal Type[] ResultTypes;

        public override string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (PgConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }
        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (PgTransaction)value; inner.Transaction = transaction == null ? null : transaction.Inner; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new NpgsqlParameter(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var table = new DataTable();
            using (var reader = inner.ExecuteReader())
            {
                var types = new Type[reader.FieldCount];
                for (int i = 0; i < types.Length; i++)
                {
                    types[i] = ResultTypes != null && i < ResultTypes.Length && ResultTypes[i] != null ? ResultTypes[i] : reader.GetFieldType(i);
                    string name = reader.GetName(i);
                    table.Columns.Add(table.Columns.Contains(name) ? name + "_" + i : name, types[i]);
                }
                var values = new object[types.Length];
                while (reader.Read())
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        object v = reader.GetValue(i);
                        values[i] = v is DBNull || types[i].IsInstanceOfType(v) ? v : Convert.ChangeType(v, types[i], CultureInfo.InvariantCulture);
                    }
                    table.Rows.Add(values);
                }
            }
            return table.CreateDataReader();
        }

        public object Clone()
        {
            var copy = new PgCommand { CommandText = CommandText, CommandTimeout = CommandTimeout, CommandType = CommandType, ResultTypes = ResultTypes };
            foreach (NpgsqlParameter p in inner.Parameters) copy.inner.Parameters.Add(p.Clone());
            return copy;
        }
    }
}
