/*
 * Makes synchronous HTTP calls over one shared static HttpClient. Get and Post build a request
 * message, and Send disposes it together with the response. Send throws on a non-success status
 * and otherwise reads the body as UTF-8, whatever charset the response declares.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;

namespace SELDAZO.HTTP
{
    /// <summary>
    /// HTTP 请求: GET 地址, POST 表单, 返回 UTF-8 文本
    /// </summary>
    public static class HttpHelper
    {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// GET 请求
        /// </summary>
        public static string Get(string url)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, url));
        }

        /// <summary>
        /// POST 表单
        /// </summary>
        public static string Post(string url, Dictionary<string, string> fields)
        {
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
            request.Content = new FormUrlEncodedContent(fields);
            return Send(request);
        }

        private static string Send(HttpRequestMessage request)
        {
            using (request)
            using (HttpResponseMessage response = client.Send(request))
            {
                // A non-success status such as 404 throws HttpRequestException before the body is
                // read, so an error page's text is never returned as data.
                response.EnsureSuccessStatusCode();
                using (StreamReader reader = new StreamReader(response.Content.ReadAsStream(), Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
