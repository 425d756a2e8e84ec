/*
 * Client proxy for a remote device object, reached through a JSON-RPC Agent and a resource id
 * string. Each operation (getState, getMetadata, getName, setName) comes in two kinds. The direct
 * form reads the "_ret_" entry of the object RpcCall returns and wraps it in a small result class.
 * The handler-based forms pass a callback to RpcCall that decodes "_ret_" and hands the result to
 * a success handler, or hands any exception to a failure handler. Metadata converts between its
 * fields and a JSON object with identical key names, and the event classes carry old and new
 * values for name and state changes.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm {
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.Idl._event;

public class Device : ObjectProxy {

    /// <summary>
    /// Type identifier for this proxy, where the new modifier hides the inherited static of the
    /// same name. The event classes below pass their base class's typeInfo as the second argument;
    /// this one passes null.
    /// </summary>
    public static new readonly TypeInfo typeInfo = new TypeInfo("radm.Device:1.0.0", null);

    public Device(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti)
        : base(agent, rid, ti) { }

    /// <summary>
    /// Uses this class's own typeInfo; the three-argument constructor lets StaticCast carry over
    /// another proxy's type info instead.
    /// </summary>
    public Device(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid)
        : this(agent, rid, typeInfo) { }

    public static Device StaticCast(ObjectProxy proxy)
    {
        // Re-wraps any proxy as a Device that shares its agent and rid, and keeps the source
        // proxy's StaticTypeInfo rather than Device.typeInfo. A null proxy yields null, so a
        // decoded empty reference passes straight through.
        return proxy == null ? null : new Device(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /**
     * Device state
     */
    public enum State
    {
        /// <summary>
        /// Decoders cast the wire integer straight to State without a range check, so a number
        /// outside 0..2, for example 5, becomes an unnamed State value rather than an error.
        /// </summary>
        UNKNOWN = 0,
        INACTIVE = 1,
        ACTIVE = 2
    };

    public class Metadata : System.ICloneable
    {
        public Metadata()
        {
        }

        /// <summary>
        /// Copies every field; all of them are strings or an int, so the copy shares no mutable
        /// state with the original.
        /// </summary>
        public object Clone()
        {
            Metadata o = new Metadata();
            o.serialNumber = this.serialNumber;
            o.product = this.product;
            o.model = this.model;
            o.fwVersion = this.fwVersion;
            o.hwVersion = this.hwVersion;
            o.macAddress = this.macAddress;
            o.privilegeArg = this.privilegeArg;
            o.uid = this.uid;
            o.idx = this.idx;
            return o;
        }

        public JsonObject Encode()
        {
            // Keys match the field names one for one, which is exactly what Decode reads back, so
            // Encode followed by Decode reproduces the same values.
            JsonObject json = new LightJson.JsonObject();
            json["serialNumber"] = this.serialNumber;
            json["product"] = this.product;
            json["model"] = this.model;
            json["fwVersion"] = this.fwVersion;
            json["hwVersion"] = this.hwVersion;
            json["macAddress"] = this.macAddress;
            json["privilegeArg"] = this.privilegeArg;
            json["uid"] = this.uid;
            json["idx"] = this.idx;
            return json;
        }

        public static Metadata Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            // Starts from a fresh Metadata and overwrites each default with the cast value of the
            // key of the same name.
            Metadata o = new Metadata();
            o.serialNumber = (string)json["serialNumber"];
            o.product = (string)json["product"];
            o.model = (string)json["model"];
            o.fwVersion = (string)json["fwVersion"];
            o.hwVersion = (string)json["hwVersion"];
            o.macAddress = (string)json["macAddress"];
            o.privilegeArg = (string)json["privilegeArg"];
            o.uid = (string)json["uid"];
            o.idx = (int)json["idx"];
            return o;
        }

        /// <summary>
        /// Fields default to empty strings and 0, so a Metadata that is built directly rather than
        /// decoded holds no null strings until one is assigned.
        /// </summary>
        public string serialNumber = "";
        public string product = "";
        public string model = "";
        public string fwVersion = "";
        public string hwVersion = "";
        public string macAddress = "";
        public string privilegeArg = "";
        public string uid = "";
        public int idx = 0;
    };

    public class NameChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
    {
        /// <summary>
        /// Chains to UserEvent's type info, whereas StateChangedEvent below derives from the plain
        /// Event base instead.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("radm.Device.NameChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

        public NameChangedEvent()
        {
        }

        public string oldName = "";
        public string newName = "";
    };

    public class StateChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        public static new readonly TypeInfo typeInfo = new TypeInfo("radm.Device.StateChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        public StateChangedEvent()
        {
        }

        /// <summary>
        /// Both states start at UNKNOWN (0) until they are filled in.
        /// </summary>
        public State oldState = State.UNKNOWN;
        public State newState = State.UNKNOWN;
        public string name = "";
    };

    /**
     * Result of Device.getState()
     */
    public class GetStateResult
    {
        public GetStateResult() { }
        public State _ret_;
    }

    /// <summary>
    /// Named integer codes declared on the class; setName returns its result as a plain int in
    /// SetNameResult and does not map it onto these.
    /// </summary>
    public const int ERR_INVALID_ARGUMENT = 1;
    public const int ERR_NOT_SUPPORTED = 2;
    public GetStateResult getState()
    {
        // The getters take no arguments, so a null parameter object is passed rather than an empty
        // one.
        JsonObject _params = null;        
        var _rsp = RpcCall("getState", _params);
        // "_ret_" is cast to int and then to State, so the same unchecked enum rule applies.
        return new GetStateResult
        {
          _ret_ = (State)(int)_rsp["_ret_"]
        };
    }
    /**
     * Result of Device.getMetadata()
     */
    public class GetMetadataResult
    {
        public GetMetadataResult() { }
        public Metadata _ret_;
    }

    public GetMetadataResult getMetadata()
    {
        JsonObject _params = null;        
        var _rsp = RpcCall("getMetadata", _params);
        // The "_ret_" entry must be a JSON object; the cast and Metadata.Decode run before the
        // method returns, so a malformed reply throws directly to the caller.
        return new GetMetadataResult
        {
          _ret_ = Metadata.Decode((JsonObject)_rsp["_ret_"], agent)
        };
    }
    /**
     * Result of Device.getName()
     */
    public class GetNameResult
    {
        public GetNameResult() { }
        public string _ret_;
    }

    public GetNameResult getName()
    {
        JsonObject _params = null;        
        var _rsp = RpcCall("getName", _params);
        return new GetNameResult
        {
          _ret_ = (string)_rsp["_ret_"]
        };
    }
    /**
     * Result of Device.setName()
     */
    public class SetNameResult
    {
        public SetNameResult() { }
        public int _ret_;
    }

    public SetNameResult setName(string name)
    {
        // Unlike the getters, setName sends a parameter object with a single "name" key.
        JsonObject _params = new JsonObject();
        _params["name"] = name;
        var _rsp = RpcCall("setName", _params);
        return new SetNameResult
        {
          _ret_ = (int)_rsp["_ret_"]
        };
    }
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        // Convenience overload that supplies RpcCtrl.Default for the call control.
        return getState(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getState(AsyncRpcResponse<GetStateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;        
        // Decoding "_ret_" and invoking rsp share one try block, so an exception thrown by rsp
        // itself is also routed to fail. When fail is null, such an exception is dropped. fail is
        // handed to RpcCall as well.
        var _asyncReq = RpcCall("getState", _params, _result => {
            try
            {
                var _ret_ = new GetStateResult();
                _ret_._ret_ = (State)(int)_result["_ret_"];
                rsp(_ret_);
            }
            catch(System.Exception _e)
            {
                if (fail != null)
                    fail(_e);
            }
        }, fail, rpcCtrl);
        return _asyncReq;
    }
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getMetadata(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata(AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;        
        var _asyncReq = RpcCall("getMetadata", _params, _result => {
            try
            {
                var _ret_ = new GetMetadataResult();
                // Decoding happens inside the callback, so a reply whose "_ret_" is not an object
                // surfaces through fail instead of being thrown to the caller of getMetadata.
                _ret_._ret_ = Metadata.Decode((JsonObject)_result["_ret_"], agent);
                rsp(_ret_);
            }
            catch(System.Exception _e)
            {
                if (fail != null)
                    fail(_e);
            }
        }, fail, rpcCtrl);
        return _asyncReq;
    }
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getName(AsyncRpcResponse<GetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getName(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest getName(AsyncRpcResponse<GetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;        
        var _asyncReq = RpcCall("getName", _params, _result => {
            try
            {
                var _ret_ = new GetNameResult();
                _ret_._ret_ = (string)_result["_ret_"];
                rsp(_ret_);
            }
            catch(System.Exception _e)
            {
                if (fail != null)
                    fail(_e);
            }
        }, fail, rpcCtrl);
        return _asyncReq;
    }
    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setName(string name, AsyncRpcResponse<SetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setName(name, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.XerusKvm.Util.AsyncRequest setName(string name, AsyncRpcResponse<SetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = new JsonObject();
        // Parameters are built in their own try block before any call. If building them throws,
        // fail is invoked and null is returned without sending anything, so callers of this
        // overload must allow a null request handle.
        try
        {
            _params["name"] = name;
        }
        catch(System.Exception _e)
        {
            if (fail != null)
                fail(_e);
            return null;
        }
        var _asyncReq = RpcCall("setName", _params, _result => {
            try
            {
                var _ret_ = new SetNameResult();
                _ret_._ret_ = (int)_result["_ret_"];
                rsp(_ret_);
            }
            catch(System.Exception _e)
            {
                if (fail != null)
                    fail(_e);
            }
        }, fail, rpcCtrl);
        return _asyncReq;
    }
}

}
