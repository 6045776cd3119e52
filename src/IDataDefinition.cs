/*
 * Declares a data item that exposes its value as an untyped object through GetObject.
 */
namespace Welririx.Core.IsaDataCollector
{
    public interface IDataDefinition
    {
        object GetObject();
    }
}
