/*
 * Describes one device log entry, with the lock and the key involved nested as DeviceLogFlock and
 * DeviceLogFNKey objects. The nullable GoingDateUtc, ProgrammingInfo and LockType can be absent,
 * while non-nullable members read as their default values when not set.
 */
using System;
using Service.Enum;

namespace Service.Models
{
	public class DeviceLogData
	{
		public Guid DeviceLog_ID { get; set; }
		public int ErrCode { get; set; }
		public DeviceLogFlock FLock { get; set; }
		public DeviceLogFNKey FNKey { get; set; }
		public DateTime? GoingDateUtc { get; set; }
		public int? ProgrammingInfo { get; set; }
		public DeviceLogTypeMask TypeMask { get; set; }
	}

	public class DeviceLogFlock
	{
		public Guid FlockId { get; set; }
		public int GoingCounter { get; set; }
		public string KeyChamber { get; set; }
		public string LocationCode { get; set; }
		public string LockingObject { get; set; }
		public LockType? LockType { get; set; }
	}

	public class DeviceLogFNKey
	{
		public string Description { get; set; }
		public Guid FNKeyId { get; set; }
		public int GoingCounter { get; set; }
		public int KeyId { get; set; }
		public KeyTypeMask KeyTypeMask { get; set; }
		public string PersonName { get; set; }
		public string Stamp { get; set; }
	}
}
