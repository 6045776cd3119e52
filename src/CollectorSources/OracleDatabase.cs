/*
 * Reads Oracle server facts for the collector. The Data Source comes from the provider's
 * connection string; the version, redo logs, tablespaces, SGA sizes and six init parameters come
 * from running the query service's SQL through DataServices.ExecSQL. GetDatabaseCommon calls each
 * reader once, packs the results and flags the four Oracle sections as present. Every reader
 * catches its own exceptions, passes them to a new Result and returns what it built so far, so a
 * failing query yields empty or partly filled values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Data.SqlClient;
using Welririx.Core.Data;

namespace Welririx.Core.IsaDataCollector.CollectorSources {
    public class OracleDatabase : CommonDatabaseServerType, IDatabaseType {

        /// <summary>
        /// The query service supplies both the Provider to run against and the SQL text; every
        /// reader dereferences it, so it must be non-null.
        /// </summary>
        public OracleDatabase(IsaDatabaseQueryService queryService) {
            this.QueryService = queryService;
        }

        /// <summary>
        /// Returns the Data Source of the connection string, such as a TNS alias or
        /// host:port/service, or an empty string if parsing throws.
        /// </summary>
        public string GetDatabaseServer() {
            string serverName = "";

            try {
                OracleConnectionStringBuilder sqlBuilder = new OracleConnectionStringBuilder();
                sqlBuilder.ConnectionString = QueryService.Provider.ConnectionString;

                serverName = sqlBuilder.DataSource;
            } catch (Exception e) {
                new Result(-1, ResultSeverity.Severe, e);
            }

            return serverName;
        }

        /// <summary>
        /// Reports the same Data Source text as GetDatabaseServer.
        /// </summary>
        public string GetDatabaseName() {
            var databaseName = GetDatabaseServer();

            return databaseName;
        }


        /// <summary>
        /// Setting the Specified flags to true makes all four Oracle sections appear even when
        /// their readers returned empty objects. The SQL Server file and log fields stay unset.
        /// </summary>
        public DatabaseTypeDataBaseCommon GetDatabaseCommon() {
            DatabaseTypeDataBaseCommon databaseCommon = new DatabaseTypeDataBaseCommon {
                DataBaseType = GetDatabaseType(),
                DataBaseServer = GetDatabaseServer(),
                DataBaseVersion = GetDatabaseVersion(),
                DataBaseName = GetDatabaseName(),
                OracleInstance = GetOracleInstance(),
                OracleInstanceSpecified = true,
                INITora = GetInitOra(),
                INIToraSpecified = true,
                RedoLogs = GetRedoLogs(),
                RedoLogsSpecified = true,
                TableSpaceDefinitions = GetTableSpaceDefinitions(),
                TableSpaceDefinitionsSpecified = true
            };

            return databaseCommon;
        }

        /// <summary>
        /// Takes the first column of the first row of the banner query. The checks skip a failed or
        /// empty result; anything else unexpected, such as a table with no rows, throws inside the
        /// try and leaves an empty string.
        /// </summary>
        public string GetDatabaseVersion() {
            string databaseVersion = "";
            try {
                var dataset = new DataSet();
                string sql = QueryService.VersionSql;

                var result = DataServices.ExecSQL(QueryService.Provider, sql, null, out dataset);

                if (result.IsSuccess && !result.IsNoDataFound && dataset.Tables.Count > 0) {
                    databaseVersion = dataset.Tables[0].Rows[0].ItemArray[0].ToString();
                }

            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return databaseVersion;
        }

        /// <summary>
        /// Maps each result row to one entry by column position: group, member, size, status. The
        /// size field holds megabytes, because the SQL divides bytes by 1024*1024; e.g. 52428800
        /// bytes becomes 50.
        /// </summary>
        public List<DatabaseTypeDataBaseCommonRedoLog> GetRedoLogs() {
            List<DatabaseTypeDataBaseCommonRedoLog> redoLogList = new List<DatabaseTypeDataBaseCommonRedoLog>();

            try {
                var dataset = new DataSet();
                var sql = QueryService.RedoLog;

                var result = DataServices.ExecSQL(QueryService.Provider, sql, null, out dataset);

                if (result.IsSuccess && !result.IsNoDataFound && dataset.Tables.Count > 0) {
                    redoLogList.AddRange(dataset.Tables[0].Rows.Cast<DataRow>().Select(myRow => new DatabaseTypeDataBaseCommonRedoLog {
                        Group = myRow.ItemArray[0].ToString(),
                        Member = myRow.ItemArray[1].ToString(),
                        RedoLogBytes = myRow.ItemArray[2].ToString(),
                        RedoLogStatus = myRow.ItemArray[3].ToString()
                    }));
                }
            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return redoLogList;
        } //END OF GetRedoLogs

        /// <summary>
        /// Emits one definition per data-file row, so a tablespace with three data files produces
        /// three definitions, each listing a single file. Columns are read by position in the
        /// query's SELECT order.
        /// </summary>
        public List<DatabaseTypeDataBaseCommonTableSpaceDefinition> GetTableSpaceDefinitions() {
            List<DatabaseTypeDataBaseCommonTableSpaceDefinition> tableSpaceDefinitions = new List<DatabaseTypeDataBaseCommonTableSpaceDefinition>();

            try {
                var dataset = new DataSet();
                var sql = QueryService.TableSpace;

                var result = DataServices.ExecSQL(QueryService.Provider, sql, null, out dataset);

                if (result.IsSuccess && !result.IsNoDataFound && dataset.Tables.Count > 0) {
                    foreach (DataRow myRow in dataset.Tables[0].Rows) {
                        DatabaseTypeDataBaseCommonTableSpaceDefinition tableSpaceDefinition = new DatabaseTypeDataBaseCommonTableSpaceDefinition();
                        tableSpaceDefinition.TableSpace = myRow.ItemArray[0].ToString();
                        tableSpaceDefinition.TableSpaceDataFiles.Add(myRow.ItemArray[1].ToString());
                        tableSpaceDefinition.TableSpaceSize = myRow.ItemArray[2].ToString();
                        tableSpaceDefinition.TableSpaceExtentManagement = myRow.ItemArray[3].ToString();
                        tableSpaceDefinition.TableSpaceMinExtents = myRow.ItemArray[4].ToString();
                        tableSpaceDefinition.TableSpaceMaxExtents = myRow.ItemArray[5].ToString();
                        tableSpaceDefinition.TableSpacePCTIncrease = myRow.ItemArray[6].ToString();
                        // False keeps the default-storage element out of the output.
                        tableSpaceDefinition.TableSpaceDefaultStorageSpecified = false;
                        tableSpaceDefinitions.Add(tableSpaceDefinition);
                    }
                }
            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return tableSpaceDefinitions;
        }

        /// <summary>
        /// Reads the four SGA rows by position: rows 0 to 3 become fixed size, variable size,
        /// database buffers and redo buffers. The total is their sum, e.g. 2000 + 3000 + 5000 +
        /// 1000 = 11000. Fewer than four rows, or a value Convert.ToInt64 cannot parse, throws into
        /// the catch, which leaves the earlier fields set and the total unset.
        /// </summary>
        public DatabaseTypeDataBaseCommonOracleInstance GetOracleInstance() {
            DatabaseTypeDataBaseCommonOracleInstance oracleInstance = new DatabaseTypeDataBaseCommonOracleInstance();
            try {

                var dataset = new DataSet();
                var sql = QueryService.OracleInstance;

                var result = DataServices.ExecSQL(QueryService.Provider, sql, null, out dataset);

                if (result.IsSuccess && !result.IsNoDataFound && dataset.Tables.Count > 0) {
                    oracleInstance.FixedSize = dataset.Tables[0].Rows[0].ItemArray[0].ToString();
                    oracleInstance.VariableSize = dataset.Tables[0].Rows[1].ItemArray[0].ToString();
                    oracleInstance.DataBaseBuffers = dataset.Tables[0].Rows[2].ItemArray[0].ToString();
                    oracleInstance.RedoBuffers = dataset.Tables[0].Rows[3].ItemArray[0].ToString();
                    oracleInstance.TotalSystemGlobalArea = (Convert.ToInt64(oracleInstance.FixedSize) + Convert.ToInt64(oracleInstance.VariableSize) +
                        Convert.ToInt64(oracleInstance.RedoBuffers) + Convert.ToInt64(oracleInstance.DataBaseBuffers)).ToString();
                }
            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return oracleInstance;
        }

        /// <summary>
        /// Reads six rows by position; the query's name ordering puts active_instance_count first
        /// and background_core_dump last, matching the fields assigned here. With fewer than six
        /// rows, the first out-of-range row access throws into the catch, and the fields set before
        /// it are kept.
        /// </summary>
        public DatabaseTypeDataBaseCommonINITora GetInitOra() {
            DatabaseTypeDataBaseCommonINITora initOra = new DatabaseTypeDataBaseCommonINITora();
            try {

                var dataset = new DataSet();
                var sql = QueryService.InitOra;


                var result = DataServices.ExecSQL(QueryService.Provider, sql, null, out dataset);

                if (result.IsSuccess && !result.IsNoDataFound && dataset.Tables.Count > 0) {
                    initOra.ActiveInstanceCount = dataset.Tables[0].Rows[0].ItemArray[0].ToString();
                    initOra.AqTmProcesses = dataset.Tables[0].Rows[1].ItemArray[0].ToString();
                    initOra.ArchiveLagTarget = dataset.Tables[0].Rows[2].ItemArray[0].ToString();
                    initOra.AuditFileDest = dataset.Tables[0].Rows[3].ItemArray[0].ToString();
                    initOra.AuditTrail = dataset.Tables[0].Rows[4].ItemArray[0].ToString();
                    initOra.BackgroundCoreDump = dataset.Tables[0].Rows[5].ItemArray[0].ToString();
                }
            } catch (Exception ex) {
                new Result(-1, ResultSeverity.Severe, ex);
            }

            return initOra;
        }

    }
}
