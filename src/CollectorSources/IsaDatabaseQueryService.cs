/*
 * Lists the SQL texts each vendor's query service must provide: version, SQL Server data and log
 * file queries, and Oracle redo log, tablespace, parameter and memory queries.
 */
using Welririx.Core.Data;

namespace Welririx.Core.IsaDataCollector.CollectorSources {
    public abstract class IsaDatabaseQueryService : QueryService {
        public abstract string VersionSql { get; }
        public abstract string DataFileLocation { get; }
        public abstract string DataFileSize { get; }
        public abstract string DataLogLocation { get; }
        public abstract string DataLogSize { get; }
        public abstract string RedoLog { get; }
        public abstract string TableSpace { get; }
        public abstract string InitOra { get; }
        public abstract string OracleInstance { get; }
    }
}
