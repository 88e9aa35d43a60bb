/*
 * Pairs a person number with the list of access rights granted to it.
 */
using System.Collections.Generic;

namespace Domain
{
    public class AccessRight
    {
        public string PersonNumber { get; set; }

        public List<string> AccessRights { get; set; }
    }
}
