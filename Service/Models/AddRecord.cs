/*
 * Maps the AddRecord element of a SOAP body for XmlSerializer, pairing the LD element with table
 * and site numbers, a payload string, and an error code with its error XML.
 */
using System.Xml.Serialization;

namespace Service.Models
{
    [XmlRoot(ElementName = "AddRecord")]
    public class AddRecord
    {
        [XmlElement(ElementName = "LD")] public LD LD { get; set; }

        [XmlElement(ElementName = "nTableID")] public int NTableID { get; set; }

        [XmlElement(ElementName = "nSiteID")] public int NSiteID { get; set; }

        /// <summary>
        /// A string property, so any XML placed here is written as escaped text, not as child
        /// elements.
        /// </summary>
        [XmlElement(ElementName = "strXML")] public string StrXML { get; set; }

        [XmlElement(ElementName = "nErrorCode")]
        public int NErrorCode { get; set; }

        [XmlElement(ElementName = "strErrorXML")]
        public string StrErrorXML { get; set; }
    }
}
