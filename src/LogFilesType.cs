using System.Xml.Serialization;
namespace Welririx.Core.IsaDataCollector
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schema.vendor.example/ICM/1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schema.vendor.example/ICM/1", IsNullable = true)]
    public class LogFilesType : EntityBase<LogFilesType>
    {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.Generic.List<LogFilesTypeLogFile> logFileField;
        
        [System.Xml.Serialization.XmlElementAttribute("LogFile", Order=0)]
        public virtual System.Collections.Generic.List<LogFilesTypeLogFile> LogFile {
            get {
                if ((this.logFileField == null)) {
                    this.logFileField = new System.Collections.Generic.List<LogFilesTypeLogFile>();
                }
                return this.logFileField;
            }
            set {
                this.logFileField = value;
            }
        }
    }
}
