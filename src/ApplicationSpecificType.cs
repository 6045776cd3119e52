using System.Xml.Serialization;
namespace Welririx.Core.IsaDataCollector
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schema.vendor.example/ICM/1")]
    public class ApplicationSpecificType : EntityBase<ApplicationSpecificType>
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private WelririxApplicationType itemField;

        [System.Xml.Serialization.XmlElementAttribute("Welririx", Order=0)]
        public virtual WelririxApplicationType Item {
            get {
                if ((this.itemField == null)) {
                    this.itemField = new WelririxApplicationType();
                }
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
