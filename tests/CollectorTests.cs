using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.ConfigurationNew.Derived.Welririx8;
using Welririx.Core.Data;
using Welririx.Core.IsaDataCollector;
using Welririx.Core.IsaDataCollector.CollectorSources;
using Xunit;

namespace Welririx.Tests {
    public class CollectorTests {
        public CollectorTests() {
            StandIns.Start();
        }

        private static IsaUtility Utility() {
            return new IsaUtility(new AssemblyReflector(typeof(IsaUtility).Assembly));
        }

        [Fact]
        public void ReportHoldsTheApplicationAndOneDatabasePerProvider() {
            Product product = StandIns.Collect();

            Assert.Equal("Welririx", product.ProductName);
            Assert.Equal("Records management", product.ApplicationFunction);
            ApplicationCommonType application = product.Application.ApplicationCommon;
            Assert.Equal("Welririx", application.ApplicationName);
            Assert.Equal("8.0.0.0", application.ApplicationVersion);
            Assert.Equal(new[] { "Welririx ISA data collector" }, application.ApplicationPatches);
            Assert.Equal("/opt/welririx", application.InstallationLocation);
            // Each expected item pair is a value followed by its label: the agency name, then the
            // agency ID as text.
            Assert.Equal(new[] { "Example County Records", "Agency Name", "4711", "Agency ID" }, application.ProductKeys.Items);
            Assert.Equal("/var/log/welririx/server.log", application.LogFiles.Single().LogPath);
            Assert.Equal("File", application.LogFiles.Single().LogType);
            Assert.Equal(new[] { CultureInfo.CurrentCulture.Name }, application.LanguagePacks);
            // Each provider appears as Name(Type , connection string). The expected connection
            // strings are lower case and carry no password.
            Assert.Equal(new[] { "DataBase Name", "Records(SQLServer , server=127.0.0.1;database=isa_sqlserver;user id=welririx)",
                "DataBase Name", "Archive(Oracle , data source=127.0.0.1:5432/isa_oracle;user id=welririx)" },
                application.DataLocations.Items);
            // Keeps the text before the first " (" and trims it. For example, "Batch Manager
            // ServerSettings ( Provider Name: Records …" becomes "Batch Manager ServerSettings".
            Assert.Equal(new[] { "Auto Login", "Runtime Flags", "Grid", "Max Records", "Applet Path", "Component Path",
                "Runtime Flags Logs", "Batch Manager ServerSettings" }, application.ConfigurationSwitches.Select(s => s.Substring(0, s.IndexOf(" (")).Trim()));
            // Contains needs the exact text, spacing included, such as the two spaces before 200.
            Assert.Contains("Grid (Max Export Records: 5000 | Page Count: 10 | Page Size: 50 | Export File Name: export.csv | Max Sub Grid Size:  200 | Max UnPaged: 1000)",
                application.ConfigurationSwitches);
            Assert.Contains("Component Path (Root Path: /opt/welririx/components | Subdirectory: lib)", application.ConfigurationSwitches);
            Assert.Contains("Batch Manager ServerSettings ( Provider Name: Records | Polling Interval: 30 | Number of Threads: 2 | TCP Port: 9100 | Number of Task Threads: 1)",
                application.ConfigurationSwitches);
            // There is one database section per configured provider, in the order they appear in
            // the settings file.
            Assert.Equal(new[] { "SQLServer", "Oracle" }, product.DataBaseServer.Select(d => d.DataBaseCommon.DataBaseType));
        }

        [Fact]
        public void SqlServerFactsComeFromItsCatalog() {
            DatabaseTypeDataBaseCommon common = StandIns.Collect().DataBaseServer[0].DataBaseCommon;

            Assert.Equal("127.0.0.1", common.DataBaseServer);
            Assert.Equal("isa_sqlserver", common.DataBaseName);
            Assert.Equal("16.0.1000.6 RTM Enterprise Edition", common.DataBaseVersion);
            Assert.Equal("D:/data/records.mdf", common.DataBaseFileLocation);
            Assert.Equal("300 MB", common.DataBaseFileSize);
            Assert.Equal("L:/log/records.ldf", common.DataBaseLogLocation);
            Assert.Equal("50 MB", common.DataBaseLogSize);
            // A SQL Server database leaves all Oracle sections unspecified.
            Assert.False(common.RedoLogsSpecified || common.OracleInstanceSpecified);
        }

        [Fact]
        public void SqlServerFilesWithNoRowsLeaveTheLocationsEmptyAndTheSizesBare() {
            // With no file rows the locations come back empty and each size is an empty number
            // followed by " MB". The version query is unaffected.
            StandIns.Run("isa_sqlserver", "TRUNCATE sys.master_files");

            DatabaseTypeDataBaseCommon common = StandIns.Collect().DataBaseServer[0].DataBaseCommon;

            Assert.Equal("", common.DataBaseFileLocation);
            Assert.Equal(" MB", common.DataBaseFileSize);
            Assert.Equal("", common.DataBaseLogLocation);
            Assert.Equal(" MB", common.DataBaseLogSize);
            Assert.Equal("16.0.1000.6 RTM Enterprise Edition", common.DataBaseVersion);
        }

        [Fact]
        public void OracleFactsComeFromItsViews() {
            DatabaseTypeDataBaseCommon common = StandIns.Collect().DataBaseServer[1].DataBaseCommon;

            // For Oracle, DataBaseServer holds the whole Data Source, host:port/database. SQL
            // Server gives the host alone.
            Assert.Equal("127.0.0.1:5432/isa_oracle", common.DataBaseServer);
            Assert.Equal("Oracle Database 12c Enterprise Edition", common.DataBaseVersion);
            Assert.Equal(new[] { "1 /u01/redo01.log 50 CURRENT", "2 /u01/redo02.log 100 INACTIVE" },
                common.RedoLogs.Select(r => r.Group + " " + r.Member + " " + r.RedoLogBytes + " " + r.RedoLogStatus));
            Assert.Equal(new[] { "USERS /u01/users01.dbf 10 LOCAL 1 2147483645 0", "USERS /u01/users02.dbf 20 LOCAL 1 2147483645 0" },
                common.TableSpaceDefinitions.Select(t => string.Join(" ", t.TableSpace, t.TableSpaceDataFiles.Single(), t.TableSpaceSize,
                    t.TableSpaceExtentManagement, t.TableSpaceMinExtents, t.TableSpaceMaxExtents, t.TableSpacePCTIncrease)));
            DatabaseTypeDataBaseCommonOracleInstance sga = common.OracleInstance;
            // The total is the sum of the four parts: 8 + 300 + 500 + 4 = 812.
            Assert.Equal(new[] { "8", "300", "500", "4", "812" },
                new[] { sga.FixedSize, sga.VariableSize, sga.DataBaseBuffers, sga.RedoBuffers, sga.TotalSystemGlobalArea });
            DatabaseTypeDataBaseCommonINITora init = common.INITora;
            Assert.Equal(new[] { "2", "1", "0", "/u01/adump", "DB", "partial" }, new[] { init.ActiveInstanceCount, init.AqTmProcesses,
                init.ArchiveLagTarget, init.AuditFileDest, init.AuditTrail, init.BackgroundCoreDump });
            Assert.True(common.RedoLogsSpecified && common.TableSpaceDefinitionsSpecified && common.OracleInstanceSpecified && common.INIToraSpecified);
        }

        [Fact]
        public void SgaValueThatIsNotANumberLeavesTheTotalUnset() {
            // Fixed Size becomes 8.5, which is not a whole number. The four parts keep their text,
            // but the total is left null.
            StandIns.Run("isa_oracle", "TRUNCATE v$sga; INSERT INTO v$sga VALUES ('Fixed Size', 8.5), ('Variable Size', 300), " +
                "('Database Buffers', 500), ('Redo Buffers', 4)");

            DatabaseTypeDataBaseCommonOracleInstance sga = StandIns.Collect().DataBaseServer[1].DataBaseCommon.OracleInstance;

            Assert.Equal(new[] { "8.5", "300", "500", "4" }, new[] { sga.FixedSize, sga.VariableSize, sga.DataBaseBuffers, sga.RedoBuffers });
            Assert.Null(sga.TotalSystemGlobalArea);
        }

        [Fact]
        public void ApplicationProductListsTheLicencesOfEveryProvider() {
            // Lists the licence names of every provider in order, each followed by "| ".
            Assert.Equal("Records Server| Reports| Archive Server| ", IsaUtility.ApplicationProduct());
        }

        [Fact]
        public void DataSourceIsBoundToTheConfiguredProvider() {
            // Index 1 is Archive, the Oracle provider.
            ProviderConfigElement archive = ServerApplication.SysConfig.Config.Providers.Providers[1];

            DataSource dataSource = Utility().GetDataSource(archive);

            Assert.Equal("Archive", dataSource.Provider.Name);
            Assert.Equal(PlatformVendor.Oracle, dataSource.Provider.PlatformVendor);
            Assert.Equal(archive.ConnectionString, dataSource.Provider.ConnectionString);
            // A name that no provider has gives a data source whose Provider is null, not an
            // exception.
            Assert.Null(Utility().GetDataSource(new ProviderConfigElement { Name = "Unknown" }).Provider);
            Assert.Equal("Used Space:  Free Space: ", ((WelririxDatabaseType)Utility().GetApplicationDatabaseSpecific(archive).Item).Value);
        }

        [Fact]
        public void ProviderThatCannotBeReachedIsLoggedAndLeftOut() {
            // Inserts an unreachable SQL Server provider between Records and Archive.
            StandIns.Start(settings => settings.SysConfig.Config.Providers.Providers.Insert(1, new ProviderConfigElement {
                Name = "Missing", Type = "SQLServer", ConnectionString = "Server=127.0.0.1;Database=isa_missing;User ID=welririx;Password=welririx" }));
            // A failed Result is written to standard error as it is made, so the error stream is
            // captured here. It is restored in the finally block so later tests write to the real
            // stream.
            TextWriter standardError = Console.Error;
            var log = new StringWriter();
            Console.SetError(log);
            try {
                // The unreachable provider is left out, while the providers before and after it
                // are still collected.
                Assert.Equal(new[] { "isa_sqlserver", "127.0.0.1:5432/isa_oracle" },
                    StandIns.Collect().DataBaseServer.Select(d => d.DataBaseCommon.DataBaseName));
                Assert.Equal("Records Server| Reports| Archive Server| ", IsaUtility.ApplicationProduct());
            } finally {
                Console.SetError(standardError);
            }
            // The failure must be logged as Severe and must name the missing database.
            Assert.Contains("Severe", log.ToString());
            Assert.Contains("isa_missing", log.ToString());
        }

        [Fact]
        public void SettingsWithoutBatchManagerGiveNoConfigurationSwitches() {
            // Without the batch manager section, the report has no configuration switches at all,
            // not just no batch manager line.
            StandIns.Start(settings => settings.BatchManager = null);

            Assert.Empty(Utility().GetConfigurationSwitches());
        }

        [Fact]
        public void QueryServiceIsResolvedByVendor() {
            CDBProvider records = WelririxUtilities.GetProvider("Records");
            CDBProvider archive = WelririxUtilities.GetProvider("Archive");

            IsaDatabaseQueryService sqlServer = QueryService.ResolveFor<IsaDatabaseQueryService>(records);
            Assert.IsType<IsaSqlServerQueryService>(sqlServer);
            Assert.Same(records, sqlServer.Provider);
            Assert.IsType<IsaOracleQueryService>(QueryService.ResolveFor<IsaDatabaseQueryService>(archive));
            // ResolveFor only takes non-abstract subclasses. UnservedQueryService is abstract and
            // nothing derives from it, so no type matches and ResolveFor throws.
            Assert.Throws<InvalidOperationException>(() => QueryService.ResolveFor<UnservedQueryService>(records));
            Assert.Null(WelririxUtilities.GetProvider("Unknown"));
        }

        [QueryServiceProvider(PlatformVendor.SQLServer)]
        public abstract class UnservedQueryService : QueryService {
        }

        [Fact]
        public void DataCallsTellNoDataFoundFromRowsAndFailures() {
            CDBProvider records = WelririxUtilities.GetProvider("Records");
            var parameters = new DBParameterCollection { new DBParameter("@Name", "other", DbType.AnsiString) };
            const string Sql = "SELECT database_id FROM sys.databases WHERE name = @Name";

            Result found = records.ExecuteAScalarCall(Sql, parameters, out object id);
            Assert.True(found.IsSuccess && !found.IsNoDataFound);
            Assert.Equal(8, id);

            Result none = records.ExecuteAScalarCall(Sql, new DBParameterCollection { new DBParameter("@Name", "none", DbType.AnsiString) }, out id);
            Assert.True(none.IsSuccess && none.IsNoDataFound);
            // A NULL scalar counts as no data found, just as a missing row does.
            Assert.True(records.ExecuteAScalarCall("SELECT NULL", null, out id).IsNoDataFound);

            Result table = DataServices.ExecSQL(records, "SELECT * FROM sys.databases WHERE name = 'none'", null, out DataSet dataSet);
            Assert.True(table.IsSuccess && table.IsNoDataFound);
            Assert.Empty(dataSet.Tables[0].Rows);

            Result noRows = DataServices.ExecSQL(records, "SELECT * FROM sys.databases WHERE name = 'none'", null, out IDataReader reader);
            // Disposing the reader also closes its connection, because ExecSQL opened it with
            // CloseConnection.
            using (reader) {
                Assert.True(noRows.IsSuccess && noRows.IsNoDataFound);
            }

            Result rows = DataServices.ExecSQL(records, Sql, parameters, out reader);
            using (reader) {
                Assert.True(rows.IsSuccess && !rows.IsNoDataFound && reader.Read());
                Assert.Equal(8, reader.GetInt32(0));
            }

            // On failure, ExecSQL still returns an out reader, which stays null.
            Assert.False(DataServices.ExecSQL(records, "SELECT * FROM no_such_table", null, out reader).IsSuccess);
            Assert.Null(reader);
        }

        [Fact]
        public void DataCollectorGathersEverySourceInOrder() {
            var collector = new DataCollector();
            collector.RegisterCollector(new FixedSource("first", "second"));
            collector.RegisterCollector(new FixedSource("third"));

            // Sources are gathered in the order they were registered, and each source keeps its
            // own order.
            Assert.Equal(new object[] { "first", "second", "third" }, collector.Collect().Select(d => d.GetObject()));
        }

        /// <summary>
        /// A source that yields one DataDefinition for each given string.
        /// </summary>
        private class FixedSource : IDataCollectorSource {
            private readonly string[] definitions;

            public FixedSource(params string[] definitions) {
                this.definitions = definitions;
            }

            public IEnumerable<IDataDefinition> Collect() {
                return definitions.Select(d => new DataDefinition(d));
            }
        }
    }
}
