/*
 * Maps the sub-elements of the server's settings section for XmlSerializer. Welririx8ConfigElement
 * holds them as properties, and each property name is also the XML element name.
 */
using System.Xml.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.ConfigurationNew.Derived.Welririx8 {
    /// <summary>
    /// XmlSerializer reads enum attributes by exact member name, so a value such as "production" or
    /// "Test" makes loading the settings file fail.
    /// </summary>
    public enum RuntimeMode {
        Production,
        Development
    }

    public enum PathType {
        Relative,
        Absolute
    }

    public enum LogDestination {
        File,
        Database
    }

    public class GridConfigElement {
        [XmlAttribute]
        public int MaxExportRecords { get; set; }

        [XmlAttribute]
        public int PageCount { get; set; }

        [XmlAttribute]
        public int PageSize { get; set; }

        [XmlAttribute]
        public string ExportFileName { get; set; }

        [XmlAttribute]
        public int MaxSubGridSize { get; set; }

        /// <summary>
        /// The test report shows this as "Max UnPaged", for example "Max UnPaged: 1000".
        /// </summary>
        [XmlAttribute]
        public int MaxUnpaged { get; set; }
    }

    public class RuntimeFlagsConfigElement {
        [XmlAttribute]
        public RuntimeMode Mode { get; set; }

        [XmlAttribute]
        public bool AutomationMode { get; set; }

        [XmlAttribute]
        public int InstancePoolSize { get; set; }

        [XmlAttribute]
        public bool IsCaseInsensitiveEnabled { get; set; }

        [XmlAttribute]
        public bool IsFiltersEnabled { get; set; }

        [XmlAttribute]
        public bool KeepPreferences { get; set; }

        [XmlAttribute]
        public PathType PathType { get; set; }

        [XmlAttribute]
        public bool PrepopulateLoginFields { get; set; }

        [XmlAttribute]
        public bool SuppressAllFormulas { get; set; }

        /// <summary>
        /// A child element, not an attribute. The test report lists it separately as the "Runtime
        /// Flags Logs" switch.
        /// </summary>
        public LogConfigElement Log { get; set; }
    }

    public class LogConfigElement {
        [XmlAttribute]
        public bool LogQueriesToDatabase { get; set; }

        /// <summary>
        /// Uses the data layer's ResultSeverity, so the file may only name Error or Severe here.
        /// </summary>
        [XmlAttribute]
        public ResultSeverity MinimumSeverity { get; set; }

        /// <summary>
        /// The test report gives this value as the log's LogType, for example "File".
        /// </summary>
        [XmlAttribute]
        public LogDestination Destination { get; set; }

        [XmlAttribute]
        public string LogFile { get; set; }
    }

    public class MaxRecordsConfigElement {
        [XmlAttribute]
        public int MaxBatchUpdateLimit { get; set; }

        [XmlAttribute]
        public int MaxRecordLoad { get; set; }

        [XmlAttribute]
        public int MaxSerializeCount { get; set; }

        [XmlAttribute]
        public int MaxUnPagedRecordLoad { get; set; }
    }

    public class AutoLoginConfigElement {
        [XmlAttribute]
        public bool AllowAutoLogin { get; set; }
    }

    public class PathsConfigElement {
        public AppletsConfigElement Applets { get; set; }

        public ComponentsConfigElement Components { get; set; }
    }

    /// <summary>
    /// A folder of the server: its root and the subfolder under it.
    /// </summary>
    public class PathConfigElement {
        /// <summary>
        /// This is the root folder, and TargetFolder is the folder under it. In the test report,
        /// ComponentsConfigElement shows as "Root Path: /opt/welririx/components | Subdirectory:
        /// lib".
        /// </summary>
        [XmlAttribute]
        public string RootPath { get; set; }

        [XmlAttribute]
        public string TargetFolder { get; set; }
    }

    /// <summary>
    /// Adds nothing to PathConfigElement. It exists so that the Applets and Components elements
    /// each have their own type.
    /// </summary>
    public class AppletsConfigElement : PathConfigElement {
    }

    public class ComponentsConfigElement : PathConfigElement {
    }
}
