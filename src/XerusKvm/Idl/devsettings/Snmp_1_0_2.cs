/*
 * Client-side proxy for a remote SNMP settings object, reached through JSON-RPC calls that the
 * base ObjectProxy makes with its agent and resource id. Each of the three remote methods has a
 * blocking form that returns a small result class, and two asynchronous forms that pass the same
 * result class to a success handler. Configuration carries the settings in both directions: Encode
 * turns it into JSON for setConfiguration, and Decode rebuilds it from getConfiguration's reply.
 * Each reply stores its value under the key "_ret_".
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.devsettings {
    public class Snmp_1_0_2 : ObjectProxy
    {
        public Snmp_1_0_2(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { }
        /// <summary>
        /// Uses the static typeInfo declared at the end of the class, so proxies built through this
        /// constructor carry the devsettings.Snmp:1.0.2 type.
        /// </summary>
        public Snmp_1_0_2(Agent agent, String rid) : this(agent, rid, typeInfo) { }
        /// <summary>
        /// Wraps the given proxy's agent, resource id and static type info in a new Snmp_1_0_2
        /// proxy; a null proxy gives null instead of throwing.
        /// </summary>
        public static Snmp_1_0_2 StaticCast(ObjectProxy proxy)
        {
            return proxy == null ? null : (new Snmp_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }
        /// <summary>
        /// Settings record sent and received by the configuration calls; every field is a bool or a
        /// string, defaulting to false or an empty string.
        /// </summary>
        public class Configuration : ICloneable {
            public bool v2enable = false;
            public bool v3enable = false;
            public string readComm = "";
            public string writeComm = "";
            public string sysContact = "";
            public string sysName = "";
            public string sysLocation = "";

            public Configuration() {}

            /// <summary>
            /// A field-by-field copy is enough because strings are immutable and the rest are
            /// bools, so the clone shares no mutable state with the original.
            /// </summary>
            public object Clone() {
                Configuration ret = new Configuration();
                ret.v2enable = this.v2enable;
                ret.v3enable = this.v3enable;
                ret.readComm = this.readComm;
                ret.writeComm = this.writeComm;
                ret.sysContact = this.sysContact;
                ret.sysName = this.sysName;
                ret.sysLocation = this.sysLocation;
                return ret;
            }

            /// <summary>
            /// The key names here must match the ones Decode reads, so that Decode(Encode(c)) gives
            /// back the same field values.
            /// </summary>
            public JsonObject Encode() {
                JsonObject result = new JsonObject();
                result["v2enable"] = v2enable;
                result["v3enable"] = v3enable;
                result["readComm"] = readComm;
                result["writeComm"] = writeComm;
                result["sysContact"] = sysContact;
                result["sysName"] = sysName;
                result["sysLocation"] = sysLocation;
                return result;
            }
            /// <summary>
            /// Overwrites all seven defaults by casting the JSON value under each key that Encode
            /// writes.
            /// </summary>
            public static Configuration Decode(JsonObject json, Agent agent) {
                Configuration result = new Configuration();
                result.v2enable = (bool) json["v2enable"];
                result.v3enable = (bool) json["v3enable"];
                result.readComm = (string) json["readComm"];
                result.writeComm = (string) json["writeComm"];
                result.sysContact = (string) json["sysContact"];
                result.sysName = (string) json["sysName"];
                result.sysLocation = (string) json["sysLocation"];
                return result;
            }
        }
        /// <summary>
        /// Event carrying the user name and IP address behind a settings change, plus the settings
        /// before and after it; oldConfig and newConfig start as fresh Configuration objects, so
        /// they are non-null until reassigned.
        /// </summary>
        public class ConfigurationChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {
            public string userName = "";
            public string ipAddr = "";
            public Snmp_1_0_2.Configuration oldConfig = new Snmp_1_0_2.Configuration();
            public Snmp_1_0_2.Configuration newConfig = new Snmp_1_0_2.Configuration();

            public ConfigurationChangedEvent() {}

            /// <summary>
            /// Chains to the base Event type info as parent; the 'new' modifier hides the inherited
            /// static field instead of replacing it.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("devsettings.Snmp_1_0_2.ConfigurationChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
        }
        public const int ERR_INVALID_PARAMS = 1;
        public class GetConfigurationResult {
            public Snmp_1_0_2.Configuration _ret_;
        }

        /// <summary>
        /// Sends null parameters and decodes the object under "_ret_" into a Configuration;
        /// exceptions from the call or from decoding reach the caller.
        /// </summary>
        public GetConfigurationResult getConfiguration() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getConfiguration", _params);
            return new GetConfigurationResult() {
                _ret_ = Configuration.Decode((JsonObject) _result["_ret_"], agent),
            };
        }

        /// <summary>
        /// Shorthand that runs the full asynchronous overload with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getConfiguration(AsyncRpcResponse<GetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getConfiguration(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getConfiguration(AsyncRpcResponse<GetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            // Decoding runs inside try, so a malformed reply, or an exception thrown by rsp
            // itself, goes to fail; when fail is null, such exceptions are swallowed.
            return RpcCall("getConfiguration", _params, (JsonObject _result) => {
                try {
                    GetConfigurationResult result = new GetConfigurationResult();
                    result._ret_ = Configuration.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(result);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class SetConfigurationResult {
            public int _ret_;
        }

        /// <summary>
        /// cfg is encoded before the call is made, so a null cfg throws NullReferenceException here
        /// without contacting the device; the result is the int read from "_ret_".
        /// </summary>
        public SetConfigurationResult setConfiguration(Snmp_1_0_2.Configuration cfg) {
            JsonObject _params = new JsonObject();
            _params["cfg"] = cfg.Encode();
            JsonObject _result = RpcCall("setConfiguration", _params);
            return new SetConfigurationResult() {
                _ret_ = (int) _result["_ret_"],
            };
        }

        public AsyncRequest setConfiguration(Snmp_1_0_2.Configuration cfg, AsyncRpcResponse<SetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setConfiguration(cfg, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setConfiguration(Snmp_1_0_2.Configuration cfg, AsyncRpcResponse<SetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = new JsonObject();
            // Encoding errors, such as a null cfg, are passed to fail, and the method then returns
            // null instead of an AsyncRequest, so callers must allow for a null return.
            try { _params["cfg"] = cfg.Encode(); } catch (Exception _exp) { if (fail != null) { fail(_exp); } return null; }
            return RpcCall("setConfiguration", _params, (JsonObject _result) => {
                try {
                    SetConfigurationResult result = new SetConfigurationResult();
                    // Same error routing as getConfiguration's callback: exceptions from the cast
                    // or from the handler go to fail.
                    result._ret_ = (int) _result["_ret_"];
                    rsp(result);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        public class GetV3EngineIdResult {
            public string _ret_;
        }

        /// <summary>
        /// Returns the engine ID exactly as the string stored under "_ret_", with no parsing.
        /// </summary>
        public GetV3EngineIdResult getV3EngineId() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getV3EngineId", _params);
            return new GetV3EngineIdResult() {
                _ret_ = (string) _result["_ret_"],
            };
        }

        public AsyncRequest getV3EngineId(AsyncRpcResponse<GetV3EngineIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getV3EngineId(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getV3EngineId(AsyncRpcResponse<GetV3EngineIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _params = null;
            return RpcCall("getV3EngineId", _params, (JsonObject _result) => {
                try {
                    GetV3EngineIdResult result = new GetV3EngineIdResult();
                    result._ret_ = (string) _result["_ret_"];
                    rsp(result);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Root type descriptor with no parent; the two-argument constructor gives it to each proxy
        /// it builds.
        /// </summary>
        public new static readonly TypeInfo typeInfo = new TypeInfo("devsettings.Snmp:1.0.2", null
         );
    }

}
