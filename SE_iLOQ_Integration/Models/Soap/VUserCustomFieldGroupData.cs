/*
 * Same record list as UserCustomFieldGroupData, bound instead to the root element named
 * vUserCustomFieldGroupData.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models.Soap
{
    [XmlRoot(ElementName = "vUserCustomFieldGroupData")]
    public class VUserCustomFieldGroupData
    {
        [XmlElement(ElementName = "UserCustomFieldGroupDataData")]
        public List<UserCustomFieldGroupDataData> UserCustomFieldGroupDataData { get; set; }
    }
}
