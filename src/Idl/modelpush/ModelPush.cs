/*
 * A JSON-RPC client proxy that reads and writes a remote Configuration record, offering each
 * operation as one blocking call and two asynchronous overloads. Configuration turns itself into a
 * JsonObject with one key per field and back again. setConfiguration sends the encoded record
 * under the "cfg" key. Every call reads its result from the "_ret_" member of the reply. The
 * asynchronous overloads without an RpcCtrl pass RpcCtrl.Default, and errors raised while handling
 * a reply go to the failure handler rather than propagating.
 */
using System;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.modelpush {
    public class ModelPush : ObjectProxy {
        public const int ERR_INVALID_PARAMS = 1;
        /// <summary>
        /// The two-argument constructor uses this as the proxy's static type.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("modelpush.ModelPush:1.0.0", null);

        public ModelPush(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public ModelPush(Agent agent, string rid) : this(agent, rid, typeInfo) { }

        /// <summary>
        /// Builds a new proxy on the same agent and rid, but keeps the source proxy's
        /// StaticTypeInfo rather than typeInfo. It does no type check, and a null input gives null.
        /// </summary>
        public static ModelPush StaticCast(ObjectProxy proxy) {
            return (proxy != null) ? new ModelPush(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo) : null;
        }

        public class Configuration : System.ICloneable {
            public bool enabled = false;
            public int interval = 0;
            public string host = "";
            public int port = 0;
            public string path = "";
            public bool useHttps = false;
            public string caCert = "";
            public bool useAuth = false;
            public string username = "";
            public string password = "";
            public Configuration() { }

            /// <summary>
            /// A field-by-field copy; the strings are immutable, so sharing them with the original
            /// is harmless.
            /// </summary>
            public object Clone() {
                Configuration newObj = new Configuration();
                newObj.enabled = this.enabled;
                newObj.interval = this.interval;
                newObj.host = this.host;
                newObj.port = this.port;
                newObj.path = this.path;
                newObj.useHttps = this.useHttps;
                newObj.caCert = this.caCert;
                newObj.useAuth = this.useAuth;
                newObj.username = this.username;
                newObj.password = this.password;

                return newObj;
            }

            /// <summary>
            /// The keys match the field names exactly, and Decode reads the same keys, so
            /// Decode(Encode()) gives back equal values.
            /// </summary>
            public JsonObject Encode() {
                JsonObject _out_ = new JsonObject();
                _out_["enabled"] = enabled;
                _out_["interval"] = interval;
                _out_["host"] = host;
                _out_["port"] = port;
                _out_["path"] = path;
                _out_["useHttps"] = useHttps;
                _out_["caCert"] = caCert;
                _out_["useAuth"] = useAuth;
                _out_["username"] = username;
                _out_["password"] = password;
                return _out_;
            }

            /// <summary>
            /// Expects the ten keys that Encode writes; each value is cast to its field's type.
            /// </summary>
            public static Configuration Decode(JsonObject json, Agent agent) {
                Configuration _out_ = new Configuration();
                _out_.enabled = (bool)json["enabled"];
                _out_.interval = (int)json["interval"];
                _out_.host = (string)json["host"];
                _out_.port = (int)json["port"];
                _out_.path = (string)json["path"];
                _out_.useHttps = (bool)json["useHttps"];
                _out_.caCert = (string)json["caCert"];
                _out_.useAuth = (bool)json["useAuth"];
                _out_.username = (string)json["username"];
                _out_.password = (string)json["password"];
                return _out_;
            }

        }

        public class GetConfigurationResult {
            public Com.Jalsarix.Idl.modelpush.ModelPush.Configuration _ret_;
            public GetConfigurationResult() { }
        }

        public GetConfigurationResult getConfiguration() {
            // getConfiguration takes no parameters, so the request carries null arguments.
            JsonObject _argsJs = null;
            var _ret = RpcCall("getConfiguration", _argsJs);
            return new GetConfigurationResult {
                _ret_ = Com.Jalsarix.Idl.modelpush.ModelPush.Configuration.Decode((JsonObject)_ret["_ret_"], agent),
            };
        }

        public AsyncRequest getConfiguration(AsyncRpcResponse<GetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getConfiguration(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getConfiguration(AsyncRpcResponse<GetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsJs = null;
            // Runs when the reply arrives; the transport-level failure path is handed to RpcCall
            // separately through fail.
            return RpcCall("getConfiguration", _argsJs, (JsonObject _result) => {
                try {
                    var retObj = new GetConfigurationResult {
                        _ret_ = Com.Jalsarix.Idl.modelpush.ModelPush.Configuration.Decode((JsonObject)_result["_ret_"], agent),
                    };
                    // rsp is called inside the try, so an exception thrown by the caller's own
                    // handler also reaches fail.
                    rsp(retObj);
                } catch (Exception e) {
                    // When fail is null, the exception is dropped and nothing is reported.
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }

        public class SetConfigurationResult {
            public int _ret_;
            public SetConfigurationResult() { }
        }

        public SetConfigurationResult setConfiguration(Com.Jalsarix.Idl.modelpush.ModelPush.Configuration cfg) {
            var _argsJs = new JsonObject();
            // A null cfg throws a NullReferenceException here, before any request is sent.
            _argsJs["cfg"] = cfg.Encode();
            var _ret = RpcCall("setConfiguration", _argsJs);
            return new SetConfigurationResult {
                _ret_ = (int)_ret["_ret_"],
            };
        }

        public AsyncRequest setConfiguration(Com.Jalsarix.Idl.modelpush.ModelPush.Configuration cfg, AsyncRpcResponse<SetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setConfiguration(cfg, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setConfiguration(Com.Jalsarix.Idl.modelpush.ModelPush.Configuration cfg, AsyncRpcResponse<SetConfigurationResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _argsJs = new JsonObject();
            // Encoding happens before the request is issued, so a null or failing cfg is reported
            // through fail without any traffic.
            try {
                _argsJs["cfg"] = cfg.Encode();
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                // Callers of this overload must allow for a null AsyncRequest when encoding
                // failed.
                return null;
            }
            return RpcCall("setConfiguration", _argsJs, (JsonObject _result) => {
                try {
                    var retObj = new SetConfigurationResult {
                        _ret_ = (int)_result["_ret_"],
                    };
                    rsp(retObj);
                } catch (Exception e) {
                    if (fail != null)
                        fail(e);
                }
            }, fail, rpcCtrl);
        }
    }
}
