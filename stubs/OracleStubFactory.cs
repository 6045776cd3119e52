// Stand-in for Oracle's ADO.NET provider: reaches the PostgreSQL database that stands in for an
// Oracle instance (oracle.sql) through Npgsql. It maps the Oracle connection string onto an Npgsql
// one and quotes Oracle's "name#" identifiers in command text; everything else is Npgsql's.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace Welririx.Stubs {
    public sealed class OracleStubFactory : DbProviderFactory {
        public static readonly OracleStubFactory Instance = new OracleStubFactory();

        public override DbConnection CreateConnection() {
            return new OracleStubConnection();
        }
    }

    /// <summary>
    /// Reads "Data Source=host[:port]/database;User Id=...;Password=..." into an Npgsql connection.
    /// </summary>
    public sealed class OracleStubConnection : DbConnection {
        private readonly NpgsqlConnection inner = new NpgsqlConnection();
        private string connectionString = "";

        public override string ConnectionString {
            get { return connectionString; }
            set {
                connectionString = value ?? "";
                var oracle = new DbConnectionStringBuilder { ConnectionString = connectionString };
                // This stub needs host[:port]/database and throws on any other Data Source.
                // Oracle's own provider also accepts a TNS alias here.
                string[] hostAndDatabase = ((string)oracle["Data Source"]).Split('/');
                string[] hostAndPort = hostAndDatabase[0].Split(':');
                var npgsql = new NpgsqlConnectionStringBuilder {
                    Host = hostAndPort[0],
                    Database = hostAndDatabase[1],
                    Username = (string)oracle["User Id"],
                    Password = (string)oracle["Password"]
                };
                if (hostAndPort.Length > 1) {
                    npgsql.Port = int.Parse(hostAndPort[1]);
                }
                inner.ConnectionString = npgsql.ConnectionString;
            }
        }

        public override string Database => inner.Database;
        public override string DataSource => inner.DataSource;
        public override string ServerVersion => inner.ServerVersion;
        public override ConnectionState State => inner.State;
        public override void Open() => inner.Open();
        public override void Close() => inner.Close();
        public override void ChangeDatabase(string databaseName) => inner.ChangeDatabase(databaseName);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new OracleStubCommand(inner.CreateCommand(), this);

        protected override void Dispose(bool disposing) {
            if (disposing) {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// An Npgsql command whose text has Oracle's name# identifiers quoted (a.group# -> a."group#").
    /// </summary>
    public sealed class OracleStubCommand : DbCommand {
        private static readonly Regex HashName = new Regex(@"\b([A-Za-z_][A-Za-z0-9_$]*#)");
        private readonly NpgsqlCommand inner;
        private DbConnection connection;

        internal OracleStubCommand(NpgsqlCommand inner, DbConnection connection) {
            this.inner = inner;
            this.connection = connection;
        }

        public override string CommandText {
            get { return inner.CommandText; }
            // Unlike Oracle's provider, which sends command text unchanged, this stub lower-cases
            // and quotes every identifier ending in #. For example, a.GROUP# reaches PostgreSQL as
            // a."group#".
            set { inner.CommandText = HashName.Replace(value ?? "", m => "\"" + m.Groups[1].Value.ToLowerInvariant() + "\""); }
        }

        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get => inner.DesignTimeVisible; set => inner.DesignTimeVisible = value; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => connection; set => connection = value; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbTransaction DbTransaction { get => inner.Transaction; set => inner.Transaction = (NpgsqlTransaction)value; }
        public override void Cancel() => inner.Cancel();
        public override void Prepare() => inner.Prepare();
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        public override int ExecuteNonQuery() => inner.ExecuteNonQuery();
        public override object ExecuteScalar() => inner.ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => inner.ExecuteReader(behavior);

        protected override void Dispose(bool disposing) {
            if (disposing) {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
