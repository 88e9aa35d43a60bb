/*
 * XmlSerializer mapping of a SOAP Body holding one AddRecord element.
 */
using System.Xml.Serialization;

namespace Service.Models
{
    [XmlRoot(ElementName = "Body")]
    public class Body
    {
        [XmlElement(ElementName = "AddRecord")]
        public AddRecord AddRecord { get; set; }
    }
}
