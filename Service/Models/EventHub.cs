/*
 * Groups an access token, customer code and lock group id with separate key-log and lock-log
 * registration settings. Initializers give every new instance non-null registration objects and
 * empty id lists, with IsInterested false.
 */
using System;
using System.Collections.Generic;

namespace Service.Models
{
	public class EventHub
	{
		public Guid AccessToken { get; set; }
		public string CustomerCode { get; set; }
		public Guid LockGroupID { get; set; }

		public KeyLogEventRegisterInfo KeyLogEventRegisterInfo { get; set; } = new KeyLogEventRegisterInfo();
		public LockLogEventRegisterInfo LockLogEventRegisterInfo { get; set; } = new LockLogEventRegisterInfo();

	}

	public class KeyLogEventRegisterInfo
	{
		public bool IsInterested { get; set; }
		public List<Guid> FNKeyIds { get; set; } = new List<Guid>();
	}

	public class LockLogEventRegisterInfo
	{
		public bool IsInterested { get; set; }
		public List<Guid> FLockIds { get; set; } = new List<Guid>();
	}
}
