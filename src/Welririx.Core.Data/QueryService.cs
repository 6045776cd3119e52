using System;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Data {
    /// <summary>
    /// Base of the per-vendor SQL holders; ResolveFor picks the subclass for a provider's vendor.
    /// </summary>
    public abstract class QueryService {
        public CDBProvider Provider { get; set; }

        /// <summary>
        /// Creates the non-abstract subclass of T, from T's assembly, whose QueryServiceProvider
        /// attribute names the provider's vendor. Throws when there is none.
        /// </summary>
        public static T ResolveFor<T>(CDBProvider provider) where T : QueryService {
            Type serviceType = typeof(T).Assembly.GetTypes().FirstOrDefault(type =>
                typeof(T).IsAssignableFrom(type) && !type.IsAbstract &&
                type.GetCustomAttribute<QueryServiceProviderAttribute>()?.PlatformVendor == provider.PlatformVendor);

            if (serviceType == null) {
                throw new InvalidOperationException("No " + typeof(T).Name + " for vendor " + provider.PlatformVendor);
            }

            T service = (T)Activator.CreateInstance(serviceType);
            service.Provider = provider;
            return service;
        }
    }
}
