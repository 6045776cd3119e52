/*
 * Gathers data definitions from registered sources into one flat sequence. Sources are added
 * through RegisterCollector, and Collect queries them in registration order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.IsaDataCollector
{
    /// <summary>
    /// DataCollector
    /// </summary>
    public class DataCollector : IDataCollector
    {
        /// <summary>
        ///  _collectors
        /// </summary>
        private readonly IList<CollectorSources.IDataCollectorSource> _collectors = new List<CollectorSources.IDataCollectorSource>();

        /// <summary>
        ///  RegisterCollector
        /// </summary>
        /// <param name="collector">collector</param>
        public void RegisterCollector(CollectorSources.IDataCollectorSource collector)
        {
            // Duplicates are not checked, so a source registered twice is collected twice.
            _collectors.Add(collector);
        }

        /// <summary>
        /// Collect
        /// </summary>
        /// <returns>IEnumerable</returns>
        public IEnumerable<IDataDefinition> Collect()
        {
            // SelectMany is deferred, so sources run only when the result is enumerated, and again
            // on each enumeration.
            return _collectors.SelectMany(x => x.Collect());
        }
    }
}
