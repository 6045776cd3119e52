using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Welririx.Core.IsaDataCollector
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schema.example/ICM/1")]
    [XmlRootAttribute(Namespace="http://schema.example/ICM/1", IsNullable=true)]
    public class Product : EntityBase<Product>
    {
        /// <remarks/>
        [XmlElement(Order=0)]
        public string ProductName
        {
            get
            {
                return this.productNameField;
            }
            set
            {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public string ApplicationFunction
        {
            get
            {
                return this.applicationFunctionField;
            }
            set
            {
                this.applicationFunctionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=2)]
        public string DataCollectorVersion
        {
            get
            {
                return this.dataCollectorVersionField;
            }
            set
            {
                this.dataCollectorVersionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=3)]
        public virtual ApplicationServerType ApplicationServer
        {
            get
            {
                if (this.applicationServerField == null)
                    this.applicationServerField = new ApplicationServerType();
                return this.applicationServerField;
            }
            set
            {
                this.applicationServerField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=4)]
        public virtual ApplicationType Application
        {
            get
            {
                if (this.applicationField == null)
                    this.applicationField = new ApplicationType();
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Order=5)]
        [XmlArrayItem("DataBase", IsNullable=false)]
        public virtual List<DatabaseType> DataBaseServer
        {
            get
            {
                if (this.dataBaseServerField == null)
                    this.dataBaseServerField = new List<DatabaseType>();
                return this.dataBaseServerField;
            }
            set
            {
                this.dataBaseServerField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool ApplicationServerSpecified {
            get {
                return this.applicationServerFieldSpecified;
            }
            set {
                this.applicationServerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool ApplicationSpecified {
            get {
                return this.applicationFieldSpecified;
            }
            set {
                this.applicationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool DataBaseServerSpecified {
            get {
                return this.dataBaseServerFieldSpecified;
            }
            set {
                this.dataBaseServerFieldSpecified = value;
            }
        }

        private string productNameField;
        
        private string applicationFunctionField;
        
        private string dataCollectorVersionField;
        
        private ApplicationServerType applicationServerField;
        
        private ApplicationType applicationField;
        
        private List<DatabaseType> dataBaseServerField;
        
        private bool applicationServerFieldSpecified;
        
        private bool applicationFieldSpecified;

        private bool dataBaseServerFieldSpecified;

    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schema.example/ICM/1")]
    [XmlRootAttribute(Namespace="http://schema.example/ICM/1", IsNullable=true)]
    public class ApplicationServerType : EntityBase<ApplicationServerType>
    {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string applicationServerNameField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string applicationServerType1Field;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string applicationServerVersionField;

        /// <remarks/>
        [XmlElement(Order=0)]
        public string ApplicationServerName
        {
            get
            {
                return this.applicationServerNameField;
            }
            set
            {
                this.applicationServerNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("ApplicationServerType", Order=1)]
        public string ApplicationServerType1
        {
            get
            {
                return this.applicationServerType1Field;
            }
            set
            {
                this.applicationServerType1Field = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=2)]
        public string ApplicationServerVersion
        {
            get
            {
                return this.applicationServerVersionField;
            }
            set
            {
                this.applicationServerVersionField = value;
            }
        }

    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schema.example/ICM/Welririx")]
    public class WelririxDatabaseType : EntityBase<WelririxDatabaseType>
    {
     
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string valueField;
        
        /// <remarks/>
        [XmlText()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schema.example/ICM/1")]
    public class ApplicationDatabaseSpecificType : EntityBase<ApplicationDatabaseSpecificType>
    {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private WelririxDatabaseType itemField;

        /// <remarks/>
        [XmlElement("WelririxDatabase", Order=0)]
        public virtual WelririxDatabaseType Item
        {
            get
            {
                if (this.itemField == null)
                    this.itemField = new WelririxDatabaseType();
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schema.example/ICM/1")]
    [XmlRootAttribute(Namespace="http://schema.example/ICM/1", IsNullable=true)]
    public class DatabaseType : EntityBase<DatabaseType>
    {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private DatabaseTypeDataBaseCommon dataBaseCommonField;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private ApplicationDatabaseSpecificType applicationDatabaseSpecificField;

        private bool applicationDatabaseSpecificFieldSpecified;

        /// <remarks/>
        [XmlElement(Order=0)]
        public virtual DatabaseTypeDataBaseCommon DataBaseCommon
        {
            get
            {
                if (this.dataBaseCommonField == null)
                    this.dataBaseCommonField = new DatabaseTypeDataBaseCommon();
                return this.dataBaseCommonField;
            }
            set
            {
                this.dataBaseCommonField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public virtual ApplicationDatabaseSpecificType ApplicationDatabaseSpecific
        {
            get
            {
                if (this.applicationDatabaseSpecificField == null)
                    this.applicationDatabaseSpecificField = new ApplicationDatabaseSpecificType();
                return this.applicationDatabaseSpecificField;
            }
            set
            {
                this.applicationDatabaseSpecificField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool ApplicationDatabaseSpecificSpecified {
            get {
                return this.applicationDatabaseSpecificFieldSpecified;
            }
            set {
                this.applicationDatabaseSpecificFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schema.example/ICM/1")]
    public class DatabaseTypeDataBaseCommon : EntityBase<DatabaseTypeDataBaseCommon>
    {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseNameField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseTypeField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseVersionField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseFunctionField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseServerField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseFileLocationField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseFileSizeField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseLogLocationField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseLogSizeField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string transactionLogSizeField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private DatabaseTypeDataBaseCommonOracleInstance oracleInstanceField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private DatabaseTypeDataBaseCommonINITora iNIToraField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private List<DatabaseTypeDataBaseCommonTableSpaceDefinition> tableSpaceDefinitionsField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private List<DatabaseTypeDataBaseCommonRedoLog> redoLogsField;
        
        private bool redoLogsFieldSpecified;
        
        private bool tableSpaceDefinitionsFieldSpecified;
        
        private bool iNIToraFieldSpecified;
        
        private bool oracleInstanceFieldSpecified;
        
        private bool dataBaseFileLocationFieldSpecified;
        
        private bool dataBaseFileSizeFieldSpecified;
        
        private bool dataBaseLogLocationFieldSpecified;
        
        private bool dataBaseLogSizeFieldSpecified;
        
        private bool transactionLogSizeFieldSpecified;
        
        private bool dataBaseFunctionFieldSpecified;

        /// <remarks/>
        [XmlElement(Order=0)]
        public string DataBaseName
        {
            get
            {
                return this.dataBaseNameField;
            }
            set
            {
                this.dataBaseNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public string DataBaseType
        {
            get
            {
                return this.dataBaseTypeField;
            }
            set
            {
                this.dataBaseTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=2)]
        public string DataBaseVersion
        {
            get
            {
                return this.dataBaseVersionField;
            }
            set
            {
                this.dataBaseVersionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=3)]
        public string DataBaseFunction
        {
            get
            {
                return this.dataBaseFunctionField;
            }
            set
            {
                this.dataBaseFunctionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=4)]
        public string DataBaseServer
        {
            get
            {
                return this.dataBaseServerField;
            }
            set
            {
                this.dataBaseServerField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=5)]
        public string DataBaseFileLocation
        {
            get
            {
                return this.dataBaseFileLocationField;
            }
            set
            {
                this.dataBaseFileLocationField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=6)]
        public string DataBaseFileSize
        {
            get
            {
                return this.dataBaseFileSizeField;
            }
            set
            {
                this.dataBaseFileSizeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=7)]
        public string DataBaseLogLocation
        {
            get
            {
                return this.dataBaseLogLocationField;
            }
            set
            {
                this.dataBaseLogLocationField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=8)]
        public string DataBaseLogSize
        {
            get
            {
                return this.dataBaseLogSizeField;
            }
            set
            {
                this.dataBaseLogSizeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=9)]
        public string TransactionLogSize
        {
            get
            {
                return this.transactionLogSizeField;
            }
            set
            {
                this.transactionLogSizeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=10)]
        public DatabaseTypeDataBaseCommonOracleInstance OracleInstance
        {
            get
            {
                if (this.oracleInstanceField == null)
                    this.oracleInstanceField = new DatabaseTypeDataBaseCommonOracleInstance();
                return this.oracleInstanceField;
            }
            set
            {
                this.oracleInstanceField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=11)]
        public DatabaseTypeDataBaseCommonINITora INITora
        {
            get
            {
                if (this.iNIToraField == null)
                    this.iNIToraField = new DatabaseTypeDataBaseCommonINITora();
                return this.iNIToraField;
            }
            set
            {
                this.iNIToraField = value;
            }
        }
        
        /// <remarks/>
        [XmlArray(Order=12)]
        [XmlArrayItem("TableSpaceDefinition", IsNullable=false)]
        public List<DatabaseTypeDataBaseCommonTableSpaceDefinition> TableSpaceDefinitions
        {
            get
            {
                if (this.tableSpaceDefinitionsField == null)
                    this.tableSpaceDefinitionsField = new List<DatabaseTypeDataBaseCommonTableSpaceDefinition>();
                return this.tableSpaceDefinitionsField;
            }
            set
            {
                this.tableSpaceDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArray(Order=13)]
        [XmlArrayItem("RedoLog", IsNullable=false)]
        public List<DatabaseTypeDataBaseCommonRedoLog> RedoLogs
        {
            get
            {
                if (this.redoLogsField == null)
                    this.redoLogsField = new List<DatabaseTypeDataBaseCommonRedoLog>();
                return this.redoLogsField;
            }
            set
            {
                this.redoLogsField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool RedoLogsSpecified {
            get {
                return this.redoLogsFieldSpecified;
            }
            set {
                this.redoLogsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool TableSpaceDefinitionsSpecified {
            get {
                return this.tableSpaceDefinitionsFieldSpecified;
            }
            set {
                this.tableSpaceDefinitionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool INIToraSpecified {
            get {
                return this.iNIToraFieldSpecified;
            }
            set {
                this.iNIToraFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool OracleInstanceSpecified {
            get {
                return this.oracleInstanceFieldSpecified;
            }
            set {
                this.oracleInstanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool DataBaseFileLocationSpecified {
            get {
                return this.dataBaseFileLocationFieldSpecified;
            }
            set {
                this.dataBaseFileLocationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool DataBaseFileSizeSpecified {
            get {
                return this.dataBaseFileSizeFieldSpecified;
            }
            set {
                this.dataBaseFileSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool DataBaseLogLocationSpecified {
            get {
                return this.dataBaseLogLocationFieldSpecified;
            }
            set {
                this.dataBaseLogLocationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool DataBaseLogSizeSpecified {
            get {
                return this.dataBaseLogSizeFieldSpecified;
            }
            set {
                this.dataBaseLogSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool TransactionLogSizeSpecified {
            get {
                return this.transactionLogSizeFieldSpecified;
            }
            set {
                this.transactionLogSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool DataBaseFunctionSpecified {
            get {
                return this.dataBaseFunctionFieldSpecified;
            }
            set {
                this.dataBaseFunctionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schema.example/ICM/1")]
    public class DatabaseTypeDataBaseCommonOracleInstance : EntityBase<DatabaseTypeDataBaseCommonOracleInstance>
    {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string totalSystemGlobalAreaField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string fixedSizeField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string variableSizeField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataBaseBuffersField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string redoBuffersField;

        /// <remarks/>
        [XmlElement(DataType="integer", Order=0)]
        public string TotalSystemGlobalArea
        {
            get
            {
                return this.totalSystemGlobalAreaField;
            }
            set
            {
                this.totalSystemGlobalAreaField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="integer", Order=1)]
        public string FixedSize
        {
            get
            {
                return this.fixedSizeField;
            }
            set
            {
                this.fixedSizeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="integer", Order=2)]
        public string VariableSize
        {
            get
            {
                return this.variableSizeField;
            }
            set
            {
                this.variableSizeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="integer", Order=3)]
        public string DataBaseBuffers
        {
            get
            {
                return this.dataBaseBuffersField;
            }
            set
            {
                this.dataBaseBuffersField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="integer", Order=4)]
        public string RedoBuffers
        {
            get
            {
                return this.redoBuffersField;
            }
            set
            {
                this.redoBuffersField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schema.example/ICM/1")]
    public class DatabaseTypeDataBaseCommonINITora : EntityBase<DatabaseTypeDataBaseCommonINITora>
    {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string activeInstanceCountField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string aqTmProcessesField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string archiveLagTargetField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string auditFileDestField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string auditTrailField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string backgroundCoreDumpField;

        /// <remarks/>
        [XmlElement(DataType="integer", Order=0)]
        public string ActiveInstanceCount
        {
            get
            {
                return this.activeInstanceCountField;
            }
            set
            {
                this.activeInstanceCountField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="integer", Order=1)]
        public string AqTmProcesses
        {
            get
            {
                return this.aqTmProcessesField;
            }
            set
            {
                this.aqTmProcessesField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="integer", Order=2)]
        public string ArchiveLagTarget
        {
            get
            {
                return this.archiveLagTargetField;
            }
            set
            {
                this.archiveLagTargetField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=3)]
        public string AuditFileDest
        {
            get
            {
                return this.auditFileDestField;
            }
            set
            {
                this.auditFileDestField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=4)]
        public string AuditTrail
        {
            get
            {
                return this.auditTrailField;
            }
            set
            {
                this.auditTrailField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=5)]
        public string BackgroundCoreDump
        {
            get
            {
                return this.backgroundCoreDumpField;
            }
            set
            {
                this.backgroundCoreDumpField = value;
            }
        }
    }
}
