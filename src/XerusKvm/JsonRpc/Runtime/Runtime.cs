/*
 * Each KVM runtime type adds typed access over its base. ObjectProxy keeps its own Agent reference
 * and adapts the RpcCall handlers, and ValueObjectCodec holds a static registry of codecs keyed by
 * TypeInfo. Generated codecs derive from ValueObjectCodec and override its KVM-typed EncodeValObj
 * and DecodeValObj, which the sealed base overrides reach by casting.
 */
using LightJson;

// The KVM SDK's names for the runtime. Each derives from the one runtime in Com.Jalsarix.JsonRpc and
// only re-types what the KVM files hand in or read back.
namespace Com.Jalsarix.XerusKvm.JsonRpc
{
    public class TypeInfo : Com.Jalsarix.JsonRpc.TypeInfo
    {
        public TypeInfo(string name, Com.Jalsarix.JsonRpc.TypeInfo parent) : base(name, parent)
        {
        }
    }

    public class Agent : Com.Jalsarix.JsonRpc.Agent
    {
        public Agent(string baseUrl) : base(baseUrl)
        {
        }

        public Agent(string baseUrl, string user, string password) : base(baseUrl, user, password)
        {
        }
    }

    public class RpcCtrl : Com.Jalsarix.JsonRpc.RpcCtrl
    {
        public static new readonly RpcCtrl Default = new RpcCtrl();
    }

    public class ValueObject : Com.Jalsarix.JsonRpc.ValueObject
    {
        public static new readonly TypeInfo typeInfo = new TypeInfo("idl.ValueObject:1.0.0", null);
    }

    public class ObjectProxy : Com.Jalsarix.JsonRpc.ObjectProxy
    {
        public static new readonly TypeInfo typeInfo = new TypeInfo("idl.Object:1.0.0", null);

        /// <summary>
        /// This field hides the base field, so the Agent property returns the KVM type without a
        /// cast. The constructor sets it as well as passing the agent to the base.
        /// </summary>
        protected new Agent agent;

        public ObjectProxy(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
            this.agent = agent;
        }

        public ObjectProxy(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        public new Agent Agent { get { return agent; } }

        /// <summary>
        /// The cast throws InvalidCastException if the stored type info is not a KVM TypeInfo.
        /// </summary>
        public new TypeInfo StaticTypeInfo { get { return (TypeInfo)base.StaticTypeInfo; } }

        /// <summary>
        /// Returns the same proxy. Derived proxies hide this with a StaticCast that builds a new
        /// proxy of their own type from Agent, Rid and StaticTypeInfo.
        /// </summary>
        public static ObjectProxy StaticCast(ObjectProxy proxy)
        {
            return proxy;
        }

        protected Com.Jalsarix.XerusKvm.Util.AsyncRequest RpcCall(string method, JsonObject parameters, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<JsonObject>.SuccessHandler rsp,
                                                                 Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            // The KVM handlers are wrapped into the base handler types, and a null failure handler
            // stays null. The base request's task is wrapped again, so both request objects follow
            // the same call.
            Com.Jalsarix.Util.AsyncRequest request = RpcCall(method, parameters, result => rsp(result),
                fail == null ? null : new Com.Jalsarix.JsonRpc.AsyncRpcResponse.FailureHandler(ex => fail(ex)), (Com.Jalsarix.JsonRpc.RpcCtrl)rpcCtrl);
            return new Com.Jalsarix.XerusKvm.Util.AsyncRequest(request.task);
        }

        /// <summary>
        /// Null gives null. Otherwise the "rid" and "type" keys make a proxy whose TypeInfo has no
        /// parent, so {"rid":"/net","type":"net.Net:8.0.0"} gives rid "/net". The agent must be a
        /// KVM Agent or the cast throws.
        /// </summary>
        public static new ObjectProxy Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            if (json == null) return null;
            return new ObjectProxy((Agent)agent, (string)json["rid"], new TypeInfo((string)json["type"], null));
        }
    }

    public class ValueObjectCodec : Com.Jalsarix.JsonRpc.ValueObjectCodec
    {
        // ValObjCodecRegistrar.Act registers every KVM codec.
        static readonly Registry registry = new Registry(ValObjCodecRegistrar.Act);

        public static void RegisterCodec(TypeInfo ti, ValueObjectCodec codec) { registry.Add(ti, codec); }

        public static JsonValue Encode(ValueObject vo) { return registry.Encode(vo); }

        public static new ValueObject DecodeAs(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent, Com.Jalsarix.JsonRpc.TypeInfo ti)
        {
            return (ValueObject)registry.DecodeAs(json, agent, ti);
        }

        public static new ValueObject Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) { return DecodeAs(json, agent, ValueObject.typeInfo); }

        /// <summary>
        /// These are the defaults: encoding adds no keys, and decoding returns vo as given. Derived
        /// codecs extend them.
        /// </summary>
        public virtual void EncodeValObj(JsonObject json, ValueObject vo)
        {
        }

        public virtual ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            return vo;
        }

        /// <summary>
        /// The base machinery calls these sealed overrides. Each casts to the KVM types, and
        /// overload resolution then picks the KVM-typed virtual method, so a value object or agent
        /// that is not a KVM type fails the cast.
        /// </summary>
        public sealed override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            EncodeValObj(json, (ValueObject)vo);
        }

        public sealed override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            return DecodeValObj((ValueObject)vo, json, (Agent)agent);
        }
    }
}
