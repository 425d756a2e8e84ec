/*
 * Runs an HttpListener on a free loopback port and answers each JSON-RPC POST on a background
 * thread. Each body is parsed, added to Requests, and passed to the reply function with the URL
 * path, method and params. The reply gets jsonrpc and the request's id before it is sent. Result
 * and Error build the two reply shapes, and Dispose closes the listener, which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LightJson;
using LightJson.Serialization;

namespace Jalsarix.Sdk.Tests
{
    /// <summary>A loopback JSON-RPC server for the runtime tests: answers each call with the handler's reply and keeps the requests.</summary>
    public sealed class LoopbackServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Func<string, string, JsonObject, JsonObject> reply;
        /// <summary>
        /// Filled by the serving thread under a lock on the list.
        /// </summary>
        public readonly List<JsonObject> Requests = new List<JsonObject>();
        public readonly string Url;

        public LoopbackServer(Func<string, string, JsonObject, JsonObject> reply)
        {
            this.reply = reply;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            // A background thread does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // After Dispose closes the listener, GetContext throws and the thread returns.
                try { ctx = listener.GetContext(); } catch (Exception) { return; }
                JsonObject request = (JsonObject)JsonReader.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                lock (Requests) Requests.Add(request);
                JsonObject answer = reply(ctx.Request.Url.AbsolutePath, (string)request["method"], (JsonObject)request["params"]);
                answer["jsonrpc"] = "2.0";
                // Echoing the id lets the client match the reply to its call.
                answer["id"] = request["id"];
                byte[] body = Encoding.UTF8.GetBytes(JsonWriter.Serialize(answer));
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        public static JsonObject Result(JsonObject result) { return new JsonObject { ["result"] = result }; }

        public static JsonObject Error(int code, string message)
        {
            return new JsonObject { ["error"] = new JsonObject { ["code"] = code, ["message"] = message } };
        }

        public void Dispose() { listener.Close(); }
    }
}
