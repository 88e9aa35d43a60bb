/*
 * Holds one custom-field value for XmlSerializer, with a separate property for numerical, text,
 * date-time and boolean data next to CustomFieldType and the field and site IDs.
 */
using System;
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models.Soap
{
    public class UserCustomFieldGroupDataData
    {
        [XmlElement(ElementName = "UserCustomFieldGroupDataID")]
        public int UserCustomFieldGroupDataID { get; set; }

        [XmlElement(ElementName = "Site")]
        public int Site { get; set; }

        [XmlElement(ElementName = "CustomFieldID")]
        public int CustomFieldID { get; set; }

        [XmlElement(ElementName = "CustomFieldType")]
        public int CustomFieldType { get; set; }

        [XmlElement(ElementName = "CustomFieldNumericalData")]
        public int CustomFieldNumericalData { get; set; }

        /// <summary>
        /// Declared as object, not string, so callers get whatever runtime type the serializer
        /// produces for this element and must check it before use.
        /// </summary>
        [XmlElement(ElementName = "CustomFieldTextData")]
        public object CustomFieldTextData { get; set; }

        [XmlElement(ElementName = "CustomFieldDateTimeData")]
        public DateTime CustomFieldDateTimeData { get; set; }

        [XmlElement(ElementName = "CustomFieldBooleanData")]
        public bool CustomFieldBooleanData { get; set; }
    }
}
