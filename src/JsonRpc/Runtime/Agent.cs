/*
 * Sends JSON-RPC 2.0 calls over HTTP POST to one device. Each call builds a request with a fresh
 * id, posts it to the base URL joined with the object's rid, and returns the reply's result
 * member. One HttpClient is shared by every agent, and each call bounds its own time with a
 * cancellation token built from RpcCtrl.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.JsonRpc
{
    /// <summary>
    /// The connection to one device: posts JSON-RPC 2.0 requests to the base URL + the object's rid,
    /// with HTTP basic auth when a user is given.
    /// </summary>
    public class Agent
    {
        /// <summary>
        /// Its own timeout is infinite, so only the per-call token from RpcCtrl ends a waiting
        /// call.
        /// </summary>
        static readonly HttpClient http = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        readonly string baseUrl;
        readonly AuthenticationHeaderValue auth;
        /// <summary>
        /// Last id handed out; it is incremented atomically, so concurrent calls on one agent get
        /// distinct ids, starting at 1.
        /// </summary>
        int lastId;

        public Agent(string baseUrl) : this(baseUrl, null, null)
        {
        }

        public Agent(string baseUrl, string user, string password)
        {
            // Trailing slashes are dropped so that a rid beginning with a slash joins the base
            // with exactly one slash.
            this.baseUrl = baseUrl.TrimEnd('/');
            // Without a user no Authorization header is sent; with a user and a null password the
            // encoded pair is "user:".
            if (user != null)
                auth = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
        }

        public string BaseUrl { get { return baseUrl; } }

        /// <summary>Sends one call and returns its "result"; a JSON-RPC error reply is thrown.</summary>
        public async Task<JsonObject> CallAsync(string rid, string method, JsonObject parameters, RpcCtrl rpcCtrl)
        {
            JsonObject request = new JsonObject
            {
                ["jsonrpc"] = "2.0",
                ["method"] = method,
                ["params"] = parameters ?? new JsonObject(),
                ["id"] = Interlocked.Increment(ref lastId)
            };
            // The token covers both sending and reading the body; when it fires the call ends
            // cancelled, which ObjectProxy reports as a timeout.
            using (CancellationTokenSource cts = new CancellationTokenSource((rpcCtrl ?? RpcCtrl.Default).Timeout))
            using (HttpRequestMessage message = new HttpRequestMessage(HttpMethod.Post, baseUrl + rid))
            {
                message.Headers.Authorization = auth;
                message.Content = new StringContent(JsonWriter.Serialize(request), Encoding.UTF8, "application/json");
                using (HttpResponseMessage response = await http.SendAsync(message, cts.Token).ConfigureAwait(false))
                {
                    // A non-2xx status throws here, before the body is parsed.
                    response.EnsureSuccessStatusCode();
                    JsonObject reply = (JsonObject)JsonReader.Parse(await response.Content.ReadAsStringAsync(cts.Token).ConfigureAwait(false));
                    // A non-null error member becomes an exception carrying its code and message,
                    // so callers see only results or exceptions.
                    if (!reply["error"].IsNull)
                        throw new Exception("JSON-RPC error " + (int)reply["error"]["code"] + ": " + (string)reply["error"]["message"]);
                    return (JsonObject)reply["result"];
                }
            }
        }
    }
}
