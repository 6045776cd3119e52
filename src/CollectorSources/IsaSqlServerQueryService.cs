/*
 * Supplies the SQL Server text for the collector's queries and empty strings for the Oracle-only
 * ones. The four file queries share one shape: sys.dm_io_virtual_file_stats(NULL, NULL) lists
 * every file of every database, and the join to sys.master_files on database and file id adds each
 * file's path and type. The filter then keeps the database named by @Databasename and either ROWS
 * (data) or LOG files.
 */
using Welririx.Core.Data;

namespace Welririx.Core.IsaDataCollector.CollectorSources {
    [QueryServiceProvider(PlatformVendor.SQLServer)]
    public class IsaSqlServerQueryService : IsaDatabaseQueryService {
        /// <summary>
        /// Returns three columns, which SqlServerDatabase.GetDatabaseVersion reads in this order
        /// and joins with spaces.
        /// </summary>
        public override string VersionSql => "SELECT SERVERPROPERTY('productversion'), SERVERPROPERTY ('productlevel'), " +
                                             "SERVERPROPERTY ('edition')";

        /// <summary>
        /// physical_name is the file's path on the server.
        /// </summary>
        public override string DataFileLocation => "SELECT physical_name as File_LogicalName " +
                                                   "FROM sys.dm_io_virtual_file_stats(NULL, NULL) AS divfs " +
                                                   "JOIN sys.master_files AS mf " +
                                                   "ON mf.database_id = divfs.database_id AND mf.file_id = divfs.file_id " +
                                                   "where DB_NAME(mf.database_id) = @Databasename and type_desc = 'ROWS'";

        /// <summary>
        /// size_on_disk_bytes / (1024*1024) is integer division, so 10485760 bytes reports 10 and
        /// anything under 1048576 bytes reports 0.
        /// </summary>
        public override string DataFileSize => "SELECT size_on_disk_bytes/(1024*1024) FROM sys.dm_io_virtual_file_stats(NULL, NULL) AS divfs " +
                                               "JOIN sys.master_files AS mf " +
                                               "ON mf.database_id = divfs.database_id AND mf.file_id = divfs.file_id " +
                                               "where DB_NAME(mf.database_id) =  @Databasename and type_desc = 'ROWS'";

        /// <summary>
        /// Same as DataFileLocation, but for the LOG file.
        /// </summary>
        public override string DataLogLocation => "SELECT physical_name as File_LogicalName " +
                                                  "FROM sys.dm_io_virtual_file_stats(NULL, NULL) AS divfs " +
                                                  "JOIN sys.master_files AS mf " +
                                                  "ON mf.database_id = divfs.database_id AND mf.file_id = divfs.file_id " +
                                                  "where DB_NAME(mf.database_id) = @Databasename and type_desc = 'LOG'";

        public override string DataLogSize => "SELECT size_on_disk_bytes/(1024*1024) " +
                                              "FROM sys.dm_io_virtual_file_stats(NULL, NULL) AS divfs " +
                                              "JOIN sys.master_files AS mf " +
                                              "ON mf.database_id = divfs.database_id AND mf.file_id = divfs.file_id " +
                                              "where DB_NAME(mf.database_id) =  @Databasename and type_desc = 'LOG'";

        public override string RedoLog => string.Empty;

        public override string TableSpace => string.Empty;

        public override string InitOra => string.Empty;

        public override string OracleInstance {
            get { return string.Empty; }
        }
    }
}
