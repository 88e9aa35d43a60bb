/*
 * Maps one user record in XML onto plain classes that System.Xml.Serialization.XmlSerializer fills
 * on reading and walks on writing, with every element name fixed by an attribute. User holds the
 * record's scalar settings as single child elements. Its typed group members nest further classes
 * whose List properties gather repeated child elements, one item per element. None of the classes
 * has logic, so the rules on defaults, missing elements, formats and output order all come from
 * the serializer. An absent element leaves a value-type member at its default and a reference
 * member null, and members typed object take any content but hand it back untyped.
 */
using System;
using System.Collections.Generic;

namespace SE_iLOQ_Integration.Models.Soap
{
    /// <summary>
    /// When a User is read or written as the top-level object, its root element is named UsersData
    /// rather than User; XmlSerializer throws an InvalidOperationException on reading a document
    /// whose root element has any other name.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "UsersData")]
    public class User
    {
        /// <summary>
        /// The lower-case v elements are separate from the UserAccessLevelGroupData,
        /// UserCardNumberGroupData and UserCustomFieldGroupData elements further down, because XML
        /// names are case-sensitive. A record may carry both sets, and each element fills only its
        /// own property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "vUserAccessLevelGroupData")]
        public VUserAccessLevelGroupData VUserAccessLevelGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "vUserCardNumberGroupData")]
        public VUserCardNumberGroupData VUserCardNumberGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "vUserCustomFieldGroupData")]
        public VUserCustomFieldGroupData VUserCustomFieldGroupData { get; set; }
        /// <summary>
        /// Members typed object bind to an element of any content. Without an xsi:type attribute on
        /// that element, XmlSerializer returns its content as an array of XmlNode rather than as a
        /// string, so callers must cast it and read the nodes. A null value leaves the element out
        /// on writing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "vUserSaltoDoorGroupData")]
        public object VUserSaltoDoorGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "vUserSaltoDoorGroupGroupData")]
        public object VUserSaltoDoorGroupGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "vUserSaltoOutputGroupData")]
        public object VUserSaltoOutputGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "vUserRoomGroupData")]
        public object VUserRoomGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "vUserKabaLockGroupData")]
        public object VUserKabaLockGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "vUserKabaLockGroupGroupData")]
        public object VUserKabaLockGroupGroupData { get; set; }
        /// <summary>
        /// Int members parse the element text as an xs:int. An absent element leaves 0, but an
        /// element that is present and empty, or that holds text such as 12.5, makes
        /// deserialization throw instead of yielding 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PINExpiryTimeOnUser")]
        public int PINExpiryTimeOnUser { get; set; }
        /// <summary>
        /// DateTime members are read from xs:dateTime text, and a missing element leaves
        /// DateTime.MinValue. As a value type, the member is always written on output, even when it
        /// was never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LastPinUpdate")]
        public System.DateTime LastPinUpdate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserType")]
        public int UserType { get; set; }
        /// <summary>
        /// Bool members accept the schema forms true, false, 1 and 0. This flag sits next to
        /// UserLastActive, but nothing in this class links the two, so a timestamp is read whether
        /// the flag is true or false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserLastActiveValid")]
        public bool UserLastActiveValid { get; set; }
        /// <summary>
        /// The inactivity minutes, IsActive flag and Action code are three independent members with
        /// no range check. An inactive period still carries whatever minutes value the XML held,
        /// and a negative count reads back unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserInactivityPeriodInMinutes")]
        public int UserInactivityPeriodInMinutes { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserInactivityPeriodIsActive")]
        public bool UserInactivityPeriodIsActive { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserInactivityPeriodAction")]
        public int UserInactivityPeriodAction { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserLastActive")]
        public System.DateTime UserLastActive { get; set; }
        /// <summary>
        /// The deletion period follows the same three-member pattern as the inactivity period
        /// above, and the serializer keeps the two periods apart, without comparing one with the
        /// other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserInactivityDeletionPeriodInMinutes")]
        public int UserInactivityDeletionPeriodInMinutes { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserInactivityDeletionPeriodIsActive")]
        public bool UserInactivityDeletionPeriodIsActive { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserInactivityDeletionPeriodAction")]
        public int UserInactivityDeletionPeriodAction { get; set; }
        /// <summary>
        /// A record with no SiteID or Index element reads back as 0, which can't be told apart from
        /// an explicit 0 in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SiteID")]
        public int SiteID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Index")]
        public int Index { get; set; }
        /// <summary>
        /// A nested group object is created only when its element is present. When the element is
        /// absent the property stays null, so any code that walks its list needs a null check on
        /// this member first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAccessLevelGroupData")]
        public UserAccessLevelGroupData UserAccessLevelGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCardNumberGroupData")]
        public UserCardNumberGroupData UserCardNumberGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCustomFieldGroupData")]
        public UserCustomFieldGroupData UserCustomFieldGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserSaltoDoorGroupData")]
        public object UserSaltoDoorGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserSaltoDoorGroupGroupData")]
        public object UserSaltoDoorGroupGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserSaltoOutputGroupData")]
        public object UserSaltoOutputGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserRoomGroupData")]
        public object UserRoomGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserKabaLockGroupData")]
        public object UserKabaLockGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserKabaLockGroupGroupData")]
        public object UserKabaLockGroupGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCredentialGroupData")]
        public UserCredentialGroupData UserCredentialGroupData { get; set; }
        /// <summary>
        /// String members keep the element text as it is. An empty element gives an empty string
        /// while an absent one gives null, so the two cases stay distinguishable after reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LastName")]
        public string LastName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "FirstName")]
        public string FirstName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Name")]
        public string Name { get; set; }
        /// <summary>
        /// Unlike the three string name members above it, Name2 is untyped, so its text arrives as
        /// XmlNode objects rather than as a string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Name2")]
        public object Name2 { get; set; }
        /// <summary>
        /// This single int is apart from the per-entry UserAccessLevel values inside
        /// UserAccessLevelGroupData. The serializer fills both independently and does not keep them
        /// in step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAccessLevel")]
        public int UserAccessLevel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LastModified")]
        public System.DateTime LastModified { get; set; }
        /// <summary>
        /// LastModifiedValid is a separate flag that is never checked against LastModified; a
        /// record may carry a timestamp with the flag false, or the reverse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LastModifiedValid")]
        public bool LastModifiedValid { get; set; }
        /// <summary>
        /// Each flag binds to the element whose name matches ElementName exactly, spelling and case
        /// included, as in Showagreetingmessagetouser. Renaming a property leaves the XML unchanged
        /// because the attribute names the element, but editing ElementName stops that property
        /// from matching incoming elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Showagreetingmessagetouser")]
        public bool Showagreetingmessagetouser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "GoDirectlyToTheMenuOnLogin")]
        public bool GoDirectlyToTheMenuOnLogin { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCanAcknowledgeAlarmMemory")]
        public bool UserCanAcknowledgeAlarmMemory { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ShowAlarmMemoryOnLogin")]
        public bool ShowAlarmMemoryOnLogin { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TurnOffthePrimaryAreaIfUserHasAccessOnLogin")]
        public bool TurnOffthePrimaryAreaIfUserHasAccessOnLogin { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TurnOfftheUserAreaonLoginifUserhasaccess")]
        public bool TurnOfftheUserAreaonLoginifUserhasaccess { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "AcknowledgeSystemTroubles")]
        public bool AcknowledgeSystemTroubles { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Userhassuperrightsandcanoverrideantipassback")]
        public bool Userhassuperrightsandcanoverrideantipassback { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCanModifyTheirOwnCode")]
        public bool UserCanModifyTheirOwnCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserOperatesADAFunction")]
        public bool UserOperatesADAFunction { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserLoiterExpiryCountEnabled")]
        public bool UserLoiterExpiryCountEnabled { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCanLogInRemotely")]
        public bool UserCanLogInRemotely { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserisaDuressUser")]
        public bool UserisaDuressUser { get; set; }
        /// <summary>
        /// ExpiryDate and ExpiryTime each hold a full xs:dateTime value. The serializer keeps them
        /// as two separate members and does not merge the date of one with the time of the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ExpiryDate")]
        public System.DateTime ExpiryDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ExpiryTime")]
        public System.DateTime ExpiryTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DoorGroupException")]
        public int DoorGroupException { get; set; }
        /// <summary>
        /// PINNumber is a string, so leading zeros survive: text 0042 reads and writes back as
        /// 0042. UserCardNumber below is an int, so the same text would read as 42 and be written
        /// back as 42.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PINNumber")]
        public string PINNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCardNumber")]
        public int UserCardNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ImageID")]
        public int ImageID { get; set; }
        /// <summary>
        /// Merge, DisableUser and TraceUser are plain flags that default to false when their
        /// elements are missing, so an absent DisableUser reads the same as an explicit false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Merge")]
        public bool Merge { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DisableUser")]
        public bool DisableUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TraceUser")]
        public bool TraceUser { get; set; }
        /// <summary>
        /// The badge, service, licence and site members here are untyped. Their text reaches
        /// callers as XmlNode objects, and a null value drops the element from output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "BadgeNumber")]
        public object BadgeNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "BadgeType")]
        public object BadgeType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ServiceName")]
        public object ServiceName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ServiceNumber")]
        public object ServiceNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "EmployeeFunction")]
        public object EmployeeFunction { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LicenseNumber")]
        public object LicenseNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Union")]
        public object Union { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Site")]
        public object Site { get; set; }
        /// <summary>
        /// A badge date missing from the XML reads as DateTime.MinValue, which is also what gets
        /// written back, since value types are always emitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DateOfBadgeProduction")]
        public System.DateTime DateOfBadgeProduction { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ExpirationDateOfBadge")]
        public System.DateTime ExpirationDateOfBadge { get; set; }
        /// <summary>
        /// The five custom fields and two note fields are untyped, so their text arrives as nodes
        /// rather than strings. Reading one as text needs a cast to XmlNode[] and the node values
        /// joined together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CustomField1")]
        public object CustomField1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CustomField2")]
        public object CustomField2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CustomField3")]
        public object CustomField3 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CustomField4")]
        public object CustomField4 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CustomField5")]
        public object CustomField5 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CustomNoteField1")]
        public object CustomNoteField1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CustomNoteField2")]
        public object CustomNoteField2 { get; set; }
        /// <summary>
        /// This top-level CardNumber is untyped, unlike the nullable int CardNumber on each
        /// UserCardNumberGroupDataData entry. The two elements sit at different depths, so they
        /// never collide while reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CardNumber")]
        public object CardNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CardType")]
        public object CardType { get; set; }
        /// <summary>
        /// DefaultLanguage and PhotoIDTemplate are bare int codes; this class gives no meaning to
        /// the values and checks no range.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DefaultLanguage")]
        public int DefaultLanguage { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PhotoIDTemplate")]
        public int PhotoIDTemplate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "RearmAreaInStayMode")]
        public bool RearmAreaInStayMode { get; set; }
        /// <summary>
        /// UserArea, UserAreaGroup and RecordGroup are plain ints, so an omitted element and an
        /// explicit 0 read back the same.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserArea")]
        public int UserArea { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAreaGroup")]
        public int UserAreaGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "RecordGroup")]
        public int RecordGroup { get; set; }
        /// <summary>
        /// ExternallyManaged and ExternalData form one pair, and ExternallyManaged2 with
        /// ExternalData2 further down form another. They are four separate elements, and nothing
        /// here keeps the pairs consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ExternallyManaged")]
        public bool ExternallyManaged { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ExternalData")]
        public object ExternalData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Image2ID")]
        public int Image2ID { get; set; }
        /// <summary>
        /// ExpiryDateValid and StartDateValid sit beside their dates, but the serializer doesn't
        /// check them against each other, nor whether StartDate comes before ExpiryDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ExpiryDateValid")]
        public bool ExpiryDateValid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "StartDate")]
        public System.DateTime StartDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "StartDateValid")]
        public bool StartDateValid { get; set; }
        /// <summary>
        /// Created is a value type, so it reads as DateTime.MinValue when absent. LastOperator is a
        /// string, so it reads as null when absent and as an empty string when its element is
        /// empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Created")]
        public System.DateTime Created { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LastOperator")]
        public string LastOperator { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DualCustodyMaster")]
        public bool DualCustodyMaster { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DualCustodyProvider")]
        public bool DualCustodyProvider { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SEIndex")]
        public int SEIndex { get; set; }
        /// <summary>
        /// The two finger slots each have a flag pair and an untyped data member. Any encoded
        /// content in FingerData or FingerData2 stays as raw nodes, and nothing here decodes it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Finger1")]
        public bool Finger1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Duress1")]
        public bool Duress1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "FingerData")]
        public object FingerData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Finger2")]
        public bool Finger2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Duress2")]
        public bool Duress2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "FingerData2")]
        public object FingerData2 { get; set; }
        /// <summary>
        /// BiometricData1 is an int while BiometricFaceData near the end is untyped, so the two
        /// need different handling after deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "BiometricData1")]
        public int BiometricData1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "EnableSupremaIntegration")]
        public bool EnableSupremaIntegration { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "EnrollmentDevice")]
        public int EnrollmentDevice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Calendar")]
        public int Calendar { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UseExtendedOpeningTime")]
        public bool UseExtendedOpeningTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "OverridePrivacy")]
        public bool OverridePrivacy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "OverrideLockdown")]
        public bool OverrideLockdown { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Office")]
        public bool Office { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UseAntipassback")]
        public bool UseAntipassback { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "AuditOpeningsInTheKey")]
        public bool AuditOpeningsInTheKey { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PIN")]
        public bool PIN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SaltoOverridePrivacy")]
        public bool SaltoOverridePrivacy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SaltoOverrideLockdown")]
        public bool SaltoOverrideLockdown { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SaltoLockdownEnabled")]
        public bool SaltoLockdownEnabled { get; set; }
        /// <summary>
        /// UserExpires, UserActivation and the later UserExpiryDate are separate from ExpiryDate
        /// and ExpiryDateValid above; the serializer fills every one of them independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserExpires")]
        public bool UserExpires { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserActivation")]
        public System.DateTime UserActivation { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "EnableRevalidationOfKeyExpiration")]
        public bool EnableRevalidationOfKeyExpiration { get; set; }
        /// <summary>
        /// UpdatePeriod is a bare count and DaysOrHours a separate int code. This class doesn't
        /// define which code values mean what, or convert the period between units.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UpdatePeriod")]
        public int UpdatePeriod { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DaysOrHours")]
        public int DaysOrHours { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Salto")]
        public bool Salto { get; set; }
        /// <summary>
        /// UserSaltoDoor, UserSaltoDoorGroup and UserSaltoOutput are single int values, while the
        /// matching group members earlier in the class are untyped objects; both forms can appear
        /// in one record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserSaltoDoor")]
        public int UserSaltoDoor { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserSaltoDoorGroup")]
        public int UserSaltoDoorGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserSaltoOutput")]
        public int UserSaltoOutput { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserExpiryDate")]
        public System.DateTime UserExpiryDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ExternallyManaged2")]
        public bool ExternallyManaged2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ExternalData2")]
        public object ExternalData2 { get; set; }
        /// <summary>
        /// SaltoKeyValidUntil reads as DateTime.MinValue when absent, and KeyAssigned and
        /// SaltoKeyData beside it stay null in that case.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SaltoKeyValidUntil")]
        public System.DateTime SaltoKeyValidUntil { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KeyAssigned")]
        public object KeyAssigned { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SaltoKeyData")]
        public object SaltoKeyData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SupportsVMS")]
        public bool SupportsVMS { get; set; }
        /// <summary>
        /// The visitor members mix ints, bools, dates and an untyped NotificationAddress. Each one
        /// binds on its own, and a record can carry visitor values whether or not SupportsVMS is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VisitorAccessLevel")]
        public int VisitorAccessLevel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VisitorCard")]
        public bool VisitorCard { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VisitorNotificationMode")]
        public int VisitorNotificationMode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "NotificationAddress")]
        public object NotificationAddress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VMSCardIndex")]
        public int VMSCardIndex { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VMSTemplateID")]
        public int VMSTemplateID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserRoom")]
        public int UserRoom { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SalaryNumber")]
        public object SalaryNumber { get; set; }
        /// <summary>
        /// VMSExpectedLeaveDate, VMSCheckedIn and VMSCheckedOut are never checked for order; a
        /// checked-out time earlier than the checked-in time passes through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VMSExpectedLeaveDate")]
        public System.DateTime VMSExpectedLeaveDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VMSStatus")]
        public int VMSStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VMSCheckedIn")]
        public System.DateTime VMSCheckedIn { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VMSCheckedOut")]
        public System.DateTime VMSCheckedOut { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DisabledVisitorCard")]
        public bool DisabledVisitorCard { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ReportingID")]
        public int ReportingID { get; set; }
        /// <summary>
        /// The lock members mix ints with untyped KabaLockSerialNumber and KabaKeyID, so only the
        /// int ones read back as 0 when missing, while the untyped ones read back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserKabaLock")]
        public int UserKabaLock { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KabaLockSerialNumber")]
        public object KabaLockSerialNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserKabaLockGroup")]
        public int UserKabaLockGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KabaKeyInitialised")]
        public bool KabaKeyInitialised { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KabaBankUserID")]
        public int KabaBankUserID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KabaKeyID")]
        public object KabaKeyID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KabaPINChanged")]
        public bool KabaPINChanged { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TreatUserPINLess1AsDuress")]
        public bool TreatUserPINLess1AsDuress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LegacyPhotoIdDisplayMode")]
        public bool LegacyPhotoIdDisplayMode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodeCanArmSystemOnly")]
        public bool CodeCanArmSystemOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCanModifyOtherUsers")]
        public bool UserCanModifyOtherUsers { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DisarmOnSingleBadgeEnabled")]
        public bool DisarmOnSingleBadgeEnabled { get; set; }
        /// <summary>
        /// The arm and latch options are independent bools. The serializer accepts any combination,
        /// including several latch durations set at once.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ArmOn3BadgeEnabled")]
        public bool ArmOn3BadgeEnabled { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Badge3LatchDoorToggle")]
        public bool Badge3LatchDoorToggle { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Badge3LatchDoor2Hours")]
        public bool Badge3LatchDoor2Hours { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Badge3LatchDoor4Hours")]
        public bool Badge3LatchDoor4Hours { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Badge3LatchDoor8Hours")]
        public bool Badge3LatchDoor8Hours { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserKeyWatcherID")]
        public int UserKeyWatcherID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "HLIIsVIPUser")]
        public bool HLIIsVIPUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "HLIEnableVertigo")]
        public bool HLIEnableVertigo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "HLIEnableSplitGroup")]
        public bool HLIEnableSplitGroup { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "HLIEnableVertigo2")]
        public bool HLIEnableVertigo2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "HLIEnableCartService")]
        public bool HLIEnableCartService { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "HLIEnableCIMOverride")]
        public bool HLIEnableCIMOverride { get; set; }
        /// <summary>
        /// The photo placeholder sizes are plain ints in pixels with no range check, so 0 or a
        /// negative value reads back unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserPhotoPlaceHolderWidthPixels")]
        public int UserPhotoPlaceHolderWidthPixels { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserPhotoPlaceHolderHeightPixels")]
        public int UserPhotoPlaceHolderHeightPixels { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAreaGroupGroupData")]
        public object UserAreaGroupGroupData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "BiometricFaceData")]
        public object BiometricFaceData { get; set; }
        /// <summary>
        /// Xsd and Xsi bind to unprefixed attributes whose local names are literally xsd and xsi on
        /// the root element. When the attribute is absent they stay null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "xsd")]
        public string Xsd { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "xsi")]
        public string Xsi { get; set; }
        /// <summary>
        /// XmlText collects any character data placed directly inside the root element alongside
        /// its child elements, and writes it back as text content of that element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }
    /// <summary>
    /// The XmlRoot name here takes effect only when this class is itself the top-level type being
    /// serialized. As a member of User, the ElementName on that property decides the element name.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "UserAccessLevelGroupData")]
    public class UserAccessLevelGroupData
    {
        /// <summary>
        /// XmlElement on a List means the entries are not wrapped. Each
        /// UserAccessLevelGroupDataData child directly inside the group element becomes one list
        /// item in document order, and items are written back the same way, one element each.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAccessLevelGroupDataData")]
        public List<UserAccessLevelGroupDataData> UserAccessLevelGroupDataData { get; set; }
    }
    /// <summary>
    /// Every member of an entry is a value type, so any element missing from an entry reads back as
    /// 0, false or DateTime.MinValue rather than null.
    /// </summary>
    public class UserAccessLevelGroupDataData
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAccessLevelGroupDataID")]
        public int UserAccessLevelGroupDataID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Site")]
        public int Site { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAccessLevel")]
        public int UserAccessLevel { get; set; }
        /// <summary>
        /// The start, end and Expire flag are independent members. The class doesn't check that
        /// start precedes end or that the flag agrees with the dates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAccessLevelStart")]
        public System.DateTime UserAccessLevelStart { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAccessLevelEnd")]
        public System.DateTime UserAccessLevelEnd { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAccessLevelExpire")]
        public bool UserAccessLevelExpire { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserAccessLevelSchedule")]
        public int UserAccessLevelSchedule { get; set; }
    }
    /// <summary>
    /// As with the access-level group, this XmlRoot matters only when the class is serialized on
    /// its own. Inside User, the property's ElementName governs.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "UserCardNumberGroupData")]
    public class UserCardNumberGroupData
    {
        /// <summary>
        /// Each UserCardNumberGroupDataData child element becomes one list entry, so a user with
        /// three card elements yields a list of three in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCardNumberGroupDataData")]
        public List<UserCardNumberGroupDataData> UserCardNumberGroupDataData { get; set; }
    }
    public class UserCardNumberGroupDataData
    {
        /// <summary>
        /// CardLastUsed and CardLastUsedValid mirror the user-level last-active pair. The flag and
        /// the timestamp are read independently, with no link enforced.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CardLastUsed")]
        public System.DateTime CardLastUsed { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CardLastUsedValid")]
        public bool CardLastUsedValid { get; set; }
        /// <summary>
        /// The per-card inactivity members repeat the user-level pattern, and the serializer
        /// doesn't reconcile them with the user's own inactivity settings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CardInactivityPeriodInMinutes")]
        public int CardInactivityPeriodInMinutes { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CardInactivityPeriodIsActive")]
        public bool CardInactivityPeriodIsActive { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CardInactivityPeriodAction")]
        public int CardInactivityPeriodAction { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCardNumberGroupDataID")]
        public int UserCardNumberGroupDataID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Site")]
        public int Site { get; set; }
        /// <summary>
        /// Nullable ints differ from the plain ints above. An absent element, or one marked
        /// xsi:nil="true", gives null rather than 0, and a null value is written back as an element
        /// marked xsi:nil="true" instead of being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CardNumber")]
        public Nullable<int> CardNumber { get; set; }
        /// <summary>
        /// FamilyNumber follows the same nullable rules as CardNumber, so an entry can carry a card
        /// number with a null family number, or the reverse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "FamilyNumber")]
        public Nullable<int> FamilyNumber { get; set; }
        /// <summary>
        /// CardDisabled is a plain bool, so an entry without the element reads as not disabled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CardDisabled")]
        public bool CardDisabled { get; set; }
    }
    /// <summary>
    /// This XmlRoot applies only when the class is serialized as the top-level object; inside User,
    /// the UserCredentialGroupData ElementName is used.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "UserCredentialGroupData")]
    public class UserCredentialGroupData
    {
        /// <summary>
        /// Each UserCredentialGroupDataData element directly inside the group becomes one list item
        /// in document order, with no wrapper element around the items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UserCredentialGroupDataData")]
        public List<UserCredentialGroupDataData> UserCredentialGroupDataData { get; set; }
    }
}
