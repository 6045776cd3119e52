/*
 * Builds the single Product record the collector returns. Product name and function come from the
 * options, plus a fixed collector version. The application section comes from the executing
 * assembly's metadata, and the database section from every configured provider. The Product is
 * returned wrapped in a one-element DataDefinition array.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.ConfigurationNew.Derived.Welririx8;

namespace Welririx.Core.IsaDataCollector.CollectorSources {
    public class ProductCollectorSource : IDataCollectorSource {
        public ProductCollectorSource(CollectorOptions collectorOptions) {
            this.CollectorOptions = collectorOptions;
        }

        public IEnumerable<IDataDefinition> Collect() {
            var product = new Product {
                ProductName = this.CollectorOptions.ProductName,
                ApplicationFunction = this.CollectorOptions.AppFunction,
                DataCollectorVersion = "1.0.0"
            };

            //Gets Assembly Information from currently loaded assembly
            var assemblyInfo = new AssemblyReflector(System.Reflection.Assembly.GetExecutingAssembly());

            // GetExecutingAssembly gives the assembly that holds this code, so the reported name
            // and version describe that assembly.
            var isaUtility = new IsaUtility(assemblyInfo);

            product.Application = isaUtility.GetApplicationType();
            product.ApplicationSpecified = true;

            product.DataBaseServer = isaUtility.GetDataBaseType();
            product.DataBaseServerSpecified = true;

            var dataDefinitions = new DataDefinition[] {
                new DataDefinition(product)
            };

            return dataDefinitions;
        }

        public CollectorOptions CollectorOptions { get; set; }
    }
}
