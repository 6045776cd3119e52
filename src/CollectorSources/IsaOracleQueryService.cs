/*
 * Supplies the Oracle text for the collector's queries, with empty strings for the SQL Server file
 * and log entries. OracleDatabase reads each query's columns and rows by position.
 */
using Welririx.Core.Data;

namespace Welririx.Core.IsaDataCollector.CollectorSources {
    [QueryServiceProvider(PlatformVendor.Oracle)]
    public class IsaOracleQueryService : IsaDatabaseQueryService {
        public override string VersionSql => "select * from v$version where banner like 'Oracle%'";

        public override string DataFileLocation => string.Empty;

        public override string DataFileSize => string.Empty;

        public override string DataLogLocation => string.Empty;

        public override string DataLogSize => string.Empty;

        /// <summary>
        /// Returns one row per log file member, joined to its group; the third column is the size
        /// in MB, e.g. 104857600 bytes gives 100.
        /// </summary>
        public override string RedoLog => "SELECT a.group#, a.member, (b.bytes)/(1024*1024) MB, b.status " +
                                          " FROM v$logfile a, v$log b WHERE a.group# = b.group#";

        public override string TableSpace => "Select a.tablespace_name, b.file_name, b.bytes/(1024*1024), a.extent_management, " +
                                             " a.min_extents, a.max_extents, a.pct_increase " +
                                             " from dba_tablespaces a, dba_data_files b where a.tablespace_name = b.tablespace_name";

        /// <summary>
        /// Ordering by name returns the six values in the order OracleDatabase.GetInitOra assigns
        /// them, because the names listed here are already in alphabetical order.
        /// </summary>
        public override string InitOra => "select a.value from v$parameter a " +
                                          " where name in ('active_instance_count','aq_tm_processes', " +
                                          "'archive_lag_target', 'audit_file_dest', 'audit_trail', " +
                                          "'background_core_dump') order by a.Name asc";

        public override string OracleInstance => "select a.value from v$sga a where name in ('Fixed Size','Variable Size', 'Database Buffers', 'Redo Buffers')";
    }
}
