/*
 * Declares a collector that takes sources through RegisterCollector and returns the data
 * definitions it gathers from Collect.
 */
using System.Collections.Generic;
using Welririx.Core.IsaDataCollector.CollectorSources;

namespace Welririx.Core.IsaDataCollector
{
    public interface IDataCollector
    {
        void RegisterCollector(IDataCollectorSource collector);
        IEnumerable<IDataDefinition> Collect();
    }
}
