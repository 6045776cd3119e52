using System.Xml.Serialization;
namespace Welririx.Core.IsaDataCollector
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schema.vendor.example/ICM/1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schema.vendor.example/ICM/1", IsNullable = true)]
    public class ApplicationType : EntityBase<ApplicationType>
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ApplicationCommonType applicationCommonField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ApplicationSpecificType applicationSpecificField;
        
        private bool applicationSpecificFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public virtual ApplicationCommonType ApplicationCommon {
            get {
                if ((this.applicationCommonField == null)) {
                    this.applicationCommonField = new ApplicationCommonType();
                }
                return this.applicationCommonField;
            }
            set {
                this.applicationCommonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public virtual ApplicationSpecificType ApplicationSpecific {
            get {
                if ((this.applicationSpecificField == null)) {
                    this.applicationSpecificField = new ApplicationSpecificType();
                }
                return this.applicationSpecificField;
            }
            set {
                this.applicationSpecificField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecificSpecified {
            get {
                return this.applicationSpecificFieldSpecified;
            }
            set {
                this.applicationSpecificFieldSpecified = value;
            }
        }
    }
}
