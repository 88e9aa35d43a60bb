/*
 * Records one lock log entry: lock and location identifiers, reading and going timestamps,
 * counters, access and error codes, and the related Key.
 */
using System;

namespace Domain
{
    public class LockLog
    {
        public string FlockId { get; set; }
        public string LocationCode { get; set; }
        public string LockingObject { get; set; }
        public Nullable<DateTime> ReadingDate { get; set; }
        public int GoingCounter { get; set; }
        public string FnKeyId { get; set; }
        public Nullable<DateTime> GoingDate { get; set; }
        public int AccessTypeMask { get; set; }
        public int ErrorCode { get; set; }
        public int KeyId { get; set; }
        public string FLockLogFnKeyId { get; set; }
        public string DeviceLogId { get; set; }
        public Nullable<DateTime> TimestampUtc { get; set; }
        public string LockGroupId { get; set; }
        /// <summary>
        /// Related Key object, held apart from the integer KeyId and the FnKeyId string. This class
        /// does not keep them in step.
        /// </summary>
        public Key Key { get; set; }
    }
}
