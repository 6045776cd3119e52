using System;
using System.Xml.Serialization;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.ConfigurationNew.Derived.Welririx8;
using Welririx.Core.IsaDataCollector;

namespace Welririx.Core.BatchManager {
    /// <summary>
    /// The server's settings file: the agency, the server's own section and the batch manager's.
    /// </summary>
    public class ConfigContext : EntityBase<ConfigContext> {
        [XmlAttribute]
        public string AgencyName { get; set; }

        [XmlAttribute]
        public int AgencyID { get; set; }

        public Welririx8Config SysConfig { get; set; }

        public BatchManagerConfig BatchManager { get; set; }

        /// <summary>
        /// The section of that name, or null where the file has none.
        /// </summary>
        public object GetConfig(string name) {
            if (string.Equals(name, "batchmanager", StringComparison.OrdinalIgnoreCase)) {
                return this.BatchManager;
            }
            return null;
        }
    }
}
