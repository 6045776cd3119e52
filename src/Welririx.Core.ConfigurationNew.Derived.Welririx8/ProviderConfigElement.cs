using System.Collections.Generic;
using System.Xml.Serialization;

namespace Welririx.Core.ConfigurationNew.Derived.Welririx8 {
    public class ProvidersConfigElement {
        [XmlElement("Provider")]
        public List<ProviderConfigElement> Providers { get; set; } = new List<ProviderConfigElement>();
    }

    /// <summary>
    /// A database the server uses. Type names the vendor (SQLServer or Oracle) and is the name
    /// the host registered the vendor's ADO.NET factory under.
    /// </summary>
    public class ProviderConfigElement {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Type { get; set; }

        [XmlAttribute]
        public string ConnectionString { get; set; }
    }
}
