/*
 * Maps one SOAPEventData element for XmlSerializer: site, controller, event time and type, and
 * three index and name pairs. The ints default to 0 and EventDateTime to DateTime.MinValue when
 * their elements are absent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Service.Models.Soap
{
    [XmlRoot(ElementName = "SOAPEventData")]
    public class SOAPEventData
    {
        [XmlElement(ElementName = "SiteID")] public int SiteID { get; set; }

        [XmlElement(ElementName = "ControllerID")]
        public int ControllerID { get; set; }

        /// <summary>
        /// Read as xs:dateTime, so the element text must use the ISO 8601 form or deserialization
        /// fails.
        /// </summary>
        [XmlElement(ElementName = "EventDateTime")]
        public DateTime EventDateTime { get; set; }

        [XmlElement(ElementName = "EventTypeID")]
        public int EventTypeID { get; set; }

        [XmlElement(ElementName = "RecordIndex1")]
        public int RecordIndex1 { get; set; }

        [XmlElement(ElementName = "RecordName1")]
        public string RecordName1 { get; set; }

        [XmlElement(ElementName = "RecordIndex2")]
        public int RecordIndex2 { get; set; }

        /// <summary>
        /// A List&lt;string&gt; under XmlElement turns each repeated RecordName2 element into one
        /// entry, unlike the single string of RecordName1.
        /// </summary>
        [XmlElement(ElementName = "RecordName2")]
        public List<string> RecordName2 { get; set; }

        [XmlElement(ElementName = "RecordIndex3")]
        public int RecordIndex3 { get; set; }

        /// <summary>
        /// Typed as object, so XmlSerializer keeps RecordName3 as raw XML nodes rather than text,
        /// and readers must inspect what arrives.
        /// </summary>
        [XmlElement(ElementName = "RecordName3")]
        public object RecordName3 { get; set; }
    }
}
