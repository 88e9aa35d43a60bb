/*
 * Holds one person's user settings as flat properties, plus several group data lists from which a
 * few values are derived. ProcessAccessTemplates stores the template names and sets
 * AddUserToSchindler according to whether there are any. ProcessCustomFields stores the fields it
 * is given. ProcessFacilityCredentials reads credential text entries and card number entries,
 * matches each to a facility credential, and produces Credential records whose type comes from the
 * matched facility. The PersonBeingUpdated flag can be read and written through its property or
 * through the paired Set and Get methods, which all touch the same value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Domain
{
    /// <summary>
    /// A person record with its group data lists; ProcessFacilityCredentials rebuilds Credentials
    /// from UserCredentialGroupData and UserCardNumberGroupDataData.
    /// </summary>
    public class Person
    {
        public List<UserAccessLevelGroupData> UserAccessLevelGroupDataData { get; set; }
        /// <summary>
        /// Source of card-based credentials: each entry's FamilyNumber selects the facility and its
        /// CardNumber becomes the credential number.
        /// </summary>
        public List<UserCardNumberGroupData> UserCardNumberGroupDataData { get; set; }
        public List<UserCustomFieldGroupData> UserCustomFieldGroupDataData { get; set; }
        public int PINExpiryTimeOnUser { get; set; }
        public DateTime LastPinUpdate { get; set; }
        public int UserType { get; set; }
        public bool UserLastActiveValid { get; set; }
        public int UserInactivityPeriodInMinutes { get; set; }
        public bool UserInactivityPeriodIsActive { get; set; }
        public int UserInactivityPeriodAction { get; set; }
        public DateTime UserLastActive { get; set; }
        public int UserInactivityDeletionPeriodInMinutes { get; set; }
        public bool UserInactivityDeletionPeriodIsActive { get; set; }
        public int UserInactivityDeletionPeriodAction { get; set; }
        public int SiteID { get; set; }
        public int Index { get; set; }
        /// <summary>
        /// Source of text credentials parsed by ProcessFacilityCredentials; every entry's
        /// UserCredential must be non-null, since Contains is called on it directly.
        /// </summary>
        public List<UserCredentialGroupData> UserCredentialGroupData { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Name { get; set; }
        public int UserAccessLevel { get; set; }
        public DateTime LastModified { get; set; }
        public bool LastModifiedValid { get; set; }
        public bool Showagreetingmessagetouser { get; set; }
        public bool GoDirectlyToTheMenuOnLogin { get; set; }
        public bool UserCanAcknowledgeAlarmMemory { get; set; }
        public bool ShowAlarmMemoryOnLogin { get; set; }
        public bool TurnOffthePrimaryAreaIfUserHasAccessOnLogin { get; set; }
        public bool TurnOfftheUserAreaonLoginifUserhasaccess { get; set; }
        public bool AcknowledgeSystemTroubles { get; set; }
        public bool Userhassuperrightsandcanoverrideantipassback { get; set; }
        public bool UserCanModifyTheirOwnCode { get; set; }
        public bool UserOperatesADAFunction { get; set; }
        public bool UserLoiterExpiryCountEnabled { get; set; }
        public bool UserCanLogInRemotely { get; set; }
        public bool UserisaDuressUser { get; set; }
        public DateTime ExpiryDate { get; set; }
        public DateTime ExpiryTime { get; set; }
        public int DoorGroupException { get; set; }
        public string PINNumber { get; set; }
        public int UserCardNumber { get; set; }
        public int ImageID { get; set; }
        public bool Merge { get; set; }
        public bool DisableUser { get; set; }
        public bool TraceUser { get; set; }
        public DateTime DateOfBadgeProduction { get; set; }
        public DateTime ExpirationDateOfBadge { get; set; }
        public int DefaultLanguage { get; set; }
        public int PhotoIDTemplate { get; set; }
        public bool RearmAreaInStayMode { get; set; }
        public int UserArea { get; set; }
        public int UserAreaGroup { get; set; }
        public int RecordGroup { get; set; }
        public bool ExternallyManaged { get; set; }
        public int Image2ID { get; set; }
        public bool ExpiryDateValid { get; set; }
        public DateTime StartDate { get; set; }
        public bool StartDateValid { get; set; }
        public DateTime Created { get; set; }
        public string LastOperator { get; set; }
        public bool DualCustodyMaster { get; set; }
        public bool DualCustodyProvider { get; set; }
        public int SEIndex { get; set; }
        public bool Finger1 { get; set; }
        public bool Duress1 { get; set; }
        public bool Finger2 { get; set; }
        public bool Duress2 { get; set; }
        public object FingerData2 { get; set; }
        public int BiometricData1 { get; set; }
        public bool EnableSupremaIntegration { get; set; }
        public int EnrollmentDevice { get; set; }
        public int Calendar { get; set; }
        public bool UseExtendedOpeningTime { get; set; }
        public bool OverridePrivacy { get; set; }
        public bool OverrideLockdown { get; set; }
        public bool Office { get; set; }
        public bool UseAntipassback { get; set; }
        public bool AuditOpeningsInTheKey { get; set; }
        public bool PIN { get; set; }
        public bool SaltoOverridePrivacy { get; set; }
        public bool SaltoOverrideLockdown { get; set; }
        public bool SaltoLockdownEnabled { get; set; }
        public bool UserExpires { get; set; }
        public DateTime UserActivation { get; set; }
        public bool EnableRevalidationOfKeyExpiration { get; set; }
        public int UpdatePeriod { get; set; }
        public int DaysOrHours { get; set; }
        public bool Salto { get; set; }
        public int UserSaltoDoor { get; set; }
        public int UserSaltoDoorGroup { get; set; }
        public int UserSaltoOutput { get; set; }
        public DateTime UserExpiryDate { get; set; }
        public bool ExternallyManaged2 { get; set; }
        public DateTime SaltoKeyValidUntil { get; set; }
        public bool SupportsVMS { get; set; }
        public int VisitorAccessLevel { get; set; }
        public bool VisitorCard { get; set; }
        public int VisitorNotificationMode { get; set; }
        public int VMSCardIndex { get; set; }
        public int VMSTemplateID { get; set; }
        public int UserRoom { get; set; }
        public DateTime VMSExpectedLeaveDate { get; set; }
        public int VMSStatus { get; set; }
        public DateTime VMSCheckedIn { get; set; }
        public DateTime VMSCheckedOut { get; set; }
        public bool DisabledVisitorCard { get; set; }
        public int ReportingID { get; set; }
        public int UserKabaLock { get; set; }
        public int UserKabaLockGroup { get; set; }
        public bool KabaKeyInitialised { get; set; }
        public int KabaBankUserID { get; set; }
        public bool KabaPINChanged { get; set; }
        public bool TreatUserPINLess1AsDuress { get; set; }
        public bool LegacyPhotoIdDisplayMode { get; set; }
        public bool CodeCanArmSystemOnly { get; set; }
        public bool UserCanModifyOtherUsers { get; set; }
        public bool DisarmOnSingleBadgeEnabled { get; set; }
        public bool ArmOn3BadgeEnabled { get; set; }
        public bool Badge3LatchDoorToggle { get; set; }
        public bool Badge3LatchDoor2Hours { get; set; }
        public bool Badge3LatchDoor4Hours { get; set; }
        public bool Badge3LatchDoor8Hours { get; set; }
        public int UserKeyWatcherID { get; set; }
        public bool HLIIsVIPUser { get; set; }
        public bool HLIEnableVertigo { get; set; }
        public bool HLIEnableSplitGroup { get; set; }
        public bool HLIEnableVertigo2 { get; set; }
        public bool HLIEnableCartService { get; set; }
        public bool HLIEnableCIMOverride { get; set; }
        public int UserPhotoPlaceHolderWidthPixels { get; set; }
        public int UserPhotoPlaceHolderHeightPixels { get; set; }
        public string Xsd { get; set; }
        public string Xsi { get; set; }
        public string Text { get; set; }
        public List<CustomField> CustomFields { get; set; }
        /// <summary>
        /// Output of ProcessFacilityCredentials; each call builds a new list, so a reference taken
        /// before the call keeps the old entries.
        /// </summary>
        public List<Credential> Credentials { get; set; }
        public List<string> AccessTemplates { get; set; }
        /// <summary>
        /// Derived by ProcessAccessTemplates from whether the template list has any entries; it is
        /// not recalculated when AccessTemplates is later changed through its setter.
        /// </summary>
        public bool AddUserToSchindler { get; set; }
        public AccessRight AccessRight { get; set; }
        public bool IloqUser { get; set; }
        /// <summary>
        /// SetPersonBeingUpdated and GetPersonBeingUpdated write and read this same value; nothing
        /// else in this class changes it.
        /// </summary>
        public bool PersonBeingUpdated { get; set; }
        public PersonState State { get; set; }
        /// <summary>
        /// Only assigns the property; no other state changes.
        /// </summary>
        public void SetPersonBeingUpdated(bool pbu)
        {
            this.PersonBeingUpdated = pbu;
        }

        /// <summary>
        /// Returns the value last assigned by SetPersonBeingUpdated or the setter, and false until
        /// one of them assigns true.
        /// </summary>
        public bool GetPersonBeingUpdated()
        {
            return this.PersonBeingUpdated;
        }

        /// <summary>
        /// Stores the caller's list reference as is, so later additions or removals by the caller
        /// show up in CustomFields; a null argument is accepted and stored.
        /// </summary>
        public void ProcessCustomFields(List<CustomField> fields)
        {
            this.CustomFields = fields;
        }

        /// <summary>
        /// Any template at all marks the person for adding to Schindler; an empty list clears the
        /// flag, and a null list throws.
        /// </summary>
        public void ProcessAccessTemplates(List<string> templates)
        {
            // The list is assigned before Any runs, so a null argument leaves AccessTemplates null
            // while AddUserToSchindler keeps its previous value when the exception is thrown.
            this.AccessTemplates = templates;
            this.AddUserToSchindler = templates.Any();
        }

        /// <summary>
        /// Credentials is replaced, not appended to, so each call drops earlier results. Both group
        /// data lists must be non-null or Any throws. No matches leave an empty list.
        /// </summary>
        public void ProcessFacilityCredentials(List<FacilityCredential> facilityCredentials)
        {
            // The reset happens before either list is checked, so if the card list turns out to be
            // null, the exception leaves Credentials holding only the entries added from text
            // credentials, or empty if there were none.
            Credentials = new List<Credential>();
            // Text credentials are processed first, so their entries always come before card
            // entries in the resulting list.
            if (this.UserCredentialGroupData.Any())
            {
                // Credential text splits as facility:number; for example "12:3456" with facility
                // "12" listed yields number "3456". Text with no colon is skipped, and with
                // several colons only the first two parts are used.
                this.UserCredentialGroupData.ForEach((u) =>
                {
                    if(u.UserCredential.Contains(":"))
                    {
                        // Split keeps every part; "12:3456:7" gives three parts, only parts 0 and
                        // 1 are read, and the number becomes "3456".
                        var credential = u.UserCredential.Split(':');
                        // The first facility with a matching number wins; unmatched facilities add
                        // nothing.
                        var facilityCredential = facilityCredentials.FirstOrDefault(f => f.FacilityNumber == credential[0]);
                        // A null here means no facility had this number, and the entry is dropped
                        // silently, as text without a colon is.
                        if (facilityCredential != null)
                        {
                            // The credential type comes from the matched facility's SchindlerType,
                            // not from the text itself; two text entries with the same facility
                            // and number both add an entry.
                            this.Credentials.Add(new Credential
                            {
                                CredentialType = facilityCredential.SchindlerType,
                                Number = credential[1]
                            });
                        }
                    }
                });
            }

            // Card entries compare FamilyNumber as a decimal string, so family 12 matches facility
            // number "12" but not "012".
            if (UserCardNumberGroupDataData.Any())
            {
                // This pass runs independently of the text pass, and each card entry is looked up
                // against the whole facilityCredentials list again.
                UserCardNumberGroupDataData.ForEach(uc =>
                {
                    // A card and a text credential for the same card both add an entry, so
                    // Credentials may hold duplicates.
                    var facilityCredential = facilityCredentials.FirstOrDefault(f => f.FacilityNumber == uc.FamilyNumber.ToString());
                    if (facilityCredential != null)
                    {
                        // CardNumber is turned into text with ToString, so a card numbered 3456 in
                        // family 12, matched to facility "12", gets Number "3456" and that
                        // facility's SchindlerType.
                        Credentials.Add(new Credential
                        {
                            CredentialType = facilityCredential.SchindlerType,
                            Number = uc.CardNumber.ToString()
                        });
                    }
                });
            }
        }
    }
}
