using System;
using System.Data.Common;
using Npgsql;
using Welririx.Core.BatchManager;
using Welririx.Core.IsaDataCollector;
using Welririx.Stubs;

// Does the server's part: loads the settings file, registers the ADO.NET factories under the
// providers' Types (here the stand-ins of stubs/), runs the collector and writes its report.
// Arguments: [settings file] [output file]
ServerApplication.Start(args.Length > 0 ? args[0] : "example/settings.xml");
DbProviderFactories.RegisterFactory("SQLServer", NpgsqlFactory.Instance);
DbProviderFactories.RegisterFactory("Oracle", OracleStubFactory.Instance);

Product product = new IsaDataCollector(new CollectorOptions("Welririx", "Records management", CollectorType.Application)).GetProduct();

if (args.Length > 1) {
    product.SaveToFile(args[1]);
} else {
    Console.WriteLine(product.Serialize());
}
