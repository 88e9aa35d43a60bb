/*
 * Declares a single login call taking the base URL, user name and password, customer code and API
 * key pair, and yielding a Session.
 */
using System.Threading.Tasks;
using Service.Models;

namespace Service.Interface
{
    public interface ILoginService
    {
        IHttpClientContainer HttpClientContainer { get; set; }

        Task<Session> Login(string baseUrl, string userName, string password, string customerCode, string apiKey, string apiSecret);
    }
}
