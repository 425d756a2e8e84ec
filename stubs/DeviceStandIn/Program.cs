// A stand-in for the device, for the example and the tests: the device itself is a host and is not
// rebuilt here. A loopback JSON-RPC 2.0 server over HTTP that keeps
// an object tree in memory, seeded from seed.json beside it: rid -> type and stored values.
// getX/isX return the stored value X, setX stores its parameter as X, stored rids are handed out as
// object references, tfw.EventService creates and destroys channels; anything else is an error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

namespace DeviceStandIn
{
    public class Server
    {
        class Node { public string type; public JsonObject values; }

        readonly Dictionary<string, Node> tree = new Dictionary<string, Node>();
        readonly HttpListener listener = new HttpListener();
        int nextChannel;

        public Server(int port)
        {
            string seed = Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "seed.json");
            foreach (var entry in JsonNode.Parse(File.ReadAllText(seed)).AsObject())
                tree[entry.Key] = new Node { type = (string)entry.Value["type"], values = entry.Value["values"].AsObject() };
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() => { while (listener.IsListening) { try { Serve(listener.GetContext()); } catch (Exception) { } } }) { IsBackground = true }.Start();
        }

        public void Stop() { listener.Close(); }

        void Serve(HttpListenerContext ctx)
        {
            JsonNode request = JsonNode.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd());
            JsonObject reply = new JsonObject { ["jsonrpc"] = "2.0", ["id"] = request["id"]?.DeepClone() };
            try
            {
                lock (tree) reply["result"] = Call(ctx.Request.Url.AbsolutePath, (string)request["method"], request["params"] as JsonObject ?? new JsonObject());
            }
            catch (KeyNotFoundException ex)
            {
                reply["error"] = new JsonObject { ["code"] = -32601, ["message"] = ex.Message };
            }
            byte[] body = Encoding.UTF8.GetBytes(reply.ToJsonString());
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        JsonObject Call(string rid, string method, JsonObject args)
        {
            Node node;
            if (!tree.TryGetValue(rid, out node)) throw new KeyNotFoundException("no object " + rid);
            if (node.type.StartsWith("tfw.EventService:") && method == "createChannel")
            {
                string channel = rid + "/channel/" + Interlocked.Increment(ref nextChannel);
                tree[channel] = new Node { type = "tfw.EventChannel:1.0.0", values = new JsonObject() };
                return new JsonObject { ["_ret_"] = Ref(channel) };
            }
            if (node.type.StartsWith("tfw.EventService:") && method == "destroyChannel")
            {
                string channel = (string)args["channel"]?["rid"];
                if (channel == null || !channel.StartsWith(rid + "/channel/") || !tree.Remove(channel)) throw new KeyNotFoundException("no channel " + channel);
                return new JsonObject();
            }
            if (method.StartsWith("set") && method.Length > 3)
            {
                node.values[method.Substring(3)] = args.Count == 1 ? args.First().Value?.DeepClone() : args.DeepClone();
                return new JsonObject { ["_ret_"] = 0 };
            }
            string name = method.StartsWith("get") ? method.Substring(3) : method.StartsWith("is") ? method.Substring(2) : null;
            if (name == null || !node.values.ContainsKey(name)) throw new KeyNotFoundException("no method " + method + " on " + rid);
            return new JsonObject { ["_ret_"] = Refs(node.values[name]) };
        }

        JsonNode Ref(string rid) { return new JsonObject { ["rid"] = rid, ["type"] = tree[rid].type }; }

        // A stored string that names an object of the tree is handed out as a reference to it.
        JsonNode Refs(JsonNode value)
        {
            if (value is JsonArray list) return new JsonArray(list.Select(Refs).ToArray());
            if (value is JsonValue v && v.TryGetValue(out string rid) && tree.ContainsKey(rid)) return Ref(rid);
            return value?.DeepClone();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            new Server(port).Start();
            Console.WriteLine("Device stand-in on http://127.0.0.1:" + port + "/ (Ctrl+C to stop)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
