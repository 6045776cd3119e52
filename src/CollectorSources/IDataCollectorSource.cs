/*
 * Declares a source that yields a sequence of data definitions through Collect.
 */
using System.Collections.Generic;

namespace Welririx.Core.IsaDataCollector.CollectorSources
{
    public interface IDataCollectorSource
    {
        IEnumerable<IDataDefinition> Collect();
    }
}
