/*
 * Client proxy for a remote SNMP settings object. Each call builds a JSON parameter object and
 * sends it under a method name through the inherited RpcCall, then turns the reply's "_ret_"
 * member into a small result object. Configuration is the wire form of the settings and
 * round-trips through Encode and Decode with the same keys. ConfigurationChangedEvent carries the
 * old and the new Configuration. Every method has a blocking form and a callback form, and the
 * two-callback overloads forward to the four-argument ones with RpcCtrl.Default.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Idl = Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.firmware;
using Com.Jalsarix.XerusKvm.Idl.devsettings;
using Event = Com.Jalsarix.XerusKvm.Idl.idl.Event;

namespace Com.Jalsarix.XerusKvm.Idl.devsettings
{
    public class Snmp_1_0_2 : ObjectProxy
    {
        public const Int32 ERR_INVALID_PARAMS = 1;
        /// <summary>
        /// Keeps the caller's type info, so a proxy made by StaticCast reports whatever static type
        /// the source proxy had.
        /// </summary>
        public Snmp_1_0_2(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// The two-argument form binds the proxy to this interface's own type info.
        /// </summary>
        public Snmp_1_0_2(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Returns null for a null proxy. Otherwise it returns a new proxy on the same agent and
        /// resource id, so both objects address the same remote object.
        /// </summary>
        public static  Snmp_1_0_2 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new Snmp_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly TypeInfo typeInfo = new TypeInfo("devsettings.Snmp:1.0.2", null);
        public class Configuration: ICloneable
        {
            public Configuration()
            {
            }
            /// <summary>
            /// Copies field by field. All members are bool or immutable string values, so nothing
            /// in the copy can change through the original.
            /// </summary>
            public Object Clone()
            {
            Configuration copy = new Configuration();
            copy.v2enable = v2enable;
            copy.v3enable = v3enable;
            copy.readComm = readComm;
            copy.writeComm = writeComm;
            copy.sysContact = sysContact;
            copy.sysName = sysName;
            copy.sysLocation = sysLocation;
                return copy;
            }
            /// <summary>
            /// Writes all seven fields under keys equal to their names, the same keys Decode reads
            /// back, so decoding an encoded Configuration gives the same values.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["v2enable"] = v2enable;
                json["v3enable"] = v3enable;
                json["readComm"] = readComm;
                json["writeComm"] = writeComm;
                json["sysContact"] = sysContact;
                json["sysName"] = sysName;
                json["sysLocation"] = sysLocation;
                return json;
            }
            /// <summary>
            /// Reads the same seven keys that Encode writes and converts each one with LightJson's
            /// explicit bool or string casts.
            /// </summary>
            public static Configuration Decode(LightJson.JsonObject json, Agent agent)
            {
                Configuration val=new Configuration();
                val.v2enable = (System.Boolean) json["v2enable"];
                val.v3enable = (System.Boolean) json["v3enable"];
                val.readComm = (System.String) json["readComm"];
                val.writeComm = (System.String) json["writeComm"];
                val.sysContact = (System.String) json["sysContact"];
                val.sysName = (System.String) json["sysName"];
                val.sysLocation = (System.String) json["sysLocation"];
                return val;
            }
            /// <summary>
            /// A new Configuration has both protocol flags off and every text field empty rather
            /// than null.
            /// </summary>
            public bool v2enable = false;
            public bool v3enable = false;
            public string readComm = "";
            public string writeComm = "";
            public string sysContact = "";
            public string sysName = "";
            public string sysLocation = "";
        };

        public class ConfigurationChangedEvent: Idl.idl.Event
        {
            public new static readonly TypeInfo typeInfo = new TypeInfo("devsettings.Snmp_1_0_2.ConfigurationChangedEvent:1.0.0", Idl.idl.Event.typeInfo);
            public string userName = "";
            public string ipAddr = "";
            /// <summary>
            /// Both snapshots start as fresh default Configurations, so an event built locally has
            /// non-null old and new values until they are reassigned.
            /// </summary>
            public Snmp_1_0_2.Configuration oldConfig = new Snmp_1_0_2.Configuration();
            public Snmp_1_0_2.Configuration newConfig = new Snmp_1_0_2.Configuration();
        };

public GetConfigurationResult getConfiguration()
{
// The method takes no arguments, so the parameter object is null rather than an empty object.
LightJson.JsonObject _p_getConfiguration = null;
            LightJson.JsonObject _ret_json = RpcCall("getConfiguration", _p_getConfiguration);
GetConfigurationResult _result_getConfiguration = new GetConfigurationResult();
	// The reply's "_ret_" member is cast to a JSON object and decoded into a new Configuration.
	_result_getConfiguration._ret_ = Configuration.Decode((LightJson.JsonObject) _ret_json["_ret_"], agent);
	return _result_getConfiguration;
}
	public class GetConfigurationResult
	{
		public Configuration _ret_;
	};
public AsyncRequest getConfiguration(AsyncRpcResponse<GetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
	return getConfiguration(rsp, fail, RpcCtrl.Default);
}
public AsyncRequest getConfiguration(AsyncRpcResponse<GetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
{
LightJson.JsonObject _p_getConfiguration = null;
	// The delegate runs when the reply arrives. Decoding and the success callback share one try
	// block, so an exception from either goes to fail, or is dropped if fail is null.
	return RpcCall("getConfiguration", _p_getConfiguration, delegate(LightJson.JsonObject _result) {
		try {
GetConfigurationResult _result_getConfiguration = new GetConfigurationResult();
_result_getConfiguration._ret_ = Configuration.Decode((LightJson.JsonObject) _result["_ret_"], agent);
			rsp(_result_getConfiguration);
		} catch(Exception _ex) {
			if(fail != null) {
				fail(_ex);
			}
		}
		return;
	}, fail, rpcCtrl);
}

public SetConfigurationResult setConfiguration(Snmp_1_0_2.Configuration cfg)
{
LightJson.JsonObject _p_setConfiguration = new LightJson.JsonObject();
	// The configuration is sent as a nested object under the key "cfg".
	_p_setConfiguration["cfg"] = cfg.Encode();
LightJson.JsonObject _ret_json = RpcCall("setConfiguration", _p_setConfiguration);
SetConfigurationResult _result_setConfiguration = new SetConfigurationResult();
	// The device's integer status is returned unchanged, and no status code is turned into an
	// exception here.
	_result_setConfiguration._ret_ = ((Int32) _ret_json["_ret_"]);
	return _result_setConfiguration;
}
	public class SetConfigurationResult
	{
		public Int32 _ret_;
	};
public AsyncRequest setConfiguration(Snmp_1_0_2.Configuration cfg, AsyncRpcResponse<SetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
	return setConfiguration(cfg, rsp, fail, RpcCtrl.Default);
}
public AsyncRequest setConfiguration(Snmp_1_0_2.Configuration cfg, AsyncRpcResponse<SetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
{
LightJson.JsonObject _p_setConfiguration = new LightJson.JsonObject();
	try {
	_p_setConfiguration["cfg"] = cfg.Encode();
	} catch(Exception _ex) {
		if(fail != null) {
			fail(_ex);
		}
		return null;
	}
	return RpcCall("setConfiguration", _p_setConfiguration, delegate(LightJson.JsonObject _result) {
		try {
SetConfigurationResult _result_setConfiguration = new SetConfigurationResult();
			// Works like getConfiguration's reply handling: a non-integer "_ret_" or a throwing
			// rsp reaches fail when fail is set.
			_result_setConfiguration._ret_ = ((Int32) _result["_ret_"]);
			rsp(_result_setConfiguration);
		} catch(Exception _ex) {
			if(fail != null) {
				fail(_ex);
			}
		}
		return;
	}, fail, rpcCtrl);
}

public GetV3EngineIdResult getV3EngineId()
{
LightJson.JsonObject _p_getV3EngineId = null;
            LightJson.JsonObject _ret_json = RpcCall("getV3EngineId", _p_getV3EngineId);
GetV3EngineIdResult _result_getV3EngineId = new GetV3EngineIdResult();
	// The engine identifier comes back as a plain string and is passed on without parsing.
	_result_getV3EngineId._ret_ = ((System.String) _ret_json["_ret_"]);
	return _result_getV3EngineId;
}
	public class GetV3EngineIdResult
	{
		public System.String _ret_;
	};
public AsyncRequest getV3EngineId(AsyncRpcResponse<GetV3EngineIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
	return getV3EngineId(rsp, fail, RpcCtrl.Default);
}
public AsyncRequest getV3EngineId(AsyncRpcResponse<GetV3EngineIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
{
LightJson.JsonObject _p_getV3EngineId = null;
	return RpcCall("getV3EngineId", _p_getV3EngineId, delegate(LightJson.JsonObject _result) {
		try {
GetV3EngineIdResult _result_getV3EngineId = new GetV3EngineIdResult();
			_result_getV3EngineId._ret_ = ((System.String) _result["_ret_"]);
			rsp(_result_getV3EngineId);
		} catch(Exception _ex) {
			if(fail != null) {
				fail(_ex);
			}
		}
		return;
	}, fail, rpcCtrl);
}

    }
}
