using System;
using System.Reflection;

namespace Welririx.Core {
    /// <summary>
    /// Reads the product facts that an assembly carries in its attributes and name.
    /// </summary>
    public class AssemblyReflector {
        public AssemblyReflector(Assembly assembly) {
            this.Product = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            this.Description = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description;
            this.AssemblyVersion = assembly.GetName().Version;
        }

        public string Product { get; }

        public string Description { get; }

        public Version AssemblyVersion { get; }
    }
}
