/*
 * XmlSerializer mapping of the LD element inside AddRecord, holding a numeric LogonType, a user
 * name and a password.
 */
using System.Xml.Serialization;

namespace Service.Models
{
    [XmlRoot(ElementName = "LD")]
    public class LD
    {
        [XmlElement(ElementName = "LogonType")]
        public int LogonType { get; set; }

        [XmlElement(ElementName = "Password")] public string Password { get; set; }

        [XmlElement(ElementName = "UserName")] public string UserName { get; set; }
    }
}
