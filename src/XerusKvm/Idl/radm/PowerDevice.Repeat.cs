/*
 * Client-side proxy for a remote power device reached over JSON-RPC through the agent and resource
 * id it inherits from Device. The nested Settings class holds the device's name, host, port and
 * SNMP v1/v3 credentials, and it converts to and from a JsonObject for the wire. Each remote
 * operation (getSettings, setSettings, resume, getOutletPorts) has a blocking form that returns a
 * result wrapper. It also has two asynchronous forms that decode that wrapper inside a callback
 * and hand it to the caller's success handler. The static typeInfo chains to Device.typeInfo and
 * is the default used by the two-argument constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
#pragma warning disable 1591

namespace Com.Jalsarix.XerusKvm.Idl.radm {

	/** PowerDevice type. */

	public class PowerDevice : Device {
        /// <summary>
        /// Named integer codes; every method below passes the raw int _ret_ through unchanged and
        /// never compares it with these, so checking it is left to the caller.
        /// </summary>
        public const int ERR_READONLY_VALUE = 10;
        public const int ERR_SNMP_MIB_MISMATCH = 101;
        public const int ERR_SNMP_TIMEOUT = 102;
        public const int ERR_SNMP_COMM_FAILURE = 103;
        public const int ERR_SNMP_NOACCESS = 104;
        public const int ERR_SNMP_AUTHORIZATION = 105;
        public const int ERR_SNMP_INTERNAL_PROBLEM = 106;
		/// <summary>
		/// Passing ti through lets a proxy built from a more specific ObjectProxy keep that type
		/// info instead of falling back to PowerDevice.typeInfo.
		/// </summary>
		public PowerDevice(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { }
        public PowerDevice(Agent agent, string rid) : this(agent, rid, PowerDevice.typeInfo) { }
		/// <summary>
		/// Builds a new proxy on the same agent and rid without asking the remote side whether the
		/// object really is a PowerDevice; null in gives null out.
		/// </summary>
		public static PowerDevice StaticCast(ObjectProxy proxy) {
			return ((proxy == null) ? null : new PowerDevice(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
		}
		/** setting enum for device type */
		public enum DeviceType {
			JALSARIX         = 0, //!< Jalsarix PDU
			SERVER_TECHNOLOGY         = 1, //!< Server Technology PDU
		}

		/** SNMP security level */
		public enum SnmpSecurityLevel {
			NO_AUTH_NO_PRIV         = 0, //!< no authentication, no encryption (default)
			AUTH_NO_PRIV         = 1, //!< authentication, but no encryption
			AUTH_PRIV         = 2, //!< authentication and encryption
		}

		/** SNMP authentication protocol */
		public enum SnmpAuthProtocol {
			MD5         = 0, //!< MD5 128-bit authentication (default)
			SHA1         = 1, //!< SHA1 160-bit authentication
			SHA224         = 2, //!< SHA224 224-bit authentication
			SHA256         = 3, //!< SHA256 256-bit authentication
			SHA384         = 4, //!< SHA384 384-bit authentication
			SHA512         = 5, //!< SHA512 512-bit authentication
		}

		/** SNMP privacy (encryption) protocol */
		public enum SnmpPrivProtocol {
			DES         = 0, //!< DES encryption (default)
			AES128         = 1, //!< AES 128-bit encryption
			AES192         = 2, //!< AES 192-bit encryption
			AES256         = 3, //!< AES 256-bit encryption
			AES192_3DES         = 4, //!< AES (aka AES192) with 3DES augmented encryption
			AES256_3DES         = 5, //!< AES (aka AES256) with 3DES augmented encryption
		}

        /// <summary>
        /// Plain mutable record of device settings with public fields, sent whole by setSettings
        /// and returned whole by getSettings.
        /// </summary>
        public class Settings : ICloneable {
            public DeviceType type;
            public string name;
            public string host;
            public int port;
            public bool useSnmpV3;
            public string community;
            public string userName;
            public SnmpSecurityLevel secLevel;
            public SnmpAuthProtocol authProtocol;
            public string authPass;
            public SnmpPrivProtocol privProtocol;
            public string privPass;

            /// <summary>
            /// Strings start empty rather than null, and each enum starts at the entry its own
            /// comment marks as default.
            /// </summary>
            public Settings() {
                type = DeviceType.JALSARIX;
                name = "";
                host = "";
                port = ((int)(0));
                useSnmpV3 = ((bool)(false));
                community = "";
                userName = "";
                secLevel = SnmpSecurityLevel.NO_AUTH_NO_PRIV;
                authProtocol = SnmpAuthProtocol.MD5;
                authPass = "";
                privProtocol = SnmpPrivProtocol.DES;
                privPass = "";
            }

			/// <summary>
			/// Copies field by field; every field is a value type or an immutable string, so
			/// changing the copy leaves the original untouched.
			/// </summary>
			public Object Clone() {
				return new Settings {
					type = type,
					name = name,
					host = host,
					port = port,
					useSnmpV3 = useSnmpV3,
					community = community,
					userName = userName,
					secLevel = secLevel,
					authProtocol = authProtocol,
					authPass = authPass,
					privProtocol = privProtocol,
					privPass = privPass,
				};
			}

			/// <summary>
			/// Writes every field under its own name, casting enums to ints, so authProtocol =
			/// SHA256 becomes "authProtocol": 3.
			/// </summary>
			public LightJson.JsonObject Encode() {
				var _dict = new LightJson.JsonObject();
    		    _dict["type"] = (Int32) type;
    		    _dict["name"] = name;
    		    _dict["host"] = host;
    		    _dict["port"] = (Int32) port;
    		    _dict["useSnmpV3"] = (bool) useSnmpV3;
    		    _dict["community"] = community;
    		    _dict["userName"] = userName;
    		    _dict["secLevel"] = (Int32) secLevel;
    		    _dict["authProtocol"] = (Int32) authProtocol;
    		    _dict["authPass"] = authPass;
    		    _dict["privProtocol"] = (Int32) privProtocol;
    		    _dict["privPass"] = privPass;
				return _dict;
			}

            /// <summary>
            /// Enum fields are cast from int without a range check, so an unknown number such as 7
            /// for authProtocol yields an unnamed SnmpAuthProtocol value instead of an error.
            /// </summary>
            public static Settings Decode(LightJson.JsonObject json, Agent agent) {
                return new Settings {
    		    type = (DeviceType) (int) json["type"],
    		    name = (string) json["name"],
    		    host = (string) json["host"],
    		    port = (int) json["port"],
    		    useSnmpV3 = (bool) json["useSnmpV3"],
    		    community = (string) json["community"],
    		    userName = (string) json["userName"],
    		    secLevel = (SnmpSecurityLevel) (int) json["secLevel"],
    		    authProtocol = (SnmpAuthProtocol) (int) json["authProtocol"],
    		    authPass = (string) json["authPass"],
    		    privProtocol = (SnmpPrivProtocol) (int) json["privProtocol"],
    		    privPass = (string) json["privPass"],
                };
            }

        }

        /// <summary>
        /// Wrapper whose _ret_ holds the decoded settings; it stays null until a response is
        /// decoded.
        /// </summary>
        public class GetSettingsResult {
            public Settings _ret_;
            public GetSettingsResult() {
            }
        }

        /// <summary>
        /// Blocks until the call returns; the method takes no arguments, so null params are sent,
        /// and the "_ret_" object is decoded into a Settings.
        /// </summary>
        public GetSettingsResult getSettings() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getSettings", _params);
                return new GetSettingsResult {
                    _ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent)
                };
        }

        /// <summary>
        /// Same as the three-argument form, using RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // Decoding runs in the response callback; the try also covers rsp itself, so an
            // exception thrown by the success handler is passed to fail, and it is silently
            // dropped when fail is null.
            return RpcCall("getSettings", _params, delegate(JsonObject _result) {
		        {
    			    try {
    
                        GetSettingsResult _out = new GetSettingsResult();
                        _out._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
    
                        rsp(_out);
    			    }
    			    catch (Exception e) {
    			        if (fail != null)
    			            fail(e);
    			    }
		        }},
		        fail, rpcCtrl);
        }

        /// <summary>
        /// _ret_ holds the int the remote setSettings returns; it starts at 0 until decoded.
        /// </summary>
        public class SetSettingsResult {
            public int _ret_;
            public SetSettingsResult() {
                _ret_ = new int();
            }
        }

        /// <summary>
        /// Encoding happens before the call, so a null settings throws here and nothing is sent.
        /// </summary>
        public SetSettingsResult setSettings(Settings settings) {
            JsonObject _params = new JsonObject();
            _params["settings"] = settings.Encode();
            JsonObject _result = RpcCall("setSettings", _params);
                return new SetSettingsResult {
                    _ret_ = (int) _result["_ret_"]
                };
        }

        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Unlike the blocking form, an encoding failure is reported through fail, and null is
        /// returned instead of an AsyncRequest, so callers must allow for a null request.
        /// </summary>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            try {
                _params["settings"] = settings.Encode();
            } catch (Exception e) {
                if (fail != null)
                	fail(e);
                return null;
            }
            return RpcCall("setSettings", _params, delegate(JsonObject _result) {
		        {
    			    try {
    
                        SetSettingsResult _out = new SetSettingsResult();
                        // The int result is passed on as is, with no comparison against the ERR_
                        // constants.
                        _out._ret_ = (int) _result["_ret_"];
    
                        rsp(_out);
    			    }
    			    catch (Exception e) {
    			        if (fail != null)
    			            fail(e);
    			    }
		        }},
		        fail, rpcCtrl);
        }

        /// <summary>
        /// _ret_ holds the int the remote resume returns.
        /// </summary>
        public class ResumeResult {
            public int _ret_;
            public ResumeResult() {
                _ret_ = new int();
            }
        }

        /// <summary>
        /// Sends resume with no parameters and returns the remote int unchanged.
        /// </summary>
        public ResumeResult resume() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("resume", _params);
                return new ResumeResult {
                    _ret_ = (int) _result["_ret_"]
                };
        }

        public AsyncRequest resume(AsyncRpcResponse<ResumeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return resume(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Follows the same callback pattern as getSettings: decode errors and exceptions from rsp
        /// both go to fail when it is set.
        /// </summary>
        public AsyncRequest resume(AsyncRpcResponse<ResumeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("resume", _params, delegate(JsonObject _result) {
		        {
    			    try {
    
                        ResumeResult _out = new ResumeResult();
                        _out._ret_ = (int) _result["_ret_"];
    
                        rsp(_out);
    			    }
    			    catch (Exception e) {
    			        if (fail != null)
    			            fail(e);
    			    }
		        }},
		        fail, rpcCtrl);
        }

        /// <summary>
        /// _ret_ is null until a response is decoded, then holds a List of outlet proxies.
        /// </summary>
        public class GetOutletPortsResult {
            public IEnumerable<OutletPort> _ret_;
            public GetOutletPortsResult() {
                _ret_ = null;
            }
        }

        /// <summary>
        /// Each array element is decoded into an ObjectProxy and then wrapped with
        /// OutletPort.StaticCast; the List constructor runs the lazy Select once, so later
        /// enumerations do not decode again.
        /// </summary>
        public GetOutletPortsResult getOutletPorts() {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getOutletPorts", _params);
                GetOutletPortsResult _out = new GetOutletPortsResult {
                    _ret_ = new List<OutletPort>(_result["_ret_"].AsJsonArray.Select(_value => {return OutletPort.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((JsonObject)_value, agent));}))
                };
            return _out;
        }

        public AsyncRequest getOutletPorts(AsyncRpcResponse<GetOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getOutletPorts(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getOutletPorts(AsyncRpcResponse<GetOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getOutletPorts", _params, delegate(JsonObject _result) {
		        {
    			    try {
    
                        GetOutletPortsResult _out = new GetOutletPortsResult();
                        // A non-array "_ret_" or a non-object element throws here and is routed to
                        // fail.
                        _out._ret_ = new List<OutletPort>(_result["_ret_"].AsJsonArray.Select(_value => {return OutletPort.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((JsonObject)_value, agent));}));
    
                        rsp(_out);
    			    }
    			    catch (Exception e) {
    			        if (fail != null)
    			            fail(e);
    			    }
		        }},
		        fail, rpcCtrl);
        }

		/// <summary>
		/// Versioned type name with Device.typeInfo as parent, which records that PowerDevice
		/// derives from Device.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("radm.PowerDevice:1.0.0", Device.typeInfo);

		/// <summary>
		/// Event that carries the settings before and after a change; the constructor fills both
		/// with default Settings, so neither is null before they are assigned.
		/// </summary>
		public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            public Settings oldSettings;
            public Settings newSettings;
			public SettingsChangedEvent() {
				oldSettings = new Settings();
				newSettings = new Settings();
			}
			/// <summary>
			/// The new modifier hides UserEvent.typeInfo, so code that reads the field through
			/// SettingsChangedEvent gets this event's own type name.
			/// </summary>
			public new static readonly TypeInfo typeInfo = new TypeInfo("radm.PowerDevice.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
		}
	}
}
