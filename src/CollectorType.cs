/*
 * Lists collector kinds; Application is 1, so the default value zero names none.
 */
namespace Welririx.Core.IsaDataCollector
{
    public enum CollectorType
    {
        Application = 1
    }
}
