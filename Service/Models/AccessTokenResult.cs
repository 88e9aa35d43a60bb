/*
 * Response of GenerateAccessToken, which returns only its AccessToken Guid.
 */
using System;

namespace Service.Models
{
	public class AccessTokenResult
	{
		public Guid AccessToken { get; set; }
	}
}
