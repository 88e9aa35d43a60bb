/*
 * Maps one event, as returned by the server, onto flat properties for XmlSerializer, each bound to
 * the element named in its XmlElement attribute; the class has no methods, so checking values is
 * left to the code that reads them. Elements missing from the XML leave the defaults: 0 for Int32,
 * false for Boolean, DateTime.MinValue for DateTime and null for String and Object. Object
 * properties hold whatever the serializer builds for their content, so readers have to test the
 * runtime type before use.
 */
using System;
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models
{
    /// <summary>
    /// Defines the single event data that has been returned from the server
    /// </summary>
    public class EventReportData
    {
        /// <summary>
        /// Archived has no XmlElement attribute, but XmlSerializer still maps it to an element
        /// named Archived after the property, since public read-write properties are included by
        /// default.
        /// </summary>
        public Boolean Archived { get; set; }

        /// <summary>
        /// Each ElementName in this class equals its property name, so a renamed property keeps its
        /// XML name only through the attribute.
        /// </summary>
        [XmlElement(ElementName = "WorkStationForwarding")]
        public Boolean WorkStationForwarding { get; set; }

        [XmlElement(ElementName = "FloorPlan1")]
        public Int32 FloorPlan1 { get; set; }

        [XmlElement(ElementName = "AckFloorPlan")]
        public Int32 AckFloorPlan { get; set; }

        [XmlElement(ElementName = "Camera1")]
        public Int32 Camera1 { get; set; }

        [XmlElement(ElementName = "Camera2")]
        public Int32 Camera2 { get; set; }

        /// <summary>
        /// A value that is not a number or does not fit Int32 makes the whole deserialization
        /// throw, not just this property.
        /// </summary>
        [XmlElement(ElementName = "EventID")]
        public Int32 EventID { get; set; }

        [XmlElement(ElementName = "ControllerID")]
        public Int32 ControllerID { get; set; }

        [XmlElement(ElementName = "SiteID")]
        public Int32 SiteID { get; set; }

        [XmlElement(ElementName = "EventTypeID")]
        public Int32 EventTypeID { get; set; }

        [XmlElement(ElementName = "AckEventTypeID")]
        public Int32 AckEventTypeID { get; set; }

        [XmlElement(ElementName = "AckEventID")]
        public Int32 AckEventID { get; set; }

        /// <summary>
        /// The numbered groups are separate properties rather than arrays: six Record, six
        /// RecordName, five RecordIndex and three RecordType values, so each slot is read by name.
        /// </summary>
        [XmlElement(ElementName = "Record1")]
        public Int32 Record1 { get; set; }

        [XmlElement(ElementName = "Record2")]
        public Int32 Record2 { get; set; }

        [XmlElement(ElementName = "Record3")]
        public Int32 Record3 { get; set; }

        [XmlElement(ElementName = "Record4")]
        public Int32 Record4 { get; set; }

        [XmlElement(ElementName = "Record5")]
        public Int32 Record5 { get; set; }

        [XmlElement(ElementName = "Record6")]
        public Int32 Record6 { get; set; }

        /// <summary>
        /// RecordName values are typed Object, so the XML carries no fixed type for them and a cast
        /// to String needs a type check first.
        /// </summary>
        [XmlElement(ElementName = "RecordName1")]
        public Object RecordName1 { get; set; }

        [XmlElement(ElementName = "RecordName2")]
        public Object RecordName2 { get; set; }

        [XmlElement(ElementName = "RecordName3")]
        public Object RecordName3 { get; set; }

        [XmlElement(ElementName = "RecordName4")]
        public Object RecordName4 { get; set; }

        [XmlElement(ElementName = "RecordName5")]
        public Object RecordName5 { get; set; }

        [XmlElement(ElementName = "RecordName6")]
        public Object RecordName6 { get; set; }

        [XmlElement(ElementName = "RecordIndex1")]
        public Int32 RecordIndex1 { get; set; }

        [XmlElement(ElementName = "RecordIndex2")]
        public Int32 RecordIndex2 { get; set; }

        [XmlElement(ElementName = "RecordIndex3")]
        public Int32 RecordIndex3 { get; set; }

        [XmlElement(ElementName = "RecordIndex4")]
        public Int32 RecordIndex4 { get; set; }

        [XmlElement(ElementName = "RecordIndex5")]
        public Int32 RecordIndex5 { get; set; }

        [XmlElement(ElementName = "InstructionsID")]
        public Int32 InstructionsID { get; set; }

        [XmlElement(ElementName = "AlarmPriority")]
        public Int32 AlarmPriority { get; set; }

        [XmlElement(ElementName = "AlarmActualPriority")]
        public Int32 AlarmActualPriority { get; set; }

        [XmlElement(ElementName = "AlarmDef")]
        public Int32 AlarmDef { get; set; }

        [XmlElement(ElementName = "UserID")]
        public Int32 UserID { get; set; }

        [XmlElement(ElementName = "DoorID")]
        public Int32 DoorID { get; set; }

        [XmlElement(ElementName = "OperatorID")]
        public Int32 OperatorID { get; set; }

        [XmlElement(ElementName = "CommentsID")]
        public Int32 CommentsID { get; set; }

        /// <summary>
        /// A missing Field element leaves DateTime.MinValue, which cannot be told apart from a real
        /// value of that date; an empty element fails to parse.
        /// </summary>
        [XmlElement(ElementName = "Field")]
        public DateTime Field { get; set; }

        [XmlElement(ElementName = "Logged")]
        public DateTime Logged { get; set; }

        [XmlElement(ElementName = "AcknowledgedTime")]
        public DateTime AcknowledgedTime { get; set; }

        /// <summary>
        /// A missing Desc element gives null while an empty one gives an empty string, so both
        /// cases need handling.
        /// </summary>
        [XmlElement(ElementName = "Desc")]
        public String Desc { get; set; }

        [XmlElement(ElementName = "Desc2")]
        public String Desc2 { get; set; }

        [XmlElement(ElementName = "UserName")]
        public Object UserName { get; set; }

        [XmlElement(ElementName = "ControllerName")]
        public Object ControllerName { get; set; }

        [XmlElement(ElementName = "ControllerName2")]
        public Object ControllerName2 { get; set; }

        [XmlElement(ElementName = "DoorName")]
        public Object DoorName { get; set; }

        [XmlElement(ElementName = "DoorName2")]
        public Object DoorName2 { get; set; }

        /// <summary>
        /// Boolean elements follow XML rules: true, false, 1 and 0 parse, other text makes
        /// deserialization throw.
        /// </summary>
        [XmlElement(ElementName = "Alarm")]
        public Boolean Alarm { get; set; }

        [XmlElement(ElementName = "Acknowledged")]
        public Boolean Acknowledged { get; set; }

        [XmlElement(ElementName = "Comments")]
        public Object Comments { get; set; }

        [XmlElement(ElementName = "Operator")]
        public Object Operator { get; set; }

        [XmlElement(ElementName = "Instructions")]
        public Object Instructions { get; set; }

        [XmlElement(ElementName = "Instructions2")]
        public Object Instructions2 { get; set; }

        /// <summary>
        /// Colour values are stored as raw Int32; no conversion to a colour type is done here.
        /// </summary>
        [XmlElement(ElementName = "TextColour")]
        public Int32 TextColour { get; set; }

        [XmlElement(ElementName = "BackColour")]
        public Int32 BackColour { get; set; }

        [XmlElement(ElementName = "Offline")]
        public Boolean Offline { get; set; }

        [XmlElement(ElementName = "ControllerEventTypeID")]
        public Int32 ControllerEventTypeID { get; set; }

        [XmlElement(ElementName = "RecordType1")]
        public Int32 RecordType1 { get; set; }

        [XmlElement(ElementName = "RecordType2")]
        public Int32 RecordType2 { get; set; }

        [XmlElement(ElementName = "RecordType3")]
        public Int32 RecordType3 { get; set; }

        [XmlElement(ElementName = "FamilyNumber")]
        public Int32 FamilyNumber { get; set; }

        [XmlElement(ElementName = "CardNumber")]
        public Int32 CardNumber { get; set; }

        [XmlElement(ElementName = "EventDeleted")]
        public Boolean EventDeleted { get; set; }

        [XmlElement(ElementName = "CredentialTypeID")]
        public Int32 CredentialTypeID { get; set; }

        /// <summary>
        /// CredentialString is typed Object like the name fields, despite its name, so it also
        /// needs a type check before being read as text.
        /// </summary>
        [XmlElement(ElementName = "CredentialString")]
        public Object CredentialString { get; set; }
    }
}
