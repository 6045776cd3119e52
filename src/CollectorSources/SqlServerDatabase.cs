/*
 * Reads SQL Server facts for the collector. Server and database names come from parsing the
 * provider's connection string. The version, and the data and log file locations and sizes, come
 * from the query service's SQL; the file queries are sent as scalar calls that bind the parsed
 * database name to @Databasename. Each failure is caught per value and passed to a Result with
 * Error severity, leaving that value empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Welririx.Core.Data;

namespace Welririx.Core.IsaDataCollector.CollectorSources
{
    #region SQLServerDatabase
    /// <summary>
    /// SQLServerDatabase
    /// </summary>
    public partial class SqlServerDatabase : CommonDatabaseServerType, IDatabaseType
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="queryService">queryService</param>
        public SqlServerDatabase(IsaDatabaseQueryService queryService)
        {
            // Supplies both the provider and the SQL text used by every reader below.
            QueryService = queryService;
        }

        /// <summary>
        /// GetDatabaseCommon
        /// </summary>
        /// <returns>DatabaseTypeDataBaseCommon instance</returns>
        public DatabaseTypeDataBaseCommon GetDatabaseCommon()
        {
            // Each getter catches its own failures and returns an empty string, so this object is
            // always built. Setting the four Specified flags to true makes the file and log
            // elements appear in the XML even when their values are empty; the Oracle sections
            // are empty and left out.
            return new DatabaseTypeDataBaseCommon()
            {
                DataBaseType = GetDatabaseType(),
                DataBaseServer = GetDatabaseServer(),
                DataBaseVersion = GetDatabaseVersion(),
                DataBaseName = GetDatabaseName(),
                DataBaseFileLocation = GetDataFileLocation(),
                DataBaseFileLocationSpecified = true,
                DataBaseFileSize = GetDataFileSize(),
                DataBaseFileSizeSpecified = true,
                DataBaseLogLocation = GetDataLogLocation(),
                DataBaseLogLocationSpecified = true,
                DataBaseLogSize = GetDataLogSize(),
                DataBaseLogSizeSpecified = true,
                OracleInstance = GetOracleInstance(),
                OracleInstanceSpecified = false,
                INITora = GetInitOra(),
                INIToraSpecified = false,
                RedoLogs = GetRedoLogs(),
                RedoLogsSpecified = false,
                TableSpaceDefinitions = GetTableSpaceDefinitions(),
                TableSpaceDefinitionsSpecified = false
            };
        }

        /// <summary>
        /// GetDatabaseServer
        /// </summary>
        /// <returns>Server string</returns>
        public string GetDatabaseServer()
        {
            string databaseServer = "";
            try
            {
                // Setting ConnectionString parses it and throws on a malformed string, which
                // leaves the server empty. E.g. "Data Source=db01\SQL1;Initial Catalog=App" gives
                // "db01\SQL1".
                var connection = new SqlConnectionStringBuilder()
                {
                    ConnectionString = QueryService.Provider.ConnectionString
                };
                databaseServer = connection.DataSource;
            }
            catch (Exception ex)
            {
                new Result(-1, ResultSeverity.Error, ex);
            }
            return databaseServer;
        }

        /// <summary>
        /// GetDatabaseName
        /// </summary>
        /// <returns>Databasename string</returns>
        protected string GetDatabaseName()
        {
            string dataBaseName = "";
            var sourceBuilder = new SqlConnectionStringBuilder();
            try
            {
                sourceBuilder.ConnectionString = QueryService.Provider.ConnectionString;
                // Initial Catalog, e.g. "App" for the example above, or empty when the connection
                // string names no catalog. ExecuteQuery calls this on every query to fill
                // @Databasename.
                dataBaseName = sourceBuilder.InitialCatalog;
            }
            catch (Exception ex)
            {
                new Result(-1, ResultSeverity.Error, ex);
            }
            return dataBaseName;
        }

        /// <summary>
        /// GetDataBaseVersion
        /// </summary>
        /// <returns>Version string</returns>
        public string GetDatabaseVersion()
        {
            string output = "";
            try
            {
                IDataReader versionReader;
                // Runs the three-column SERVERPROPERTY query through a reader; on success the
                // using disposes the reader whether or not a row is read.
                var result = DataServices.ExecSQL(QueryService.Provider, QueryService.VersionSql, null, out versionReader);
                if (result.IsSuccess)
                {
                    using (versionReader)
                    {
                        if (!result.IsNoDataFound)
                        {
                            if (versionReader.Read())
                            {
                                // Only the first row is used, joined with spaces, e.g.
                                // "15.0.2000.5 RTM Developer Edition".
                                output = string.Join(" ", new string[] { versionReader.GetString(0), versionReader.GetString(1), versionReader.GetString(2) });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                new Result(-1, ResultSeverity.Error, ex);
            }

            return output;
        }

        /// <summary>
        /// GetDataFileLocation
        /// </summary>
        /// <returns>File Location string</returns>
        public string GetDataFileLocation()
        {
            string sqlStmt = QueryService.DataFileLocation;
            string output = ExecuteQuery(sqlStmt);
            return output;
        }

        /// <summary>
        /// GetDataFileSize
        /// </summary>
        /// <returns>File Size string</returns>
        public string GetDataFileSize()
        {
            string sqlStmt = QueryService.DataFileSize;
            // The unit is appended in every case, so a failed or empty query gives " MB". The
            // SQL's integer division truncates, so a file of 1.5 MB on disk reports "1 MB".
            string output = ExecuteQuery(sqlStmt) + " MB";
            return output;
        }

        /// <summary>
        /// GetDataLogLocation
        /// </summary>
        /// <returns>Log Location string</returns>
        public string GetDataLogLocation()
        {
            string sqlStmt = QueryService.DataLogLocation;
            string output = ExecuteQuery(sqlStmt);
            return output;
        }

        /// <summary>
        /// GetDataLogSize
        /// </summary>
        /// <returns>Log Size string</returns>
        public string GetDataLogSize()
        {
            string sqlStmt = QueryService.DataLogSize;
            // Same shape as GetDataFileSize, run against the LOG file row.
            string output = ExecuteQuery(sqlStmt) + " MB";
            return output;
        }

        /// <summary>
        /// Execute a query.
        /// </summary>
        /// <param name="sqlStmt">sqlStmt</param>
        /// <returns>Result string</returns>
        private string ExecuteQuery(string sqlStmt)
        {
            // Runs one of the file queries as a scalar call, with @Databasename bound as an
            // AnsiString to the connection's Initial Catalog. A failed call, no data, or a DBNull
            // value each give an empty string; so does any exception, after it is passed to a
            // Result.
            string result = string.Empty;
            try
            {
                object oResult;

                var parameter = new Welririx.Core.Data.DBParameterCollection();
                parameter.Add(new Welririx.Core.Data.DBParameter("@Databasename", GetDatabaseName(), DbType.AnsiString));

                var dbResult = QueryService.Provider.ExecuteAScalarCall(sqlStmt, parameter, out oResult);
                // oResult holds a single value, so when several files of the type match, only one
                // of them is reported.
                if (dbResult.IsSuccess && !dbResult.IsNoDataFound && oResult != DBNull.Value)
                {
                    result = oResult.ToString();
                }
            }
            catch (Exception ex)
            {
                new Result(-1, ResultSeverity.Error, ex);
            }
            return result;
        }

    }
    #endregion SQLServerDatabase
}
