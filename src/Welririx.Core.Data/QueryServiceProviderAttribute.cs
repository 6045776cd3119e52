using System;

namespace Welririx.Core.Data {
    /// <summary>
    /// Names the vendor whose SQL a query service class holds.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class QueryServiceProviderAttribute : Attribute {
        public QueryServiceProviderAttribute(PlatformVendor platformVendor) {
            this.PlatformVendor = platformVendor;
        }

        public PlatformVendor PlatformVendor { get; }
    }
}
