/*
 * Body for the lock log query; EventService copies both dates unchanged.
 */
using System;

namespace Service.Models
{
	public class LogDataByTimeStamp
	{
		public DateTime StartDateUtc { get; set; }
		public DateTime EndDateUtc { get; set; }
	}
}
