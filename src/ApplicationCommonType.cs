using System.Xml.Serialization;
namespace Welririx.Core.IsaDataCollector
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schema.vendor.example/ICM/1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schema.vendor.example/ICM/1", IsNullable = true)]
    public class ApplicationCommonType : EntityBase<ApplicationCommonType> {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string applicationNameField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string applicationVersionField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string installationLocationField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.Generic.List<string> applicationPatchesField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.Generic.List<string> languagePacksField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.Generic.List<string> configurationSwitchesField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ApplicationCommonTypeDataLocations dataLocationsField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.Generic.List<LogFilesTypeLogFile> logFilesField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.DateTime configurationLastRunField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool configurationLastRunFieldSpecified;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string configurationLastRunIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ApplicationCommonTypeProductKeys productKeysField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ApplicationVersion {
            get {
                return this.applicationVersionField;
            }
            set {
                this.applicationVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string InstallationLocation {
            get {
                return this.installationLocationField;
            }
            set {
                this.installationLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ApplicationPatch", IsNullable=false)]
        public virtual System.Collections.Generic.List<string> ApplicationPatches {
            get {
                if ((this.applicationPatchesField == null)) {
                    this.applicationPatchesField = new System.Collections.Generic.List<string>();
                }
                return this.applicationPatchesField;
            }
            set {
                this.applicationPatchesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LanguagePack", IsNullable=false)]
        public virtual System.Collections.Generic.List<string> LanguagePacks {
            get {
                if ((this.languagePacksField == null)) {
                    this.languagePacksField = new System.Collections.Generic.List<string>();
                }
                return this.languagePacksField;
            }
            set {
                this.languagePacksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ConfigurationSwitch", IsNullable=false)]
        public virtual System.Collections.Generic.List<string> ConfigurationSwitches {
            get {
                if ((this.configurationSwitchesField == null)) {
                    this.configurationSwitchesField = new System.Collections.Generic.List<string>();
                }
                return this.configurationSwitchesField;
            }
            set {
                this.configurationSwitchesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public virtual ApplicationCommonTypeDataLocations DataLocations {
            get {
                if ((this.dataLocationsField == null)) {
                    this.dataLocationsField = new ApplicationCommonTypeDataLocations();
                }
                return this.dataLocationsField;
            }
            set {
                this.dataLocationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LogFile", IsNullable=false)]
        public virtual System.Collections.Generic.List<LogFilesTypeLogFile> LogFiles {
            get {
                if ((this.logFilesField == null)) {
                    this.logFilesField = new System.Collections.Generic.List<LogFilesTypeLogFile>();
                }
                return this.logFilesField;
            }
            set {
                this.logFilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime ConfigurationLastRun {
            get {
                return this.configurationLastRunField;
            }
            set {
                this.configurationLastRunField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfigurationLastRunSpecified {
            get {
                return this.configurationLastRunFieldSpecified;
            }
            set {
                this.configurationLastRunFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ConfigurationLastRunID {
            get {
                return this.configurationLastRunIDField;
            }
            set {
                this.configurationLastRunIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public virtual ApplicationCommonTypeProductKeys ProductKeys {
            get {
                if ((this.productKeysField == null)) {
                    this.productKeysField = new ApplicationCommonTypeProductKeys();
                }
                return this.productKeysField;
            }
            set {
                this.productKeysField = value;
            }
        }
    }
}
