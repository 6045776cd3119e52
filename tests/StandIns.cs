/*
 * Prepares each test's environment by registering the two provider names, starting the server from
 * a copy of settings.xml, and then truncating and refilling the tables of the isa_sqlserver and
 * isa_oracle PostgreSQL databases with fixed rows. Collect then gathers a Product from that state,
 * so Start must run first, as the ReportXmlTests constructor does. Test parallelization is off for
 * the assembly, so one test's truncation cannot interleave with another test's collection.
 */
using System;
using System.Data.Common;
using System.IO;
using Npgsql;
using Welririx.Core.BatchManager;
using Welririx.Core.IsaDataCollector;
using Welririx.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Tests {
    /// <summary>
    /// Joins the collector as the example does (settings file, factories of stubs/) and puts the
    /// tests' rows in the stand-in databases that stubs/setup-postgres.sh made.
    /// </summary>
    internal static class StandIns {
        /// <summary>
        /// TRUNCATE runs first, so the tables hold exactly these rows whatever earlier tests left.
        /// Database 7 has a ROWS file and a LOG file, and database 8 is a second entry.
        /// </summary>
        public const string SqlServerRows = @"
            TRUNCATE sys.databases, sys.master_files, sys.file_sizes, sys.server_properties, licenses;
            INSERT INTO sys.databases VALUES (7, 'isa_sqlserver'), (8, 'other');
            INSERT INTO sys.master_files VALUES (7, 1, 'D:/data/records.mdf', 'ROWS'),
                (7, 2, 'L:/log/records.ldf', 'LOG'), (8, 1, 'D:/data/other.mdf', 'ROWS');
            INSERT INTO sys.file_sizes VALUES (7, 1, 314572800), (7, 2, 52428800), (8, 1, 1048576);
            INSERT INTO sys.server_properties VALUES ('ProductVersion', '16.0.1000.6'),
                ('ProductLevel', 'RTM'), ('Edition', 'Enterprise Edition');
            INSERT INTO licenses VALUES (2, 'Reports'), (1, 'Records Server');";

        /// <summary>
        /// Names such as v$log are plain PostgreSQL tables, since PostgreSQL allows a dollar sign
        /// in an identifier after its first character.
        /// </summary>
        public const string OracleRows = @"
            TRUNCATE v$version, v$logfile, v$log, dba_tablespaces, dba_data_files, v$parameter, v$sga, licenses;
            INSERT INTO v$version VALUES ('PL/SQL Release 12.2.0.1.0'), ('Oracle Database 12c Enterprise Edition');
            INSERT INTO v$logfile VALUES (1, '/u01/redo01.log'), (2, '/u01/redo02.log');
            INSERT INTO v$log VALUES (1, 52428800, 'CURRENT'), (2, 104857600, 'INACTIVE');
            INSERT INTO dba_tablespaces VALUES ('USERS', 'LOCAL', 1, 2147483645, 0);
            INSERT INTO dba_data_files VALUES ('USERS', '/u01/users01.dbf', 10485760), ('USERS', '/u01/users02.dbf', 20971520);
            INSERT INTO v$parameter VALUES ('db_name', 'ORCL'), ('background_core_dump', 'partial'),
                ('audit_trail', 'DB'), ('audit_file_dest', '/u01/adump'), ('archive_lag_target', '0'),
                ('aq_tm_processes', '1'), ('active_instance_count', '2');
            INSERT INTO v$sga VALUES ('Fixed Size', 8), ('Variable Size', 300), ('Database Buffers', 500), ('Redo Buffers', 4);
            INSERT INTO licenses VALUES (1, 'Archive Server');";

        /// <summary>
        /// Runs before the first use of StandIns. It maps the name SQLServer to the Npgsql factory
        /// and Oracle to OracleStubFactory, so any DbProviderFactories lookup of either name gets
        /// these factories.
        /// </summary>
        static StandIns() {
            DbProviderFactories.RegisterFactory("SQLServer", NpgsqlFactory.Instance);
            DbProviderFactories.RegisterFactory("Oracle", OracleStubFactory.Instance);
        }

        /// <summary>
        /// Starts the server on the example's settings file, changed by the test where it says so,
        /// with the tests' rows in both stand-ins.
        /// </summary>
        public static void Start(Action<ConfigContext> change = null) {
            ConfigContext settings = ConfigContext.LoadFromFile("settings.xml");
            change?.Invoke(settings);
            // The changed settings go to a temporary file passed to ServerApplication.Start, and
            // that file is deleted only after Start returns.
            string file = Path.GetTempFileName();
            settings.SaveToFile(file);
            ServerApplication.Start(file);
            File.Delete(file);

            Run("isa_sqlserver", SqlServerRows);
            Run("isa_oracle", OracleRows);
        }

        public static void Run(string database, string sql) {
            using (var connection = new NpgsqlConnection("Host=127.0.0.1;Username=welririx;Password=welririx;Database=" + database)) {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection)) {
                    // Npgsql runs the semicolon-separated script as several statements in one
                    // command.
                    command.ExecuteNonQuery();
                }
            }
        }

        public static Product Collect() {
            // Builds a new collector with fixed options on each call, so the product reflects the
            // rows that Start last inserted.
            return new IsaDataCollector(new CollectorOptions("Welririx", "Records management", CollectorType.Application)).GetProduct();
        }
    }
}
