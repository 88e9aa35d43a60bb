/*
 * Response to SetLockgroup; LoginToLockgroup discards it without reading RightsMask.
 */
using Service.Enum;

namespace Service.Models
{
	public class LockGroupResult
	{
		public UserRights RightsMask { get; set; }
	}

}
