/*
 * Root of the SOAP message for XmlSerializer: Header is left as an untyped object and Body holds
 * the AddRecord.
 */
using System.Xml.Serialization;

namespace Service.Models
{
    [XmlRoot(ElementName = "Envelope")]
    public class Envelope
    {
        [XmlElement(ElementName = "Header")] public object Header { get; set; }

        [XmlElement(ElementName = "Body")] public Body Body { get; set; }

        /// <summary>
        /// These serialize as ordinary attributes named soapenv, tem and gxw, not as xmlns
        /// namespace declarations.
        /// </summary>
        [XmlAttribute(AttributeName = "soapenv")]
        public string Soapenv { get; set; }

        [XmlAttribute(AttributeName = "tem")] public string Tem { get; set; }

        [XmlAttribute(AttributeName = "gxw")] public string Gxw { get; set; }

        [XmlText] public string Text { get; set; }
    }
}
