/*
 * Posts a list of items to the platform Web API as one JSON array and reads the reply back as a
 * success flag and a message. HttpClientFactory<T> hands out its private JsonClient, which builds
 * the address through DBHelpClass.ApiUri, so the ApiUrl app setting must be present.
 */
using System.Collections.Generic;
using System.Net;
using System.Text;
using HL_FristAidPlatform_Public;
using Newtonsoft.Json;

namespace HL_FristAidPlatform_IBLL
{
    /// <summary>提交结果（Web API 应答，不含 Result）</summary>
    public class ClientResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public abstract class ClientFactory<T>
    {
        public abstract Client<T> VisitFactory();
    }

    public abstract class Client<T>
    {
        public abstract ClientResult Post(string url, List<T> list);
    }

    /// <summary>以 JSON 提交到 ApiUrl + url</summary>
    public class HttpClientFactory<T> : ClientFactory<T>
    {
        public override Client<T> VisitFactory()
        {
            return new JsonClient();
        }

        class JsonClient : Client<T>
        {
            public override ClientResult Post(string url, List<T> list)
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    // The reply must be JSON carrying Success and Message; fields it lacks keep
                    // false and null. An HTTP error status surfaces as a WebException, not as a
                    // false result.
                    return JsonConvert.DeserializeObject<ClientResult>(client.UploadString(DBHelpClass.ApiUri(url), "POST", JsonConvert.SerializeObject(list)));
                }
            }
        }
    }
}
