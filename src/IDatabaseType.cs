/*
 * Declares one method, GetDatabaseCommon, which returns a DatabaseTypeDataBaseCommon.
 */
namespace Welririx.Core.IsaDataCollector
{
    public interface IDatabaseType
    {
         DatabaseTypeDataBaseCommon GetDatabaseCommon();
    }
}
