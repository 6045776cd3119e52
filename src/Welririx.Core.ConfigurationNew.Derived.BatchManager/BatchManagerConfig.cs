/*
 * Maps the batch manager section of the settings file for XmlSerializer. ConfigContext exposes it
 * as BatchManager and through GetConfig("batchmanager").
 */
using System.Xml.Serialization;

namespace Welririx.Core.ConfigurationNew.Derived.BatchManager {
    /// <summary>
    /// The batch manager's section of the settings file.
    /// </summary>
    public class BatchManagerConfig {
        public BatchManagerConfigElement Config { get; set; }
    }

    public class BatchManagerConfigElement {
        public ServerSettingsConfigElement ServerSettings { get; set; }
    }

    public class ServerSettingsConfigElement {
        /// <summary>
        /// These values are XML attributes. An int attribute missing from the file is left at 0.
        /// </summary>
        [XmlAttribute]
        public string Provider { get; set; }

        [XmlAttribute]
        public int PollingDelay { get; set; }

        [XmlAttribute]
        public int WorkersPerProcessor { get; set; }

        [XmlAttribute]
        public int TcpPort { get; set; }

        [XmlAttribute]
        public int WorkersPerProcessorForGeneration { get; set; }
    }
}
