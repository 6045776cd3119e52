using System.Xml.Serialization;
namespace Welririx.Core.IsaDataCollector
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schema.vendor.example/ICM/1")]
    public class DatabaseTypeDataBaseCommonTableSpaceDefinitionTableSpaceDefaultStorage : EntityBase<DatabaseTypeDataBaseCommonTableSpaceDefinitionTableSpaceDefaultStorage>
    {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string tableSpaceDefaultStorageInitialField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string tableSpaceDefaultStorageNextField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, DataType = "integer")]
        public string TableSpaceDefaultStorageInitial
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, DataType = "integer")]
        public string TableSpaceDefaultStorageNext
        {
            get;
            set;
        }
    }
}
