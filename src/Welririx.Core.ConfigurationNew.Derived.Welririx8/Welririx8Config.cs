using System.Linq;
using System.Xml.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.ConfigurationNew.Derived.Welririx8 {
    /// <summary>
    /// The server's own section of the settings file.
    /// </summary>
    public class Welririx8Config {
        [XmlAttribute]
        public string ApplicationPath { get; set; }

        public Welririx8ConfigElement Config { get; set; }

        /// <summary>
        /// The provider configured under this name, or null for an unknown name.
        /// </summary>
        public void GetProvider(string name, out CDBProvider provider) {
            ProviderConfigElement providerConfig = this.Config.Providers.Providers.FirstOrDefault(p => p.Name == name);
            provider = providerConfig == null ? null : new CDBProvider(providerConfig);
        }
    }

    public class Welririx8ConfigElement {
        public ProvidersConfigElement Providers { get; set; }

        public GridConfigElement Grid { get; set; }

        public RuntimeFlagsConfigElement RuntimeFlags { get; set; }

        public MaxRecordsConfigElement MaxRecords { get; set; }

        public AutoLoginConfigElement AutoLogin { get; set; }

        public PathsConfigElement Paths { get; set; }
    }
}
