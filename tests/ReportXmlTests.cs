/*
 * Checks that a collected Product keeps its key values through an XML round trip in memory and
 * through a file, that the bool-returning overloads fail with false, a null result and the
 * exception, and that Clone copies only the top object. xUnit builds a new ReportXmlTests for each
 * test, so every test restarts the server, refills both databases and collects a fresh product
 * first. AssertSameReport compares a sample of fields from the application part and from both
 * database server entries.
 */
using System;
using System.IO;
using Welririx.Core.IsaDataCollector;
using Xunit;

namespace Welririx.Tests {
    public class ReportXmlTests {
        private readonly Product product;

        public ReportXmlTests() {
            StandIns.Start();
            product = StandIns.Collect();
        }

        private static void AssertSameReport(Product expected, Product actual) {
            Assert.Equal(expected.ProductName, actual.ProductName);
            Assert.Equal(expected.Application.ApplicationCommon.ConfigurationSwitches, actual.Application.ApplicationCommon.ConfigurationSwitches);
            Assert.Equal(expected.Application.ApplicationCommon.ProductKeys.Items, actual.Application.ApplicationCommon.ProductKeys.Items);
            // Checked before indexing, so a missing server entry fails here on the count instead
            // of with an index exception below.
            Assert.Equal(2, actual.DataBaseServer.Count);
            Assert.Equal(expected.DataBaseServer[0].DataBaseCommon.DataBaseFileSize, actual.DataBaseServer[0].DataBaseCommon.DataBaseFileSize);
            Assert.Equal(expected.DataBaseServer[1].DataBaseCommon.OracleInstance.TotalSystemGlobalArea,
                actual.DataBaseServer[1].DataBaseCommon.OracleInstance.TotalSystemGlobalArea);
            Assert.Equal(expected.DataBaseServer[1].DataBaseCommon.RedoLogs[1].Member, actual.DataBaseServer[1].DataBaseCommon.RedoLogs[1].Member);
        }

        [Fact]
        public void ReportSurvivesSerializeAndDeserialize() {
            AssertSameReport(product, Product.Deserialize(product.Serialize()));

            // A default ApplicationType must round-trip too; Assert.Empty throws on a null
            // collection, so DataLocations and ProductKeys must come back empty but not null.
            ApplicationCommonType bare = ApplicationType.Deserialize(new ApplicationType().Serialize()).ApplicationCommon;
            Assert.Empty(bare.DataLocations.Items);
            Assert.Empty(bare.ProductKeys.Items);
        }

        [Fact]
        public void ReportSurvivesSaveToFileAndLoadFromFile() {
            // GetTempFileName creates an empty file, and the finally block removes it even when an
            // assertion fails.
            string file = Path.GetTempFileName();
            try {
                Assert.True(product.SaveToFile(file, out Exception saveError));
                Assert.Null(saveError);
                Assert.True(Product.LoadFromFile(file, out Product loaded, out Exception loadError));
                AssertSameReport(product, loaded);
            } finally {
                File.Delete(file);
            }
        }

        [Fact]
        public void BoolOverloadsGiveFalseAndTheException() {
            // The XML stops after an opening element, so the overload must return false with an
            // InvalidOperationException instead of throwing.
            Assert.False(Product.Deserialize("<Product><ProductName>", out Product parsed, out Exception parseError));
            Assert.Null(parsed);
            Assert.IsType<InvalidOperationException>(parseError);

            Assert.False(Product.LoadFromFile(Path.Combine(Path.GetTempPath(), "no-such-report.xml"), out Product loaded, out Exception loadError));
            Assert.Null(loaded);
            Assert.IsType<FileNotFoundException>(loadError);
        }

        [Fact]
        public void CloneIsShallow() {
            Product clone = product.Clone();

            Assert.NotSame(product, clone);
            Assert.Same(product.Application, clone.Application);
            Assert.Same(product.DataBaseServer, clone.DataBaseServer);
        }
    }
}
