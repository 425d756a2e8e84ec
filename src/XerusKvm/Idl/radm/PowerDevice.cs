/*
 * A client proxy for one remote power device, which turns each operation into a named remote call
 * through RpcCall from the Device base class and decodes the JSON reply into a small result class.
 * Settings is the JSON form of the device's connection and SNMP options: Encode builds the request
 * for setSettings, and Decode rebuilds the reply of getSettings. Each operation has a blocking
 * overload and two callback overloads, and the shorter callback overload passes RpcCtrl.Default to
 * the longer one. Callback overloads send failures during request encoding, during reply decoding
 * and inside rsp to the fail handler. The agent given at construction is passed on to decoding, so
 * outlet port proxies from getOutletPorts use the same agent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;

#pragma warning disable 1591

using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    /// <ref id="idl-pdev" />
    public class PowerDevice : Com.Jalsarix.XerusKvm.Idl.radm.Device
    {
        #region Constants

        /// <summary>
        /// Fixed integer codes on the public surface of this proxy, so changing a value changes
        /// what any caller that compares against it sees.
        /// </summary>
        public const int ERR_READONLY_VALUE = 10;
        public const int ERR_SNMP_MIB_MISMATCH = 101;
        public const int ERR_SNMP_TIMEOUT = 102;
        public const int ERR_SNMP_COMM_FAILURE = 103;
        public const int ERR_SNMP_NOACCESS = 104;
        public const int ERR_SNMP_AUTHORIZATION = 105;
        public const int ERR_SNMP_INTERNAL_PROBLEM = 106;

        #endregion


        #region Constructors

        /// <summary>
        /// Passes the given TypeInfo to Device unchanged, which lets StaticCast keep a more
        /// specific type than this class's own.
        /// </summary>
        public PowerDevice(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent,
                           string rid, TypeInfo ti)
            : base(agent, rid, ti)
        { }
        /// <summary>
        /// Uses this class's static typeInfo. Static initializers run before the first instance is
        /// created, so the value is set when this constructor reads it.
        /// </summary>
        public PowerDevice(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent,
                           string rid)
            : this(agent, rid, typeInfo)
        { }

        #endregion


        #region Static Methods

        /// <summary>
        /// Cast a generic proxy object to an instance of this class.
        /// </summary>
        /// <param name="proxy">must be a proxy of this type i.e.
        /// proxy.StaticTypeInfo.Implements(PowerDevice.typeInfo) must be true
        /// </param>
        /// <returns>an instance of this class</returns>
        public static PowerDevice StaticCast(
                            Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            // A null proxy gives null. Otherwise a new PowerDevice is built that shares the agent
            // and rid of the given proxy and keeps its StaticTypeInfo, so both objects address the
            // same remote object.
            return proxy == null ? null
                : new PowerDevice(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        #endregion


        #region Static Fields

        /// <summary>
        /// Pairs this interface's versioned name with Device.typeInfo as its parent, which links
        /// PowerDevice to the Device type chain that Implements checks can walk.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.PowerDevice:1.0.0",
                                                                Com.Jalsarix.XerusKvm.Idl.radm.Device.typeInfo
        );

        #endregion


        #region Classes

        /// <summary>
        /// Carries the settings before and after a change. Both fields start as fresh default
        /// Settings, so they are not null unless a caller assigns null.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
        {
            public SettingsChangedEvent()
            { }


            #region Static Fields

            /// <summary>
            /// The new modifier hides UserEvent.typeInfo, so this event class exposes its own
            /// versioned name while naming UserEvent as its parent.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("radm.PowerDevice.SettingsChangedEvent:1.0.0",
                                                                        Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo
            );

            #endregion


            #region Fields

            /// <ref id="idl-usr-energy-evt-entities" />
            public PowerDevice.Settings oldSettings = new PowerDevice.Settings();

            /// <ref id="idl-usr-energy-evt-entities" />
            public PowerDevice.Settings newSettings = new PowerDevice.Settings();

            #endregion
        }

        #endregion


        #region Structs

        /// <summary>
        /// A plain data holder whose field defaults match a device with no SNMPv3 security. Encode
        /// and Decode must use the same key names, or a round trip loses values.
        /// </summary>
        public class Settings : System.ICloneable
        {
            public Settings()
            { }

            /// <summary>
            /// Copies every field one by one. Strings are immutable and the other fields are value
            /// types, so the copy can be changed without affecting the original.
            /// </summary>
            public object Clone()
            {
                object copy = new Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings
                {
                    type = this.type,
                    name = this.name,
                    host = this.host,
                    port = this.port,
                    useSnmpV3 = this.useSnmpV3,
                    community = this.community,
                    userName = this.userName,
                    secLevel = this.secLevel,
                    authProtocol = this.authProtocol,
                    authPass = this.authPass,
                    privProtocol = this.privProtocol,
                    privPass = this.privPass
                };
                return copy;
            }

            public JsonObject Encode()
            {
                // Enum fields are written as their ordinal ints, with the first member as 0. For
                // example, SERVER_TECHNOLOGY encodes as 1, SHA256 as 3 and AES256 as 3.
                JsonObject json = new JsonObject();
                json["type"] = (int)this.type;
                json["name"] = this.name;
                json["host"] = this.host;
                json["port"] = this.port;
                json["useSnmpV3"] = this.useSnmpV3;
                json["community"] = this.community;
                json["userName"] = this.userName;
                json["secLevel"] = (int)this.secLevel;
                json["authProtocol"] = (int)this.authProtocol;
                json["authPass"] = this.authPass;
                json["privProtocol"] = (int)this.privProtocol;
                json["privPass"] = this.privPass;
                return json;
            }

            /// <summary>
            /// The reverse of Encode: each key is read from json and cast back to its field type,
            /// and enum fields go through int first. A C# cast from int to enum does not check the
            /// range, so an unknown number such as 9 becomes an undefined enum value rather than an
            /// error.
            /// </summary>
            public static Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings Decode(
                                    JsonObject json,
                                    Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                return new Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings
                {
                    type =
(Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.DeviceType)(int)json["type"]
                    , name =
(string)json["name"]
                    , host =
(string)json["host"]
                    , port =
(int)json["port"]
                    , useSnmpV3 =
(bool)json["useSnmpV3"]
                    , community =
(string)json["community"]
                    , userName =
(string)json["userName"]
                    , secLevel =
(Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.SnmpSecurityLevel)(int)json["secLevel"]
                    , authProtocol =
(Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.SnmpAuthProtocol)(int)json["authProtocol"]
                    , authPass =
(string)json["authPass"]
                    , privProtocol =
(Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.SnmpPrivProtocol)(int)json["privProtocol"]
                    , privPass =
(string)json["privPass"]

                };
            }

            #region Fields

            /// <summary>
            /// JALSARIX is the first enum member, so a default Settings sends type 0.
            /// </summary>
            public PowerDevice.DeviceType type = PowerDevice.DeviceType.JALSARIX;

            public string name = "";

            public string host = "";

            /// <summary>
            /// Zero unless a caller sets a port. The code sends whatever value is stored, without
            /// checking it.
            /// </summary>
            public int port = 0;

            /// <ref id="idl-pwrdev-snmpv3" />
            public bool useSnmpV3 = false;

            public string community = "";

            /// <ref id="idl-pwrdev-snmpv3" />
            public string userName = "";

            /// <ref id="idl-pwrdev-snmpv3" />
            public PowerDevice.SnmpSecurityLevel secLevel = PowerDevice.SnmpSecurityLevel.NO_AUTH_NO_PRIV;

            /// <ref id="idl-pwrdev-snmpv3" />
            public PowerDevice.SnmpAuthProtocol authProtocol = PowerDevice.SnmpAuthProtocol.MD5;

            /// <ref id="idl-pwrdev-snmpv3" />
            public string authPass = "";

            /// <ref id="idl-pwrdev-snmpv3" />
            public PowerDevice.SnmpPrivProtocol privProtocol = PowerDevice.SnmpPrivProtocol.DES;

            /// <ref id="idl-pwrdev-snmpv3" />
            public string privPass = "";

            #endregion
        }

        /// <summary>
        /// _ret_ stays null until getSettings fills it from the reply.
        /// </summary>
        public class GetSettingsResult {
            public GetSettingsResult()
            { }

            /// <summary>
            /// Function return value.
            /// </summary>
            public PowerDevice.Settings _ret_ = null;
        }

        public class SetSettingsResult {
            public SetSettingsResult()
            { }

            /// <summary>
            /// Function return value.
            /// </summary>
            public int _ret_ = 0;
        }

        public class ResumeResult {
            public ResumeResult()
            { }

            /// <summary>
            /// Function return value.
            /// </summary>
            public int _ret_ = 0;
        }

        /// <summary>
        /// _ret_ has no initializer and stays null until getOutletPorts assigns the decoded list.
        /// </summary>
        public class GetOutletPortsResult {
            public GetOutletPortsResult()
            { }

            /// <summary>
            /// Function return value.
            /// </summary>
            public IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.OutletPort> _ret_;
        }
        #endregion


        #region Enums

        /// <ref id="idl-pwrdev-types" />
        public enum DeviceType
        {
            /// <summary>
            /// Values go over the wire as ordinals, so inserting or reordering members shifts the
            /// numbers that Encode sends and Decode reads. This holds for every enum below.
            /// </summary>
            JALSARIX
            , SERVER_TECHNOLOGY
        }

        /// <ref id="idl-pwrdev-snmpv3" />
        public enum SnmpSecurityLevel
        {
            /// <summary>
            /// Chooses which of the authProtocol/authPass and privProtocol/privPass pairs apply.
            /// All four fields are encoded at every level.
            /// </summary>
            NO_AUTH_NO_PRIV
            , AUTH_NO_PRIV
            , AUTH_PRIV
        }

        /// <ref id="idl-pwrdev-snmpv3" />
        public enum SnmpAuthProtocol
        {
            /// <summary>
            /// MD5 is ordinal 0 and is the Settings default. SHA512 is ordinal 5.
            /// </summary>
            MD5
            , SHA1
            , SHA224
            , SHA256
            , SHA384
            , SHA512
        }

        /// <ref id="idl-pwrdev-snmpv3" />
        public enum SnmpPrivProtocol
        {
            /// <summary>
            /// DES is ordinal 0 and is the Settings default. AES256_3DES is ordinal 5.
            /// </summary>
            DES
            , AES128
            , AES192
            , AES256
            , AES192_3DES
            , AES256_3DES
        }

        #endregion


        #region Methods

        #region Method getSettings

        /// <summary>
        /// Synchronous method to Get the settings for the device. The
        /// power device will be removed if it is not accessible within 60
        /// seconds
        /// </summary>
        /// <ref id="idl-pdev-getsett" />
        /// <returns>
        /// an instance of GetSettingsResult
        /// </returns>
        public GetSettingsResult getSettings()
        {
            /* Convert input arguments into JsonFormat */
            LightJson.JsonObject _args = null;

            /* Execute RPC */
            LightJson.JsonObject _result = RpcCall("getSettings", _args);

            /*
             * Decode result _ret_
             */
            GetSettingsResult _ret = new GetSettingsResult
            {_ret_ = Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings.Decode((LightJson.JsonObject)_result["_ret_"], this.agent)}
            ;
            // The call sends no arguments. The "_ret_" value of the reply is cast to a JsonObject
            // and passed to Settings.Decode, so the result holds a freshly built Settings object
            // and not a shared one.
            return _ret;
        }

        /// <summary>
        /// Asynchronous version of getSettings.
        /// </summary>
        /// <param name="rsp">this callback will be called when the remote method
        /// returns successfully.
        /// The parameter will contain the result of the remote function (if
        /// any).
        /// </param>
        /// <param name="fail">apart from communication errors,
        /// this callback will be called when an Exception is thrown in the
        /// success callback 'rsp' .</param>
        /// <param name="rpcCtrl">Remote procedure call
        /// configuration settings.</param>
        /// <returns><see cref="Com.Jalsarix.XerusKvm.Util.IAsyncRequest">Asynchronous object</see></returns>
        /// <ref id="idl-pdev-getsett" />
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {return getSettings(rsp, fail, RpcCtrl.Default);}

        /// <summary>
        /// Sends no arguments and returns the AsyncRequest from RpcCall at once. The delegate runs
        /// only when a reply arrives, and fail is also given to RpcCall for failures that happen
        /// before decoding.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Convert input arguments into JsonFormat */
            LightJson.JsonObject _args = null;

            /* Execute RPC */
            return RpcCall("getSettings", _args,
                delegate(LightJson.JsonObject _result)
                {
                    // Decoding and the rsp call share one try block, so a malformed reply or an
                    // exception thrown by the caller's own rsp both reach fail.
                    try
                    {
// The result object is filled in two statements, but decoding comes before rsp is called. rsp
// therefore never sees a half-filled result.
GetSettingsResult _ret = new GetSettingsResult();
 _ret._ret_ = Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
;
                        rsp(_ret);
                    }
                    catch (Exception _e)
                    {
                        // fail is optional. When it is null, an exception caught here does not
                        // reach the caller.
                        if (fail != null)
                        {
                            fail(_e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }


        #endregion


        #region Method setSettings

        /// <summary>
        /// Synchronous method to Set the settings for the device.
        /// </summary>
        /// <param name="settings">The new settings</param>
        /// <ref id="idl-pdev-setsett" />
        /// <returns>
        /// an instance of SetSettingsResult
        /// </returns>
        public SetSettingsResult setSettings(Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings settings)
        {
            /* Convert input arguments into JsonFormat */
            LightJson.JsonObject _args =
                new LightJson.JsonObject();
// The encoded Settings is nested under the "settings" key. A null settings argument throws
// NullReferenceException in Encode before any remote call is made.
_args["settings"] = settings.Encode()
            ;

            /* Execute RPC */
            LightJson.JsonObject _result = RpcCall("setSettings", _args);

            /*
             * Decode result _ret_
             */
            SetSettingsResult _ret = new SetSettingsResult
            {_ret_ = (int)_result["_ret_"]}
            ;
            // The reply carries only an int in "_ret_", which is returned unchanged inside
            // SetSettingsResult.
            return _ret;
        }

        /// <summary>
        /// Asynchronous version of setSettings.
        /// </summary>
        /// <param name="settings">The new settings</param>
        /// <param name="rsp">this callback will be called when the remote method
        /// returns successfully.
        /// The parameter will contain the result of the remote function (if
        /// any).
        /// </param>
        /// <param name="fail">apart from communication errors,
        /// this callback will be called when an Exception is thrown in the
        /// success callback 'rsp' .</param>
        /// <param name="rpcCtrl">Remote procedure call
        /// configuration settings.</param>
        /// <returns><see cref="Com.Jalsarix.XerusKvm.Util.IAsyncRequest">Asynchronous object</see></returns>
        /// <ref id="idl-pdev-setsett" />
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {return setSettings(settings, rsp, fail, RpcCtrl.Default);}

        /// <summary>
        /// The callback form of setSettings. Encoding happens here on the calling thread, and
        /// decoding of the reply happens later in the delegate.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Convert input arguments into JsonFormat */
            LightJson.JsonObject _args =
                new LightJson.JsonObject();
// Encoding errors, such as a null settings, are caught here so that they go to fail instead of
// being thrown at the caller of this method.
try
{
                    _args["settings"] = settings.Encode()
;
}
catch (Exception _e_)
{
    // With no fail handler, an encoding exception is caught and dropped at this point.
    if (fail != null)
    {
        fail(_e_);
    }
    return null;
}

            /* Execute RPC */
            return RpcCall("setSettings", _args,
                delegate(LightJson.JsonObject _result)
                {
                    // As in getSettings, a bad "_ret_" value or an exception from rsp is sent to
                    // fail, when fail is present.
                    try
                    {
SetSettingsResult _ret = new SetSettingsResult();
 // The JsonValue is cast straight to int. The reply must hold a numeric "_ret_" value, or the
 // catch below receives the error.
 _ret._ret_ = (int)_result["_ret_"];
;
                        rsp(_ret);
                    }
                    catch (Exception _e)
                    {
                        if (fail != null)
                        {
                            fail(_e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }


        #endregion
        #region Method resume

        /// <summary>
        /// Synchronous method, Reactivate the device after it was previously
        /// disabled due to a communication error. Cannot be used if the
        /// informational status of the device is STATUS_RESUME_IN_PROGRESS.
        /// </summary>
        /// <ref id="idl-pdev-resume" />
        /// <returns>
        /// an instance of ResumeResult
        /// </returns>
        public ResumeResult resume()
        {
            /* Convert input arguments into JsonFormat */
            LightJson.JsonObject _args = null;

            /* Execute RPC */
            LightJson.JsonObject _result = RpcCall("resume", _args);

            /*
             * Decode result _ret_
             */
            ResumeResult _ret = new ResumeResult
            {_ret_ = (int)_result["_ret_"]}
            ;
            // resume takes no arguments. Its int result is copied from "_ret_" into ResumeResult
            // without being checked or compared here.
            return _ret;
        }

        /// <summary>
        /// Asynchronous version of resume.
        /// </summary>
        /// <param name="rsp">this callback will be called when the remote method
        /// returns successfully.
        /// The parameter will contain the result of the remote function (if
        /// any).
        /// </param>
        /// <param name="fail">apart from communication errors,
        /// this callback will be called when an Exception is thrown in the
        /// success callback 'rsp' .</param>
        /// <param name="rpcCtrl">Remote procedure call
        /// configuration settings.</param>
        /// <returns><see cref="Com.Jalsarix.XerusKvm.Util.IAsyncRequest">Asynchronous object</see></returns>
        /// <ref id="idl-pdev-resume" />
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest resume(AsyncRpcResponse<ResumeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {return resume(rsp, fail, RpcCtrl.Default);}

        /// <summary>
        /// The callback form of resume. It has no arguments, so it has no encoding step and needs
        /// no try around request building.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest resume(AsyncRpcResponse<ResumeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Convert input arguments into JsonFormat */
            LightJson.JsonObject _args = null;

            /* Execute RPC */
            return RpcCall("resume", _args,
                delegate(LightJson.JsonObject _result)
                {
                    // The int cast and the rsp call share one try block, so a failure in either
                    // goes to fail, and with no fail handler it stops here.
                    try
                    {
ResumeResult _ret = new ResumeResult();
 _ret._ret_ = (int)_result["_ret_"];
;
                        rsp(_ret);
                    }
                    catch (Exception _e)
                    {
                        if (fail != null)
                        {
                            fail(_e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }


        #endregion
        #region Method getOutletPorts

        /// <summary>
        /// Synchronous method, Returns the list of available device outlet
        /// ports. No need to call this method anytime before every request
        /// because outlet ports do not change except when a new device is
        /// added to the KVM switch or the KVM switch is under booting. and
        /// also the method is time-consuming
        /// </summary>
        /// <ref id="idl-pdev-getoutps" />
        /// <returns>
        /// an instance of GetOutletPortsResult
        /// </returns>
        public GetOutletPortsResult getOutletPorts()
        {
            /* Convert input arguments into JsonFormat */
            LightJson.JsonObject _args = null;

            /* Execute RPC */
            LightJson.JsonObject _result = RpcCall("getOutletPorts", _args);

            /*
             * Decode result _ret_
             */
            GetOutletPortsResult _ret = new GetOutletPortsResult
            {_ret_ = new List<Com.Jalsarix.XerusKvm.Idl.radm.OutletPort>(_result["_ret_"].AsJsonArray.Select(delegate(LightJson.JsonValue _value) { return Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value, this.agent)); }))}
            // Each element of the "_ret_" array is cast to a JsonObject, decoded into a generic
            // proxy with ObjectProxy.Decode, and then turned into an OutletPort with StaticCast.
            // Wrapping the Select in a new List runs this once, right away. An empty array gives
            // an empty list, and a bad element fails here rather than later during enumeration.
            ;
            return _ret;
        }

        /// <summary>
        /// Asynchronous version of getOutletPorts.
        /// </summary>
        /// <param name="rsp">this callback will be called when the remote method
        /// returns successfully.
        /// The parameter will contain the result of the remote function (if
        /// any).
        /// </param>
        /// <param name="fail">apart from communication errors,
        /// this callback will be called when an Exception is thrown in the
        /// success callback 'rsp' .</param>
        /// <param name="rpcCtrl">Remote procedure call
        /// configuration settings.</param>
        /// <returns><see cref="Com.Jalsarix.XerusKvm.Util.IAsyncRequest">Asynchronous object</see></returns>
        /// <ref id="idl-pdev-getoutps" />
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getOutletPorts(AsyncRpcResponse<GetOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {return getOutletPorts(rsp, fail, RpcCtrl.Default);}

        /// <summary>
        /// The callback form of getOutletPorts. Given the description above, a caller may prefer
        /// this form so that it does not block while the port list is built.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getOutletPorts(AsyncRpcResponse<GetOutletPortsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Convert input arguments into JsonFormat */
            LightJson.JsonObject _args = null;

            /* Execute RPC */
            return RpcCall("getOutletPorts", _args,
                delegate(LightJson.JsonObject _result)
                {
                    // Decoding the port list is inside the try, so a bad element is reported
                    // through fail and not thrown on the thread that delivers the reply.
                    try
                    {
GetOutletPortsResult _ret = new GetOutletPortsResult();
 // Building the List here forces every element to decode inside the try. A lazy Select would delay
 // decoding until rsp or a later caller enumerated it, outside this handler.
 _ret._ret_ = new List<Com.Jalsarix.XerusKvm.Idl.radm.OutletPort>(_result["_ret_"].AsJsonArray.Select(delegate(LightJson.JsonValue _value) { return Com.Jalsarix.XerusKvm.Idl.radm.OutletPort.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value, this.agent)); }));
;
                        rsp(_ret);
                    }
                    catch (Exception _e)
                    {
                        if (fail != null)
                        {
                            fail(_e);
                        }
                    }
                }, fail, rpcCtrl
            );
        }


        #endregion
        #endregion

    }
}
