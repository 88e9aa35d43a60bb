/*
 * Wraps the custom-field records; XmlElement on a List makes each item a repeated child element
 * with no wrapper element around them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models.Soap
{
    [XmlRoot(ElementName = "UserCustomFieldGroupData")]
    public class UserCustomFieldGroupData
    {
        [XmlElement(ElementName = "UserCustomFieldGroupDataData")]
        public List<UserCustomFieldGroupDataData> UserCustomFieldGroupDataData { get; set; }
    }
}
