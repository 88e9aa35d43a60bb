/*
 * Body for posting or putting a person; only AddPerson fills ZoneIds.
 */
using Domain;
using System;
using System.Collections.Generic;

namespace Service.Models
{
    public class InsertPersonParam
    {
        public PersonInsert Person { get; set; }
        public List<Guid> ZoneIds { get; set; }
    }
}
