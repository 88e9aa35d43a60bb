/*
 * Plain holder of login inputs (API key and secret, customer code, user name, password) with no
 * serialization attributes.
 */
namespace Service.Models
{
    public class SessionParam
    {
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public string CustomerCode { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
    }
}
