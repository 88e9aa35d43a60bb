/*
 * Wraps a LockInsert with its time limit title ids, security accesses, relay settings and option
 * flags into one request body. The two lists start empty, so they are never null on a new
 * instance, while LockRelay and LockOptions stay null until assigned.
 */
using Service.Enum;
using System;
using System.Collections.Generic;

namespace Service.Models
{
    public class LockInsertParam
    {
        public LockInsert Lock { get; set; }
        public List<Guid?> TimeLimitTitleIds { get; set; } = new List<Guid?>();

        public List<LockSecurityAccessInsert> SecurityAccesses { get; set; } = new List<LockSecurityAccessInsert>();
        public LockRelay LockRelay { get; set; }
        public LLockOptionMaskParam LockOptions { get; set; }
    }

    public class LockSecurityAccessInsert
    {

        /// <summary>
        /// Nullable here, while LockRelay.RelayMask is a plain int.
        /// </summary>
        public int? RelayMask { get; set; }
        public Guid SecurityAccess_ID { get; set; }
    }

    public class LLockOptionMaskParam
    {
        /// <summary>
        /// Every flag is a nullable bool, so an unset option can be told apart from false.
        /// </summary>
        public bool? S10CollectAuditTrail { get; set; }
        public bool? SaveOnlineLockAuditTrail { get; set; }
        public bool? S40AcceptSoftGroup { get; set; }
        public bool? S40FlipFlop { get; set; }
        public bool? S40LoggingOn { get; set; }
        public bool? S40OnlineRequiredHard { get; set; }
        public bool? S40OnlineRequiredSoft { get; set; }
    }

    public class LockRelay
    {
        public int RelayK1Delay { get; set; }
        public int RelayK2Delay { get; set; }
        public int RelayMask { get; set; }
        public RelayMode RelayMode { get; set; }
        public string RelayNameData { get; set; }
        public bool RelayPacket { get; set; }
        public int RelayQuasarDelay { get; set; }
        public QuasarModeMask RelayQuasarMode { get; set; }
    }
}
