/*
 * Response of CreateSession; Login puts its SessionId into the client header.
 */
namespace Service.Models
{
    public class Session
    {
        public string SessionId { get; set; }
    }
}
