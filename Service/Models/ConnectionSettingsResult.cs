/*
 * Response of GetConnectionSettings, returned to callers as received.
 */
namespace Service.Models
{
	public class ConnectionSettingsResult
	{
		public string SignalRServiceAddress { get; set; }
	}
}
