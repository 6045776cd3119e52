namespace Welririx.Core.IsaDataCollector
{
    /// <summary>
    /// DataDefinition
    /// </summary>
    public class DataDefinition : IDataDefinition
    {
        /// <summary>
        ///  _definition
        /// </summary>
        private readonly object _definition;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="definition">definition</param>
        public DataDefinition(object definition)
        {
            // Holds the object as given. Callers cast the result of GetObject to the type they
            // expect.
            _definition = definition;
        }

        /// <summary>
        /// GetObject
        /// </summary>
        /// <returns>Object</returns>
        public object GetObject()
        {
            return _definition;
        }
    }
}
