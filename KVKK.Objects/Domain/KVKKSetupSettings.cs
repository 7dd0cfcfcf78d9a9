/*
 * XML-serializable setup settings holding a connection string and a database type; DatabaseType is
 * a plain string, not DatabaseTypeEnum.
 */
namespace KVKK.Objects.Domain
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot(ElementName = "KVKKSetupSettings")]
    public class KVKKSetupSettings
    {
        [XmlElement(ElementName = "ConnectionString")]
        public string ConnectionString { get; set; }
        [XmlElement(ElementName = "DatabaseType")]
        public string DatabaseType { get; set; }
    }
}
