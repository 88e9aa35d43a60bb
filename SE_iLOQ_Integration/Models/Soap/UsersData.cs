/*
 * Lets XmlSerializer read one nested UserCustomFieldGroupData element; the property stays null
 * when that element is absent.
 */
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models.Soap
{
    public class UsersData
    {
        [XmlElement(ElementName = "UserCustomFieldGroupData")]
        public UserCustomFieldGroupData UserCustomFieldGroupData { get; set; }
    }
}
