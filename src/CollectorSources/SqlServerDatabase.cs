using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Core.Data;

namespace Welririx.Core.IsaDataCollector.CollectorSources {
    /// <summary>
    /// SQL Server collector. Only the server and version are queried; the Oracle sections are
    /// returned empty and marked not specified.
    /// </summary>
    public class SqlServerDatabase : CommonDatabaseServerType, IDatabaseType {

        public SqlServerDatabase(IsaDatabaseQueryService queryService) {
            this.QueryService = queryService;
        }

        public string GetDatabaseServer() {
            string serverName = "";

            try {
                SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
                sqlBuilder.ConnectionString = QueryService.Provider.ConnectionString;

                serverName = sqlBuilder.DataSource;
            } catch (Exception e) {
                new Result(-1, ResultSeverity.Severe, e);
            }

            return serverName;
        }

        /// <summary>
        /// Returns the connection's data source, the same value as the server.
        /// </summary>
        public string GetDatabaseName() {
            var databaseName = GetDatabaseServer();

            return databaseName;
        }


        public DatabaseTypeDataBaseCommon GetDatabaseCommon() {
            DatabaseTypeDataBaseCommon databaseCommon = new DatabaseTypeDataBaseCommon {
                DataBaseType = GetDatabaseType(),
                DataBaseServer = GetDatabaseServer(),
                DataBaseVersion = GetDatabaseVersion(),
                DataBaseName = GetDatabaseName(),
                OracleInstance = GetOracleInstance(),
                OracleInstanceSpecified = false,
                INITora = GetInitOra(),
                INIToraSpecified = false,
                RedoLogs = GetRedoLogs(),
                RedoLogsSpecified = false,
                TableSpaceDefinitions = GetTableSpaceDefinitions(),
                TableSpaceDefinitionsSpecified = false
            };

            return databaseCommon;
        }

        public string GetDatabaseVersion() {
            string databaseVersion = "";
            try {
                var dataset = new DataSet();
                string sql = QueryService.VersionSql;

                var result = DataServices.ExecSQL(QueryService.Provider, sql, null, out dataset);

                if (result.IsSuccess && !result.IsNoDataFound && dataset.Tables.Count > 0) {
                    // Joins version, level and edition with ". ", for example "13.0.5026.0. SP2.
                    // Standard Edition".
                    databaseVersion = dataset.Tables[0].Rows[0].ItemArray[0].ToString() + ". " + dataset.Tables[0].Rows[0].ItemArray[1].ToString()
                        + ". " + dataset.Tables[0].Rows[0].ItemArray[2].ToString();
                }

            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return databaseVersion;
        }

        public List<DatabaseTypeDataBaseCommonRedoLog> GetRedoLogs() {
            List<DatabaseTypeDataBaseCommonRedoLog> redoLogList = new List<DatabaseTypeDataBaseCommonRedoLog>();

            return redoLogList;
        }

        public List<DatabaseTypeDataBaseCommonTableSpaceDefinition> GetTableSpaceDefinitions() {
            List<DatabaseTypeDataBaseCommonTableSpaceDefinition> tableSpaceDefinitions = new List<DatabaseTypeDataBaseCommonTableSpaceDefinition>();

            return tableSpaceDefinitions;
        }

        public DatabaseTypeDataBaseCommonOracleInstance GetOracleInstance() {
            DatabaseTypeDataBaseCommonOracleInstance oracleInstance = new DatabaseTypeDataBaseCommonOracleInstance();

            return oracleInstance;
        }

        public DatabaseTypeDataBaseCommonINITora GetInitOra() {
            DatabaseTypeDataBaseCommonINITora initOra = new DatabaseTypeDataBaseCommonINITora();

            return initOra;
        }
    }
}
