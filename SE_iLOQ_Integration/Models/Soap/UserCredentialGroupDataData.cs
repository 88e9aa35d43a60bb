/*
 * Holds one credential-group record for XmlSerializer, each property bound to the element of the
 * same name. With no XmlRoot set, a record serialized on its own uses the class name as its root
 * element.
 */
using System;
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models.Soap
{
    public class UserCredentialGroupDataData
    {
        [XmlElement(ElementName = "DBUserCredentialGroupDataID")]
        public int DBUserCredentialGroupDataID { get; set; }

        [XmlElement(ElementName = "UserCredentialGroupDataID")]
        public int UserCredentialGroupDataID { get; set; }

        [XmlElement(ElementName = "Site")]
        public int Site { get; set; }

        [XmlElement(ElementName = "UserCredential")]
        public string UserCredential { get; set; }

        [XmlElement(ElementName = "UserCredentialType")]
        public int UserCredentialType { get; set; }

        [XmlElement(ElementName = "FollowedByNext")]
        public bool FollowedByNext { get; set; }

        /// <summary>
        /// Value-type properties such as this DateTime, the ints and the bools never hold null: an
        /// absent element leaves DateTime.MinValue, 0 or false.
        /// </summary>
        [XmlElement(ElementName = "StartDate")]
        public DateTime StartDate { get; set; }

        [XmlElement(ElementName = "StartDateValid")]
        public bool StartDateValid { get; set; }

        [XmlElement(ElementName = "ExpiryDate")]
        public DateTime ExpiryDate { get; set; }

        [XmlElement(ElementName = "ExpiryDateValid")]
        public bool ExpiryDateValid { get; set; }
    }
}
