using System;
using System.Data;
using System.Data.Common;
using Welririx.Core.ConfigurationNew.Derived.Welririx8;

namespace Welririx.Core.Data {
    /// <summary>
    /// A configured database. Its connections come from the ADO.NET factory that the host
    /// registered under the provider's Type (DbProviderFactories.RegisterFactory).
    /// </summary>
    public class CDBProvider {
        public CDBProvider(ProviderConfigElement providerConfig) {
            this.Name = providerConfig.Name;
            this.Type = providerConfig.Type;
            this.ConnectionString = providerConfig.ConnectionString;
            this.PlatformVendor = (PlatformVendor)Enum.Parse(typeof(PlatformVendor), providerConfig.Type);
        }

        public string Name { get; }

        public string Type { get; }

        public string ConnectionString { get; }

        public PlatformVendor PlatformVendor { get; }

        public PlatformVendor DBProviderType {
            get { return this.PlatformVendor; }
        }

        /// <summary>
        /// Runs the SQL and returns the first column of the first row; no row or a null value is
        /// no data found.
        /// </summary>
        public Result ExecuteAScalarCall(string sql, DBParameterCollection parameters, out object result) {
            result = null;
            try {
                using (DbCommand command = CreateCommand(sql, parameters))
                using (command.Connection) {
                    result = command.ExecuteScalar();
                }
                return Result.Success(result == null || result == DBNull.Value);
            } catch (Exception ex) {
                return new Result(-1, ResultSeverity.Error, ex);
            }
        }

        /// <summary>
        /// Opens a connection and returns a command on it with the parameters bound; the caller
        /// disposes the command's connection.
        /// </summary>
        internal DbCommand CreateCommand(string sql, DBParameterCollection parameters) {
            DbConnection connection = DbProviderFactories.GetFactory(this.Type).CreateConnection();
            connection.ConnectionString = this.ConnectionString;
            connection.Open();

            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            if (parameters != null) {
                foreach (DBParameter parameter in parameters) {
                    DbParameter dbParameter = command.CreateParameter();
                    dbParameter.ParameterName = parameter.Name;
                    dbParameter.Value = parameter.Value ?? DBNull.Value;
                    dbParameter.DbType = parameter.DbType;
                    command.Parameters.Add(dbParameter);
                }
            }
            return command;
        }
    }
}
