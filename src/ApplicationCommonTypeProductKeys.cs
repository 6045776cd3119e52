using System.Xml.Serialization;
namespace Welririx.Core.IsaDataCollector
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schema.vendor.example/ICM/1")]
    public class ApplicationCommonTypeProductKeys : EntityBase<ApplicationCommonTypeProductKeys>
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.Generic.List<string> itemsField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.Generic.List<ItemsChoiceType1> itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("ProductKey", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ProductKeyAttribute", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public virtual string[] Items {
            get {
                if ((this.itemsField == null)) {
                    this.itemsField = new System.Collections.Generic.List<string>();
                }
                return this.itemsField.ToArray();
            }
            set {
                this.itemsField = (value == null) ? null : new System.Collections.Generic.List<string>(value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual ItemsChoiceType1[] ItemsElementName {
            get {
                if ((this.itemsElementNameField == null)) {
                    this.itemsElementNameField = new System.Collections.Generic.List<ItemsChoiceType1>();
                }
                return this.itemsElementNameField.ToArray();
            }
            set {
                this.itemsElementNameField = (value == null) ? null : new System.Collections.Generic.List<ItemsChoiceType1>(value);
            }
        }
    }
}
