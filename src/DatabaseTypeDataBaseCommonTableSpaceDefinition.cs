using System.Xml.Serialization;
namespace Welririx.Core.IsaDataCollector
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schema.vendor.example/ICM/1")]
    public class DatabaseTypeDataBaseCommonTableSpaceDefinition : EntityBase<DatabaseTypeDataBaseCommonTableSpaceDefinition>
    {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string tableSpaceField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.Generic.List<string> tableSpaceDataFilesField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string tableSpaceSizeField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string tableSpaceExtentManagementField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private DatabaseTypeDataBaseCommonTableSpaceDefinitionTableSpaceDefaultStorage tableSpaceDefaultStorageField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string tableSpaceMinExtentsField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string tableSpaceMaxExtentsField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string tableSpacePCTIncreaseField;

        private bool tableSpaceDefaultStorageFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string TableSpace
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TableSpaceDataFile", IsNullable = false)]
        [System.Xml.Serialization.XmlArray(Order = 1)]
        public System.Collections.Generic.List<string> TableSpaceDataFiles
        {
            get
            {
                if ((this.tableSpaceDataFilesField == null))
                {
                    this.tableSpaceDataFilesField = new System.Collections.Generic.List<string>();
                }
                return this.tableSpaceDataFilesField;
            }
            set
            {
                this.tableSpaceDataFilesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string TableSpaceSize
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string TableSpaceExtentManagement
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5, DataType = "integer")]
        public string TableSpaceMinExtents
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6, DataType = "integer")]
        public string TableSpaceMaxExtents
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7, DataType = "integer")]
        public string TableSpacePCTIncrease
        {
            get;
            set;
        }

        public DatabaseTypeDataBaseCommonTableSpaceDefinition()
        {
            this.tableSpaceDefaultStorageField = new DatabaseTypeDataBaseCommonTableSpaceDefinitionTableSpaceDefaultStorage();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public DatabaseTypeDataBaseCommonTableSpaceDefinitionTableSpaceDefaultStorage TableSpaceDefaultStorage
        {
            get
            {
                return this.tableSpaceDefaultStorageField;
            }
            set
            {
                this.tableSpaceDefaultStorageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TableSpaceDefaultStorageSpecified
        {
            get
            {
                return this.tableSpaceDefaultStorageFieldSpecified;
            }
            set
            {
                this.tableSpaceDefaultStorageFieldSpecified = value;
            }
        }
    }
}
