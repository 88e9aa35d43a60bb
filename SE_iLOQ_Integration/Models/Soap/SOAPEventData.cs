/*
 * Describes one event as XML for XmlSerializer, with site, controller, time, type and three index
 * and name pairs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models.Soap
{
    [XmlRoot(ElementName = "SOAPEventData")]
    public class SOAPEventData
    {
        [XmlElement(ElementName = "SiteID")]
        public int SiteID { get; set; }

        [XmlElement(ElementName = "ControllerID")]
        public int ControllerID { get; set; }

        /// <summary>
        /// A null EventDateTime is left out of the XML.
        /// </summary>
        [XmlElement(ElementName = "EventDateTime")]
        public DateTime? EventDateTime { get; set; }

        [XmlElement(ElementName = "EventTypeID")]
        public long EventTypeID { get; set; }

        [XmlElement(ElementName = "RecordIndex1")]
        public int RecordIndex1 { get; set; }

        [XmlElement(ElementName = "RecordName1")]
        public string RecordName1 { get; set; }

        [XmlElement(ElementName = "RecordIndex2")]
        public int RecordIndex2 { get; set; }

        /// <summary>
        /// Each list item becomes its own RecordName2 element with no wrapper; an empty list writes
        /// none.
        /// </summary>
        [XmlElement(ElementName = "RecordName2")]
        public List<string> RecordName2 { get; set; }

        [XmlElement(ElementName = "RecordIndex3")]
        public int RecordIndex3 { get; set; }

        /// <summary>
        /// Typed object, so a null value is omitted.
        /// </summary>
        [XmlElement(ElementName = "RecordName3")]
        public object RecordName3 { get; set; }
    }
}
