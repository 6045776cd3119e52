/*
 * Builds a Product by running one product source, configured with the stored options, through a
 * fresh DataCollector.
 */
namespace Welririx.Core.IsaDataCollector
{
    #region IsaDataCollector
    /// <summary>
    /// IsaDataCollector
    /// </summary>
    public class IsaDataCollector
    {

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="options">options</param>
        public IsaDataCollector(Welririx.Core.IsaDataCollector.CollectorOptions options)
        {
            CollectorOptions = options;
        }

        /// <summary>
        /// Return Product.
        /// </summary>
        /// <returns>one Product object</returns>
        public Product GetProduct()
        {
            var dataCollector = new DataCollector();
            dataCollector.RegisterCollector(new CollectorSources.ProductCollectorSource(this.CollectorOptions));

            var dataDefinitions = dataCollector.Collect();

            // Transform to a Product
            Product product = null;
            // Enumerating here runs the source. If it yields several definitions the last one
            // wins, and if it yields none the method returns null.
            foreach (IDataDefinition dataDef in dataDefinitions)
            {
                // The cast throws if a definition holds a non-null object that is not a Product.
                product = (Product)dataDef.GetObject();
            }
            return product;
        }

        /// <summary>
        /// CollectorOptions
        /// </summary>
        public CollectorOptions CollectorOptions { get; set; }
    }
    #endregion IsaDataCollector
}
