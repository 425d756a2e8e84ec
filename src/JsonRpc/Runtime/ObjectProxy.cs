/*
 * Represents a remote object as an agent, a rid and a static type, and issues calls on it either
 * blocking or through callbacks. It also writes and reads itself as a {"rid", "type"} object,
 * which is how proxies travel inside value objects.
 */
using System;
using System.Threading.Tasks;
using LightJson;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc
{
    /// <summary>A remote object on the device: its rid, its type and the agent that reaches it.</summary>
    public class ObjectProxy
    {
        public static readonly TypeInfo typeInfo = new TypeInfo("idl.Object:1.0.0", null);

        protected Agent agent;
        readonly string rid;
        readonly TypeInfo staticTypeInfo;

        public ObjectProxy(Agent agent, string rid, TypeInfo ti)
        {
            this.agent = agent;
            this.rid = rid;
            staticTypeInfo = ti;
        }

        public ObjectProxy(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        public Agent Agent { get { return agent; } }

        public string Rid { get { return rid; } }

        public TypeInfo StaticTypeInfo { get { return staticTypeInfo; } }

        /// <summary>
        /// Returns the same instance; subclasses hide this with versions that rewrap the agent and
        /// rid in their own proxy type.
        /// </summary>
        public static ObjectProxy StaticCast(ObjectProxy proxy)
        {
            return proxy;
        }

        protected JsonObject RpcCall(string method, JsonObject parameters)
        {
            try
            {
                // Blocks the caller with the default timeout; GetResult rethrows the original
                // exception rather than an AggregateException.
                return agent.CallAsync(rid, method, parameters, RpcCtrl.Default).GetAwaiter().GetResult();
            }
            catch (TaskCanceledException ex)
            {
                // A cancelled call, which is how the per-call timeout ends, becomes a
                // TimeoutException naming the method and rid.
                throw new TimeoutException(method + " on " + rid + " timed out", ex);
            }
        }

        protected AsyncRequest RpcCall(string method, JsonObject parameters, AsyncRpcResponse<JsonObject>.SuccessHandler rsp,
                                       AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // The call and its continuation run on the thread pool, so the handlers do not run on
            // the caller's thread.
            Task<JsonObject> call = Task.Run(() => agent.CallAsync(rid, method, parameters, rpcCtrl));
            Task done = call.ContinueWith(t =>
            {
                // A faulted call passes its innermost exception; a cancelled one has no exception,
                // so a TimeoutException is built. With no fail handler, nothing is reported.
                if (t.Status == TaskStatus.RanToCompletion)
                    rsp(t.Result);
                else if (fail != null)
                    fail(t.Exception != null ? t.Exception.GetBaseException() : new TimeoutException(method + " on " + rid + " timed out"));
            }, TaskScheduler.Default);
            return new AsyncRequest(done);
        }

        public JsonValue Encode()
        {
            // Writes the proxy's static type name, not whatever type the remote object actually
            // has.
            return new JsonObject { ["rid"] = rid, ["type"] = staticTypeInfo.name };
        }

        public static ObjectProxy Decode(JsonObject json, Agent agent)
        {
            if (json == null) return null;
            // The type read back has no parent, so Implements on it matches only by name.
            return new ObjectProxy(agent, (string)json["rid"], new TypeInfo((string)json["type"], null));
        }
    }
}
