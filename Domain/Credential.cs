/*
 * Holds a credential as two strings: its type and its number.
 */
namespace Domain
{
    public class Credential
    {
        public string CredentialType { get; set; }

        public string Number { get; set; }
    }
}
