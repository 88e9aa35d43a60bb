/*
 * Checks two Person methods. One maps credential text and card numbers to credential types by
 * facility number. The other sets the flag for adding a person from a list of access templates.
 */
using System.Collections.Generic;
using System.Linq;
using Domain;
using Xunit;

namespace Tests
{
    public class DomainTests
    {
        /// <summary>
        /// Facility "12" maps to Hid and "34" maps to Mifare; 99, used below, matches neither.
        /// </summary>
        private static readonly List<FacilityCredential> Facilities = new List<FacilityCredential>
        {
            new FacilityCredential { FacilityNumber = "12", SchindlerType = "Hid" },
            new FacilityCredential { FacilityNumber = "34", SchindlerType = "Mifare" }
        };

        [Fact]
        public void ProcessFacilityCredentialsKeepsMatchedTextAndCardsAndSkipsTheRest()
        {
            var person = new Person
            {
                UserCredentialGroupData = new List<UserCredentialGroupData>
                {
                    new UserCredentialGroupData { UserCredential = "12:3456" },
                    new UserCredentialGroupData { UserCredential = "99:1111" },
                    new UserCredentialGroupData { UserCredential = "no colon" }
                },
                UserCardNumberGroupDataData = new List<UserCardNumberGroupData>
                {
                    new UserCardNumberGroupData { FamilyNumber = 34, CardNumber = 777 },
                    new UserCardNumberGroupData { FamilyNumber = 99, CardNumber = 888 }
                },
                Credentials = new List<Credential> { new Credential { CredentialType = "old", Number = "0" } }
            };

            // Traced against the assertion: "12:3456" has facility 12 and gives ("Hid", "3456").
            // "99:1111" and "no colon" are dropped. Card family 34 gives ("Mifare", "777") and
            // family 99 is dropped. Text credentials come before cards, and the "old" entry is
            // gone, so the list is replaced rather than added to.
            person.ProcessFacilityCredentials(Facilities);

            Assert.Equal(new[] { ("Hid", "3456"), ("Mifare", "777") }, person.Credentials.Select(c => (c.CredentialType, c.Number)));
        }

        [Fact]
        public void ProcessAccessTemplatesMarksThePersonForAddingOnlyWhenThereAreTemplates()
        {
            var person = new Person();

            person.ProcessAccessTemplates(new List<string> { "Office" });
            Assert.True(person.AddUserToSchindler);

            // A second call with an empty list sets the flag back to false, so the method always
            // overwrites the flag instead of only setting it.
            person.ProcessAccessTemplates(new List<string>());
            Assert.False(person.AddUserToSchindler);
        }
    }
}
