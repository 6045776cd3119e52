/*
 * Shared base of the vendor readers: holds their query service and reports its provider type as
 * text.
 */
namespace Welririx.Core.IsaDataCollector.CollectorSources {
    public abstract class CommonDatabaseServerType {
        protected string GetDatabaseType() {
            return QueryService.Provider.DBProviderType.ToString();
        }

        protected IsaDatabaseQueryService QueryService { get; set; }
    }
}
