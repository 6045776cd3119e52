using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welririx.Core.Data;

namespace Welririx.Core.IsaDataCollector.CollectorSources {
    /// <summary>
    /// SQL Server collector: the Oracle sections, returned empty and marked not specified. The
    /// server, catalog, version and the data and log files are queried in SqlServerDatabase.cs.
    /// </summary>
    public partial class SqlServerDatabase : CommonDatabaseServerType, IDatabaseType {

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
