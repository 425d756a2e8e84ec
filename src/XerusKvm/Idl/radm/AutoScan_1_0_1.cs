/*
 * Proxies a remote object that holds automatic screen-scan settings and reports the state of the
 * network share where scans are stored. Each call sends a method name and optional JSON parameters
 * through the inherited RpcCall, then unpacks the reply's "_ret_" member into a small result
 * class. Every call has a blocking form and a callback form, and the two-argument callback
 * overload passes RpcCtrl.Default. Settings converts itself to and from JSON by hand, and
 * NfsStatus travels as a plain integer. The two nested event classes only declare payload fields
 * and type names.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    /// <summary>
    /// The only state an instance holds is the agent and resource id passed to the base, so each
    /// method call is an independent round trip.
    /// </summary>
    public class AutoScan_1_0_1 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_TIER_MODE_CONFLICT = 2;
        public AutoScan_1_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) : 
                base(agent, rid, ti)
        { }
        /// <summary>
        /// The shorter constructor binds the proxy to this class's static typeInfo,
        /// "radm.AutoScan:1.0.1", which is declared at the end of the class.
        /// </summary>
        public AutoScan_1_0_1(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid) : 
                this(agent, rid, typeInfo)
        { }
        /// <summary>
        /// A plain value passed by getSettings, setSettings and SettingsChangedEvent. Each field
        /// name matches its JSON key exactly, so renaming a field needs the same change in both
        /// Encode and Decode.
        /// </summary>
        public class Settings : System.ICloneable
        {
            public bool enabled = false;
            public int scale = 0;
            public int interval = 0;
            public System.String nfsServerHost = "";
            public System.String nfsDirectory = "";
            public int maxStoredFiles = 0;
            public Settings()
            { }
            /// <summary>
            /// Copies field by field. The two strings are shared references, which is enough
            /// because .NET strings are immutable.
            /// </summary>
            public object Clone()
            {
                AutoScan_1_0_1.Settings _dst = new AutoScan_1_0_1.Settings();
                _dst.enabled = this.enabled;
                _dst.scale = this.scale;
                _dst.interval = this.interval;
                _dst.nfsServerHost = this.nfsServerHost;
                _dst.nfsDirectory = this.nfsDirectory;
                _dst.maxStoredFiles = this.maxStoredFiles;
                return _dst;
            }
            /// <summary>
            /// Integers are cast to double so that LightJson's numeric JsonValue conversion is
            /// used. For example, an interval of 30 is written as the JSON number 30 and read back
            /// by Decode as 30.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["enabled"] = (LightJson.JsonValue)this.enabled;
                json["scale"] = (LightJson.JsonValue)(double)this.scale;
                json["interval"] = (LightJson.JsonValue)(double)this.interval;
                json["nfsServerHost"] = (LightJson.JsonValue)this.nfsServerHost;
                json["nfsDirectory"] = (LightJson.JsonValue)this.nfsDirectory;
                json["maxStoredFiles"] = (LightJson.JsonValue)(double)this.maxStoredFiles;
                return json;
            }
            /// <summary>
            /// Reads all six keys under the same names that Encode writes, so Decode(s.Encode(),
            /// agent) yields a Settings equal to s field by field.
            /// </summary>
            public static AutoScan_1_0_1.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                AutoScan_1_0_1.Settings _decodedValue = new AutoScan_1_0_1.Settings();
                _decodedValue.enabled = (bool)json["enabled"];
                _decodedValue.scale = (int)json["scale"];
                _decodedValue.interval = (int)json["interval"];
                _decodedValue.nfsServerHost = (string)json["nfsServerHost"];
                _decodedValue.nfsDirectory = (string)json["nfsDirectory"];
                _decodedValue.maxStoredFiles = (int)json["maxStoredFiles"];
                return _decodedValue;
            }
        }
        /// <summary>
        /// Builds a new proxy of this type over the same agent, rid and static type info instead of
        /// casting the object, so it succeeds for any non-null proxy. A null proxy gives null.
        /// </summary>
        public static AutoScan_1_0_1 StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new AutoScan_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Sends null parameters and blocks until RpcCall returns the reply object. The settings
        /// sit under the "_ret_" key and are rebuilt with Settings.Decode.
        /// </summary>
        public AutoScan_1_0_1.GetSettingsResult getSettings()
        {
            LightJson.JsonObject @params = null;
            LightJson.JsonObject _ret_ = RpcCall("getSettings", @params);
            AutoScan_1_0_1.GetSettingsResult setResult = new AutoScan_1_0_1.GetSettingsResult();
            setResult._ret_ = AutoScan_1_0_1.Settings.Decode((LightJson.JsonObject)_ret_["_ret_"], agent);
            return setResult;
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<AutoScan_1_0_1.GetSettingsResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// The wrapper delegate runs when the reply arrives. Any exception thrown while decoding,
        /// or thrown by rsp itself, is passed to fail, and it is dropped when fail is null. The
        /// returned AsyncRequest is whatever RpcCall gives for this request.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<AutoScan_1_0_1.GetSettingsResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject @params = null;
            Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = delegate(LightJson.JsonObject _result) { try
            {
                AutoScan_1_0_1.GetSettingsResult setResult = new AutoScan_1_0_1.GetSettingsResult();
                setResult._ret_ = AutoScan_1_0_1.Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                rsp(setResult);
            }

            catch (System.Exception ex)
            {
                if (null != fail)
                    fail(ex);
                return;
            }
                                          };
            return RpcCall("getSettings", @params, _onSuccessHandler, fail, rpcCtrl);
        }
        /// <summary>
        /// Places the encoded settings under the "settings" parameter key and copies the integer
        /// "_ret_" of the reply unchanged. A null settings argument throws NullReferenceException
        /// before any request is sent.
        /// </summary>
        public AutoScan_1_0_1.SetSettingsResult setSettings(AutoScan_1_0_1.Settings settings)
        {
            LightJson.JsonObject @params = new LightJson.JsonObject();
            @params["settings"] = (LightJson.JsonValue)settings.Encode();
            LightJson.JsonObject _ret_ = RpcCall("setSettings", @params);
            AutoScan_1_0_1.SetSettingsResult setResult = new AutoScan_1_0_1.SetSettingsResult();
            setResult._ret_ = (int)_ret_["_ret_"];
            return setResult;
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(AutoScan_1_0_1.Settings settings, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<AutoScan_1_0_1.SetSettingsResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Encoding runs on the caller's thread before the request is handed to RpcCall, and an
        /// exception from Encode is reported to fail.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(AutoScan_1_0_1.Settings settings, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<AutoScan_1_0_1.SetSettingsResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject @params = new LightJson.JsonObject();
            try
            {
                @params["settings"] = (LightJson.JsonValue)settings.Encode();
            }

            catch (System.Exception ex)
            {
                if (null != fail)
                    fail(ex);
                return null;
            }

            // As in getSettings, exceptions from reading "_ret_" or from rsp are routed to fail.
            Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = delegate(LightJson.JsonObject _result) { try
            {
                AutoScan_1_0_1.SetSettingsResult setResult = new AutoScan_1_0_1.SetSettingsResult();
                setResult._ret_ = (int)_result["_ret_"];
                rsp(setResult);
            }

            catch (System.Exception ex)
            {
                if (null != fail)
                    fail(ex);
                return;
            }
                                          };
            return RpcCall("setSettings", @params, _onSuccessHandler, fail, rpcCtrl);
        }
        /// <summary>
        /// Values travel as integers cast straight to this enum, so declaration order fixes the
        /// wire values: INACTIVE is 0, MOUNTED is 3 and FAILED is 5. Reordering or inserting
        /// members changes how replies are read. An integer outside 0 to 5 still casts without
        /// error and yields an unnamed value.
        /// </summary>
        public enum NfsStatus : int
        {
            INACTIVE,
            RESOLVING,
            MOUNTING,
            MOUNTED,
            SUSPENDED,
            FAILED,
        }
        public class GetSettingsResult
        {
            public AutoScan_1_0_1.Settings _ret_;
            public GetSettingsResult()
            { }
        }
        /// <summary>
        /// Holds the integer reply of setSettings exactly as received.
        /// </summary>
        public class SetSettingsResult
        {
            public int _ret_;
            public SetSettingsResult()
            { }
        }
        /// <summary>
        /// Carries the settings before and after a change. Both fields start as default Settings,
        /// so they are not null until overwritten. Its typeInfo names this event type and links to
        /// UserEvent's typeInfo as its parent.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
        {
            public AutoScan_1_0_1.Settings oldSettings = new AutoScan_1_0_1.Settings();
            public AutoScan_1_0_1.Settings newSettings = new AutoScan_1_0_1.Settings();
            public SettingsChangedEvent()
            { }
            public static readonly new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.AutoScan_1_0_1.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.
                                                                                                                                                                                              typeInfo);
        }
        /// <summary>
        /// Reports a new share state together with the server name and a failure text. Both strings
        /// default to empty, and newStatus defaults to INACTIVE.
        /// </summary>
        public class NfsStatusChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            public AutoScan_1_0_1.NfsStatus newStatus = AutoScan_1_0_1.NfsStatus.INACTIVE;
            public System.String nfsServer = "";
            public System.String failureMessage = "";
            public NfsStatusChangedEvent()
            { }
            public static readonly new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.AutoScan_1_0_1.NfsStatusChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.
                                                                                                                                                                               typeInfo);
        }
        public class GetNfsStatusResult
        {
            public AutoScan_1_0_1.NfsStatus _ret_;
            public GetNfsStatusResult()
            { }
        }
    
        /// <summary>
        /// The reply's number is cast through int to NfsStatus, so a reply of 4 becomes SUSPENDED.
        /// </summary>
        public AutoScan_1_0_1.GetNfsStatusResult getNfsStatus()
        {
            LightJson.JsonObject @params = null;
            LightJson.JsonObject _ret_ = RpcCall("getNfsStatus", @params);
            AutoScan_1_0_1.GetNfsStatusResult setResult = new AutoScan_1_0_1.GetNfsStatusResult();
            setResult._ret_ = (AutoScan_1_0_1.NfsStatus)(int)_ret_["_ret_"];
            return setResult;
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getNfsStatus(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<AutoScan_1_0_1.GetNfsStatusResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
        {
            return getNfsStatus(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Decoding and the rsp call both run inside the try block, so an exception from either
        /// reaches fail when fail is set.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getNfsStatus(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<AutoScan_1_0_1.GetNfsStatusResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject @params = null;
            Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = delegate(LightJson.JsonObject _result) { try
            {
                AutoScan_1_0_1.GetNfsStatusResult setResult = new AutoScan_1_0_1.GetNfsStatusResult();
                setResult._ret_ = (AutoScan_1_0_1.NfsStatus)(int)_result["_ret_"];
                rsp(setResult);
            }

            catch (System.Exception ex)
            {
                if (null != fail)
                    fail(ex);
                return;
            }
                                          };
            return RpcCall("getNfsStatus", @params, _onSuccessHandler, fail, rpcCtrl);
        }
        /// <summary>
        /// Gives the type name and version for this proxy, with no parent type. The new modifier
        /// hides the inherited typeInfo field, so the shorter constructor picks this value.
        /// </summary>
        public static readonly new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.AutoScan:1.0.1", (Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo)(null));
    }
}
