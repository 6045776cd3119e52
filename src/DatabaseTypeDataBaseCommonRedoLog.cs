using System.Xml.Serialization;
namespace Welririx.Core.IsaDataCollector
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schema.vendor.example/ICM/1")]
    public class DatabaseTypeDataBaseCommonRedoLog : EntityBase<DatabaseTypeDataBaseCommonRedoLog>
    {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string memberField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string groupField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string redoLogBytesField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string redoLogStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Member
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, DataType = "integer")]
        public string Group
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, DataType = "integer")]
        public string RedoLogBytes
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string RedoLogStatus
        {
            get;
            set;
        }
    }
}
