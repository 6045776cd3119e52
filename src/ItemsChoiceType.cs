using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Welririx.Core.IsaDataCollector
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.vendor.example/ICM/1", IncludeInSchema=false)]
    public enum ItemsChoiceType
    {
        
        DataLocation,
        
        DataLocationAttribute,
    }
}
