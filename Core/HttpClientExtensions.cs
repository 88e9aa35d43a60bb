/*
 * Extension methods on HttpClient that send DELETE, GET, POST and PUT requests, serializing
 * request bodies to JSON with Newtonsoft and deserializing response bodies into the caller's
 * chosen type. GET, POST and PUT pass each response through ResponseToJsonAsync, which reads the
 * body and then checks the status, so a non-success status surfaces as HttpRequestException.
 * DELETE checks the status itself and throws a plain Exception whose message is the response body.
 */
using System;
using System.Text;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Core
{
    public static class HttpClientExtensions
    {
        private static string _prefixUrl = "https://api.example/pool/api/v2/";

        public static async Task ExecuteDeleteAsync(this HttpClient client, string url)
        {
            var response = await client.DeleteAsync(url);
            if (!response.IsSuccessStatusCode)
                throw new Exception(await response.Content.ReadAsStringAsync());
        }

        public static async Task<T> ExecuteGetAsync<T>(this HttpClient client, string url)
        {
            var response = await client.GetAsync(url);
            var jsonResponse = await ResponseToJsonAsync(response);

            return JsonConvert.DeserializeObject<T>(jsonResponse);
        }

        public static async Task<T> ExecutePostAsync<T>(this HttpClient client, string url, object obj)
        {
            try
            {
                var json = JsonConvert.SerializeObject(obj);
                var content = new StringContent(json, Encoding.UTF8, "application/json");


                var response = await client.PostAsync(url, content);
                var jsonResponse = await ResponseToJsonAsync(response);

                return JsonConvert.DeserializeObject<T>(jsonResponse);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static async Task ExecutePostAsync(this HttpClient client, string url, object obj)
        {
            // A null obj sends an empty body instead of the JSON text "null" that SerializeObject
            // would produce.
            string json = "";
            if (obj != null)
                json = JsonConvert.SerializeObject(obj);


            var content = new StringContent(json, Encoding.UTF8, "application/json");

            var response = await client.PostAsync(url, content);
            // The returned body is discarded; the call is made only for its status check.
            await ResponseToJsonAsync(response);
        }

        public static async Task ExecutePutAsync(this HttpClient client, string url, object obj)
        {
            var json = JsonConvert.SerializeObject(obj);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            var response = await client.PutAsync(url, content);
            await ResponseToJsonAsync(response);
        }

        private static async Task<string> ResponseToJsonAsync(HttpResponseMessage response)
        {
            var result = await response.Content.ReadAsStringAsync();
            // The body is read before the check, but a failing status throws before returning it,
            // so callers never see an error body from this path.
            response.EnsureSuccessStatusCode();
            return result;
        }
    }
}
