namespace Welririx.Core.IsaDataCollector
{
    #region CollectorOptions
    /// <summary>
    /// CollectorOptions
    /// </summary>
    public class CollectorOptions
    {
        /// <summary>
        /// _mProductName
        /// </summary>
        private string _mProductName = "";
        /// <summary>
        /// _mAppFunction
        /// </summary>
        private string _mAppFunction = "";

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="productName">product name.</param>
        /// <param name="appFunction">App Function.</param>
        /// <param name="collectorType">Collector type</param>
        public CollectorOptions(string productName, string appFunction, CollectorType collectorType)
        {
            // Values are stored unchanged. Passing null replaces the empty-string defaults.
            AppFunction = appFunction;
            ProductName = productName;
            // The type is kept for the collector sources, which read it from these options.
            this.CollectorType = collectorType;
        }

        /// <summary>
        /// ProductName
        /// </summary>
        public string ProductName
        {
            get
            {
                return _mProductName;
            }
            set
            {
                _mProductName = value;
            }
        }

        /// <summary>
        /// AppFunction
        /// </summary>
        public string AppFunction
        {
            get
            {
                return _mAppFunction;
            }
            set
            {
                _mAppFunction = value;
            }
        }

        /// <summary>
        /// CollectorType
        /// </summary>
        public CollectorType CollectorType { get; set; }
    }
    #endregion CollectorOptions
}
