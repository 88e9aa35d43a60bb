/*
 * Shapes an add-record call as XML for XmlSerializer: Envelope holds Header and Body, Body holds
 * AddRecord, and AddRecord carries the LD logon block with table id, site id, record XML and error
 * fields.
 */
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models.Soap
{
    [XmlRoot(ElementName = "AddRecord")]
    public class AddRecord
    {
        [XmlElement(ElementName = "LD")]
        public LD LD { get; set; }

        /// <summary>
        /// Element names such as nTableID and strXML differ in case from the properties, so the
        /// attribute alone sets the name sent.
        /// </summary>
        [XmlElement(ElementName = "nTableID")]
        public int NTableID { get; set; }

        [XmlElement(ElementName = "nSiteID")]
        public int NSiteID { get; set; }

        [XmlElement(ElementName = "strXML")]
        public string StrXML { get; set; }

        [XmlElement(ElementName = "nErrorCode")]
        public int NErrorCode { get; set; }

        [XmlElement(ElementName = "strErrorXML")]
        public string StrErrorXML { get; set; }
    }

    [XmlRoot(ElementName = "Body")]
    public class Body
    {
        [XmlElement(ElementName = "AddRecord")]
        public AddRecord AddRecord { get; set; }
    }

    [XmlRoot(ElementName = "Envelope")]
    public class Envelope
    {
        /// <summary>
        /// A null Header is left out of the written XML, as XmlSerializer skips null elements.
        /// </summary>
        [XmlElement(ElementName = "Header")]
        public object Header { get; set; }

        [XmlElement(ElementName = "Body")]
        public Body Body { get; set; }

        [XmlText]
        public string Text { get; set; }

        /// <summary>
        /// Each default is written as an ordinary attribute named soapenv, tem or gxw on Envelope,
        /// set on every new instance.
        /// </summary>
        [XmlAttribute(AttributeName = "soapenv")]
        public string Soapenv { get; set; } = "http://schemas.xmlsoap.org/soap/envelope/";

        [XmlAttribute(AttributeName = "tem")]
        public string Tem { get; set; } = "http://tempuri.org/";

        [XmlAttribute(AttributeName = "gxw")]
        public string Gxw { get; set; } = "http://schemas.datacontract.org/2004/07/GXWCF2";
    }

    [XmlRoot(ElementName = "LD")]
    public class LD
    {
        [XmlElement(ElementName = "LogonType")]
        public int LogonType { get; set; }

        [XmlElement(ElementName = "Password")]
        public string Password { get; set; }

        [XmlElement(ElementName = "UserName")]
        public string UserName { get; set; }
    }
}
