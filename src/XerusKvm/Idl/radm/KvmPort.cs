/*
 * Wraps one remote port object, identified by an agent and a resource ID, as a typed proxy. Each
 * remote method sends one named JSON-RPC call through the inherited RpcCall and turns the reply's
 * "_ret_" member into a typed result. Every remote method has a blocking form and two callback
 * forms, and the two-argument callback form only fills in RpcCtrl.Default. Capabilities and
 * Settings, with their nested mouse, digital, CIM and USB classes, convert themselves to and from
 * LightJson objects field by field, while GroupInfo and CimInfo are value objects decoded by
 * ValueObjectCodec using their type info. The event classes hold only old and new values plus
 * their type info, and have no encoding code of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.XerusKvm.Idl._event;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    /// <summary>
    /// Typed proxy for radm.KvmPort. It holds no instance state of its own, only a constant and
    /// static type info, so all connection data lives in the AccessPort base and each call stands
    /// alone.
    /// </summary>
    public class KvmPort : AccessPort
    {
        /// <summary>
        /// Declared as a compile-time constant, so its value is copied into any assembly that uses
        /// it when that assembly is built; changing it here does not reach callers that are not
        /// rebuilt.
        /// </summary>
        public const int ERR_USB_RECONFIG_NOT_ALLOWED_BUSY = 20;
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="agent">The rpc agent.</param>
        /// <param name="rid">The resource ID.</param>
        public KvmPort (Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) 
            : base(agent, rid, ti)
        {
        }
        /// <summary>
        /// Fills in the static typeInfo of this class, so a proxy built this way reports
        /// radm.KvmPort:1.0.0, whose parent type info is AccessPort.typeInfo.
        /// </summary>
        public KvmPort (Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid)
            : this (agent, rid, typeInfo)
        {
        }
        /// <summary>
        /// Create a typed ObjectProxy for the specified ObjectProxy.
        /// </summary>
        /// <param name="proxy">The ObjectProxy.</param>
        /// <returns>A typed ObjectProxy.</returns>
        public static KvmPort StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            // A null proxy gives null. Otherwise a new KvmPort is built around the same agent and
            // resource ID, carrying over the source proxy's StaticTypeInfo rather than
            // KvmPort.typeInfo. No call to the device is made to check the type.
            return (null == proxy) ? null : new KvmPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Blocking read of the port's feature flags. The reply's "_ret_" member is read as a JSON
        /// object and handed to Capabilities.Decode, and the decoded object is wrapped in a new
        /// GetCapabilitiesResult.
        /// </summary>
        public KvmPort.GetCapabilitiesResult getCapabilities()
        {
            // The method takes no parameters, so no argument object is built and null is passed to
            // RpcCall.
            LightJson.JsonObject _args = null;
            LightJson.JsonObject __ret__ = RpcCall ("getCapabilities", _args);
            KvmPort.GetCapabilitiesResult _result = new KvmPort.GetCapabilitiesResult();
            // Capabilities.Decode builds a brand-new instance, so the result shares nothing with
            // any earlier reply or with this proxy.
            _result._ret_ = KvmPort.Capabilities.Decode((LightJson.JsonObject)__ret__["_ret_"], agent);
            return _result;
        }

        /// <summary>
        /// Callback form using the default call control; it simply forwards to the three-argument
        /// overload with RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCapabilities (AsyncRpcResponse<KvmPort.GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getCapabilities(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Non-blocking form. RpcCall gets a local delegate that decodes the raw reply and then
        /// calls rsp, and the AsyncRequest that RpcCall returns is passed straight back to the
        /// caller.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCapabilities (AsyncRpcResponse<KvmPort.GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _args = null;

            // The delegate captures agent, rsp and fail, so the proxy and both handlers stay
            // reachable until the reply arrives.
            return this.RpcCall("getCapabilities", _args, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                // Decoding and the call to rsp share one try block. A malformed reply, a null rsp,
                // or an exception thrown inside rsp itself all end up in fail instead of escaping
                // into RpcCall.
                try {
                    KvmPort.GetCapabilitiesResult _ret_ = new KvmPort.GetCapabilitiesResult();
                    _ret_._ret_ = KvmPort.Capabilities.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                } catch (Exception ex) {
                    // fail is optional and is checked for null, while rsp is not. With fail null,
                    // an error caught here is not reported anywhere, and rsp is simply never
                    // reached.
                    if (null != fail) {
                        fail(ex);
                    }
                }
            }), fail, rpcCtrl);
        }

        /// <summary>
        /// Blocking read of the whole port configuration. Settings.Decode walks the name,
        /// resolution, EDID source, video flags, the four nested settings objects and the selected
        /// profile list in one pass.
        /// </summary>
        public KvmPort.GetSettingsResult getSettings()
        {
            LightJson.JsonObject _args = null;
            // The reply object is indexed by "_ret_" below, so the settings arrive nested one
            // level inside it, not at its top.
            LightJson.JsonObject __ret__ = RpcCall ("getSettings", _args);
            KvmPort.GetSettingsResult _result = new KvmPort.GetSettingsResult();
            _result._ret_ = KvmPort.Settings.Decode((LightJson.JsonObject)__ret__["_ret_"], agent);
            return _result;
        }

        /// <summary>
        /// Forwards to the three-argument overload with RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings (AsyncRpcResponse<KvmPort.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Non-blocking read of the settings. Decoding runs inside the success delegate, so the
        /// cost of decoding the nested objects is paid on whatever thread RpcCall uses to deliver
        /// the reply.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings (AsyncRpcResponse<KvmPort.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _args = null;

            return this.RpcCall("getSettings", _args, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                try {
                    KvmPort.GetSettingsResult _ret_ = new KvmPort.GetSettingsResult();
                    // Same decode as the blocking form, wrapped in a fresh GetSettingsResult for
                    // each reply.
                    _ret_._ret_ = KvmPort.Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(_ret_);
                } catch (Exception ex) {
                    // As in the other callback methods, a failed decode or an exception from rsp
                    // becomes a call to fail, and nothing is reported when fail is null.
                    if (null != fail) {
                        fail(ex);
                    }
                }
            }), fail, rpcCtrl);
        }

        /// <summary>
        /// Blocking write of a full Settings object under the argument name "settings". Every field
        /// is sent, so a Settings built with new and only partly filled carries its defaults: empty
        /// name, STANDARD source and profile numbers 0. Starting from the object returned by
        /// getSettings keeps the other values.
        /// </summary>
        public KvmPort.SetSettingsResult setSettings(KvmPort.Settings settings)
        {
            LightJson.JsonObject _args = new LightJson.JsonObject();
            // settings must not be null, since Encode is called on it directly. Nested members and
            // selectedProfiles must also be non-null, because Settings.Encode calls into each of
            // them.
            _args["settings"] = settings.Encode();
            LightJson.JsonObject __ret__ = RpcCall ("setSettings", _args);
            KvmPort.SetSettingsResult _result = new KvmPort.SetSettingsResult();
            // The reply's "_ret_" is a plain integer status. This method only copies it into
            // SetSettingsResult and leaves its meaning to the caller.
            _result._ret_ = (int)__ret__["_ret_"];
            return _result;
        }

        /// <summary>
        /// Forwards to the four-argument overload with RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings (KvmPort.Settings settings, AsyncRpcResponse<KvmPort.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Non-blocking write. The reply handler turns "_ret_" into an int status for rsp, and as
        /// elsewhere, errors in that step or in rsp are sent to fail when one is given.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings (KvmPort.Settings settings, AsyncRpcResponse<KvmPort.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _args = new LightJson.JsonObject();
            try {
                _args["settings"] = settings.Encode();
            } catch (Exception ex) {
                if (null != fail) {
                    fail(ex);
                }
                return null;
            }

            // The settings object is encoded before this point, on the calling thread; only the
            // reply handling is deferred.
            return this.RpcCall("setSettings", _args, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                try {
                    KvmPort.SetSettingsResult _ret_ = new KvmPort.SetSettingsResult();
                    _ret_._ret_ = (int)_result["_ret_"];
                    rsp(_ret_);
                } catch (Exception ex) {
                    if (null != fail) {
                        fail(ex);
                    }
                }
            }), fail, rpcCtrl);
        }

        /// <summary>
        /// GroupInfo has no Decode method of its own, unlike Capabilities and Settings. The reply
        /// is decoded by ValueObjectCodec.DecodeAs against GroupInfo.typeInfo.
        /// </summary>
        public KvmPort.GetGroupInfoResult getGroupInfo()
        {
            LightJson.JsonObject _args = null;
            LightJson.JsonObject __ret__ = RpcCall ("getGroupInfo", _args);
            KvmPort.GetGroupInfoResult _result = new KvmPort.GetGroupInfoResult();
            // The cast also accepts a MultiMonitorGroupInfo, since that class derives from
            // GroupInfo, so a caller can test the result with "is" before reading its primary flag
            // or window position.
            _result._ret_ = (KvmPort.GroupInfo)Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.DecodeAs((LightJson.JsonObject)__ret__["_ret_"], agent, KvmPort.GroupInfo.typeInfo);
            return _result;
        }

        /// <summary>
        /// Forwards to the three-argument overload with RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getGroupInfo (AsyncRpcResponse<KvmPort.GetGroupInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getGroupInfo(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Non-blocking group read, using the same ValueObjectCodec route as the blocking form
        /// inside the guarded success delegate.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getGroupInfo (AsyncRpcResponse<KvmPort.GetGroupInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _args = null;

            return this.RpcCall("getGroupInfo", _args, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                try {
                    KvmPort.GetGroupInfoResult _ret_ = new KvmPort.GetGroupInfoResult();
                    _ret_._ret_ = (KvmPort.GroupInfo)Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.DecodeAs((LightJson.JsonObject)_result["_ret_"], agent, KvmPort.GroupInfo.typeInfo);
                    rsp(_ret_);
                } catch (Exception ex) {
                    if (null != fail) {
                        fail(ex);
                    }
                }
            }), fail, rpcCtrl);
        }

        /// <summary>
        /// Blocking read of the descriptive strings for the adapter on the port, decoded through
        /// ValueObjectCodec.DecodeAs with CimInfo.typeInfo, the same route as getGroupInfo.
        /// </summary>
        public KvmPort.GetCimInfoResult getCimInfo()
        {
            LightJson.JsonObject _args = null;
            LightJson.JsonObject __ret__ = RpcCall ("getCimInfo", _args);
            KvmPort.GetCimInfoResult _result = new KvmPort.GetCimInfoResult();
            _result._ret_ = (KvmPort.CimInfo)Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.DecodeAs((LightJson.JsonObject)__ret__["_ret_"], agent, KvmPort.CimInfo.typeInfo);
            return _result;
        }

        /// <summary>
        /// Forwards to the three-argument overload with RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCimInfo (AsyncRpcResponse<KvmPort.GetCimInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getCimInfo(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Non-blocking adapter read. A decode failure, a null rsp, or an exception thrown by rsp
        /// goes to fail if it is set.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCimInfo (AsyncRpcResponse<KvmPort.GetCimInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject _args = null;

            return this.RpcCall("getCimInfo", _args, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(delegate (LightJson.JsonObject _result) {
                try {
                    KvmPort.GetCimInfoResult _ret_ = new KvmPort.GetCimInfoResult();
                    _ret_._ret_ = (KvmPort.CimInfo)Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.DecodeAs((LightJson.JsonObject)_result["_ret_"], agent, KvmPort.CimInfo.typeInfo);
                    rsp(_ret_);
                } catch (Exception ex) {
                    if (null != fail) {
                        fail(ex);
                    }
                }
            }), fail, rpcCtrl);
        }

        /// <summary>
        /// The type info for this interface.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo ("radm.KvmPort:1.0.0", AccessPort.typeInfo);
#region Type definitions for KvmPort
        /// <summary>
        /// Collection of capabilities.
        /// </summary>
        public class Capabilities : System.ICloneable
        {
            /// <summary>
            /// PortType.
            /// <br>
            /// Types of Access Port.
            /// </summary>
            public KvmPort.PortType type = KvmPort.PortType.KVM;
            /// <summary>
            /// Boolean value to indicate whether this port support absolute mouse.
            /// </summary>
            public bool absoluteMouse = false;
            /// <summary>
            /// Boolean value to indicate whether this port support virtual media.
            /// </summary>
            public bool virtualMedia = false;
            /// <summary>
            /// Boolean value to indicate whether this port is able to report its USB settings.
            /// </summary>
            public bool usbSettings = false;
            /// <summary>
            /// Boolean value to indicate whether this port is able to switch between USB profiles.
            /// </summary>
            public bool usbProfiles = false;
            /// <summary>
            /// Boolean value to indicate whether this port is able to report digital video settings
            /// </summary>
            public bool digitalVideo = false;
            /// <summary>
            /// Boolean value to indicate whether this port supports DDC.
            /// </summary>
            public bool ddc = false;
            /// <summary>
            /// Boolean value to indicate whether this port is able to report its audio settings.
            /// </summary>
            public bool audio = false;
            /// <summary>
            /// Boolean value to indicate whether this port is able to report smart card settings.
            /// </summary>
            public bool smartCard = false;
            /// <summary>
            /// Boolean value to indicate whether this port is able to report DVI compatibility settings.
            /// </summary>
            public bool dviCompatMode = false;
            /// <summary>
            /// Boolean value to indicate whether this port is able to report CIM settings.
            /// </summary>
            public bool cim = false;
            /// <summary>
            /// Boolean value to indicate if this port is blade port.
            /// </summary>
            public bool blade = false;

            /// <summary>
            /// A new instance has every flag false and type KVM, which are also the starting values
            /// of both snapshots in CapabilitiesChangedEvent.
            /// </summary>
            public Capabilities ()
            {
            }

            /// <summary>
            /// All twelve members are value types (an enum and eleven bools), so this copy is fully
            /// independent; setting clone.audio leaves this.audio as it was.
            /// </summary>
            public object Clone() {
                Capabilities clone = new Capabilities();
                clone.type = this.type;
                clone.absoluteMouse = this.absoluteMouse;
                clone.virtualMedia = this.virtualMedia;
                clone.usbSettings = this.usbSettings;
                clone.usbProfiles = this.usbProfiles;
                clone.digitalVideo = this.digitalVideo;
                clone.ddc = this.ddc;
                clone.audio = this.audio;
                clone.smartCard = this.smartCard;
                clone.dviCompatMode = this.dviCompatMode;
                clone.cim = this.cim;
                clone.blade = this.blade;
                return clone;
            }

            /// <summary>
            /// Writes the twelve members under keys equal to their field names, which are the same
            /// keys Decode reads back, so Encode followed by Decode gives an equal object.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                // LightJson numbers come from double, so the enum is written as its numeric value;
                // for example BLADEPORT goes out as the JSON number 1 and BLADECHASSIS as 2.
                json["type"] = (double)this.type;
                json["absoluteMouse"] = this.absoluteMouse;
                json["virtualMedia"] = this.virtualMedia;
                json["usbSettings"] = this.usbSettings;
                json["usbProfiles"] = this.usbProfiles;
                json["digitalVideo"] = this.digitalVideo;
                json["ddc"] = this.ddc;
                json["audio"] = this.audio;
                json["smartCard"] = this.smartCard;
                json["dviCompatMode"] = this.dviCompatMode;
                json["cim"] = this.cim;
                json["blade"] = this.blade;
                return json;
            }
            
            /// <summary>
            /// Reverse of Encode. A new object is filled key by key, with the bools cast straight
            /// from the JSON values.
            /// </summary>
            public static KvmPort.Capabilities Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                KvmPort.Capabilities obj = new KvmPort.Capabilities();
                // The number goes through int to PortType with no range check. C# accepts any int
                // there, so a reply value of 7 gives a PortType that matches no named member, and
                // code that switches on type needs a default branch.
                obj.type = (KvmPort.PortType)(int)json["type"];
                obj.absoluteMouse = (bool)json["absoluteMouse"];
                obj.virtualMedia = (bool)json["virtualMedia"];
                obj.usbSettings = (bool)json["usbSettings"];
                obj.usbProfiles = (bool)json["usbProfiles"];
                obj.digitalVideo = (bool)json["digitalVideo"];
                obj.ddc = (bool)json["ddc"];
                obj.audio = (bool)json["audio"];
                obj.smartCard = (bool)json["smartCard"];
                obj.dviCompatMode = (bool)json["dviCompatMode"];
                obj.cim = (bool)json["cim"];
                obj.blade = (bool)json["blade"];
                return obj;
            }
        }
        /// <summary>
        /// USB settings.
        /// </summary>
        public class UsbSettings : System.ICloneable
        {
            /// <summary>
            /// The active USB profile.
            /// </summary>
            public UsbProfileSettings profile = new UsbProfileSettings();
            /// <summary>
            /// Override vendor
            /// <br>
            /// 
            /// <b>If TRUE the VendorName and ProductName of the connected CIM gets overridden.</b>
            /// </summary>
            public bool overrideVendor = false;
            /// <summary>
            /// Define the TRUE if the device is detected as an audio device
            /// </summary>
            public bool usbAudio = false;

            /// <summary>
            /// profile starts as a fresh UsbProfileSettings, so a new instance never has a null
            /// profile and Encode can run on it at once.
            /// </summary>
            public UsbSettings ()
            {
            }

            /// <summary>
            /// profile is copied by reference, so the clone and the original share one
            /// UsbProfileSettings. Only the two bool flags are independent copies.
            /// </summary>
            public object Clone() {
                UsbSettings clone = new UsbSettings();
                clone.profile = this.profile;
                clone.overrideVendor = this.overrideVendor;
                clone.usbAudio = this.usbAudio;
                return clone;
            }

            /// <summary>
            /// The profile becomes a nested JSON object under "profile", produced by its own
            /// Encode, next to the two flags at the same level.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["profile"] = this.profile.Encode();
                json["overrideVendor"] = this.overrideVendor;
                json["usbAudio"] = this.usbAudio;
                return json;
            }
            
            /// <summary>
            /// Hands the nested "profile" object, and the agent, to UsbProfileSettings.Decode, then
            /// reads the two flags directly.
            /// </summary>
            public static KvmPort.UsbSettings Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                KvmPort.UsbSettings obj = new KvmPort.UsbSettings();
                obj.profile = UsbProfileSettings.Decode((JsonObject)json["profile"], agent);
                obj.overrideVendor = (bool)json["overrideVendor"];
                obj.usbAudio = (bool)json["usbAudio"];
                return obj;
            }
        }
        /// <summary>
        /// Group Information.
        /// </summary>
        public class GroupInfo : Com.Jalsarix.XerusKvm.JsonRpc.ValueObject
        {
            /// <summary>
            /// Group ID
            /// <br>
            /// 
            /// <b>May be empty if no group membership exists.</b>
            /// </summary>
            public string groupId = "";
            /// <summary>
            /// Position in group
            /// <br>
            /// 
            /// <b>May not accurate if groupId is empty.</b>
            /// </summary>
            public int positionInGroup = 0;

            /// <summary>
            /// The type info for this service.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort.GroupInfo:1.0.0", Com.Jalsarix.XerusKvm.JsonRpc.ValueObject.typeInfo);

            /// <summary>
            /// Defaults are an empty groupId, which the field notes treat as no group membership,
            /// and position 0. Both fields are filled by ValueObjectCodec, since the class has no
            /// decoder of its own.
            /// </summary>
            public GroupInfo ()
            {
            }
        }
        /// <summary>
        /// Multi monitor group Information.
        /// </summary>
        public class MultiMonitorGroupInfo : KvmPort.GroupInfo
        {
            /// <summary>
            /// True if this the primary video for this group.
            /// <br>
            /// 
            /// <b>Also determines which port's mouse is in use.</b>
            /// </summary>
            public bool isPrimary = false;
            /// <summary>
            /// Horizontal position info for dual-view video window
            /// <br>
            /// 
            /// <b>May not accurate if groupId is empty.</b>
            /// </summary>
            public int horizontalPosition = 0;
            /// <summary>
            /// Vertical position info for dual-view video window
            /// <br>
            /// 
            /// <b>May not accurate if groupId is empty.</b>
            /// </summary>
            public int verticalPosition = 0;

            /// <summary>
            /// The type info for this service.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort.MultiMonitorGroupInfo:1.0.0", KvmPort.GroupInfo.typeInfo);

            /// <summary>
            /// Adds the primary flag and the window position to GroupInfo. Its type info names
            /// GroupInfo.typeInfo as parent, so the type chain runs MultiMonitorGroupInfo, then
            /// GroupInfo, then ValueObject.
            /// </summary>
            public MultiMonitorGroupInfo ()
            {
            }
        }
        /// <summary>
        /// CIM Information.
        /// </summary>
        public class CimInfo : Com.Jalsarix.XerusKvm.JsonRpc.ValueObject
        {
            /// <summary>
            /// Name of CIM
            /// <br>
            /// 
            /// <b>May be empty if no CIM exists on the port.</b>
            /// </summary>
            public string cimName = "";
            /// <summary>
            /// Serial number of CIM
            /// <br>
            /// 
            /// <b>May be empty if no CIM exists on the port.</b>
            /// </summary>
            public string serialNumber = "";
            /// <summary>
            /// Type of CIM
            /// <br>
            /// 
            /// <b>May be empty if no CIM exists on the port.</b>
            /// </summary>
            public string cimType = "";
            /// <summary>
            /// Firmware version of CIM
            /// <br>
            /// 
            /// <b>May be empty if no CIM exists on the port.</b>
            /// </summary>
            public string fwVersion = "";
            /// <summary>
            /// Hardware version of CIM
            /// <br>
            /// 
            /// <b>May be empty if no CIM exists on the port.</b>
            /// </summary>
            public string hwVersion = "";

            /// <summary>
            /// The type info for this service.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort.CimInfo:1.0.0", Com.Jalsarix.XerusKvm.JsonRpc.ValueObject.typeInfo);

            /// <summary>
            /// All five strings start empty, the value the field notes give for a port without an
            /// adapter. Like GroupInfo, this class is filled by ValueObjectCodec.
            /// </summary>
            public CimInfo ()
            {
            }
        }
        /// <summary>
        /// Intelligent Mouse Settings.
        /// </summary>
        public class IntelligentMouseSettings : System.ICloneable
        {
            /// <summary>
            /// EN: Manual Synchronization.
            /// <br>
            /// 
            /// <b>EN: TRUE to enable manual mouse synchronization.</br>
            /// <br>
            /// FALSE to enable automatic mouse synchronization.</b>
            /// </summary>
            public bool manualSync = false;
            /// <summary>
            /// Manual mode's mouse acceleration value
            /// <br>
            /// 
            /// <b>kvm.INTELLIGENT_MOUSE_ACCELERATION_BASE is base mouse accleration value,</br>
            /// <br>
            /// valid acceleration values are specified as a positive value in the</br>
            /// <br>
            /// kvm.INTELLIGENT_MOUSE_ACCELERATION_RANGE interval around the base value.</b>
            /// </summary>
            public float manualAcceleration = 0.0f;
            /// <summary>
            /// Manual mode THRESHOLD value
            /// <br>
            /// 
            /// <b>Valid threshold values start from the base threshold given by</br>
            /// <br>
            /// kvm.INTELLIGENT_MOUSE_THRESHOLD_BASE and can assume values from the</br>
            /// <br>
            /// base threshold to the base threshold + range (which is also provided</br>
            /// <br>
            /// by the kvm.INTELLIGENT_MOUSE_THRESHOLD_RANGE property).</b>
            /// </summary>
            public int manualThreshold = 0;
            /// <summary>
            /// Mouse speed adjustment accumulation period
            /// <br>
            /// 
            /// <b>Mouse speed adjustment affects the amount of movement the host mouse</br>
            /// <br>
            /// cursor makes for a given movement of the Active KVM Port mouse. It</b>
            /// </summary>
            public int accumulationPeriod = 0;

            /// <summary>
            /// New settings have automatic sync (manualSync false) and zero for acceleration,
            /// threshold and accumulation period.
            /// </summary>
            public IntelligentMouseSettings ()
            {
            }

            /// <summary>
            /// All four members are value types, so the copy shares no state with the original.
            /// </summary>
            public object Clone() {
                IntelligentMouseSettings clone = new IntelligentMouseSettings();
                clone.manualSync = this.manualSync;
                clone.manualAcceleration = this.manualAcceleration;
                clone.manualThreshold = this.manualThreshold;
                clone.accumulationPeriod = this.accumulationPeriod;
                return clone;
            }

            /// <summary>
            /// The float and the two ints are widened to double for JSON. Int to double is exact
            /// for every int value, and float to double is exact as well.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["manualSync"] = this.manualSync;
                json["manualAcceleration"] = (double)this.manualAcceleration;
                json["manualThreshold"] = (double)this.manualThreshold;
                json["accumulationPeriod"] = (double)this.accumulationPeriod;
                return json;
            }
            
            /// <summary>
            /// Reads the four keys back. manualAcceleration is narrowed from the JSON number to
            /// float, so a number sent with more precision than float holds comes back rounded; 0.1
            /// returns as the float closest to 0.1.
            /// </summary>
            public static KvmPort.IntelligentMouseSettings Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                KvmPort.IntelligentMouseSettings obj = new KvmPort.IntelligentMouseSettings();
                obj.manualSync = (bool)json["manualSync"];
                obj.manualAcceleration = (float)json["manualAcceleration"];
                // The JSON number is converted through LightJson's int cast; any conversion of a
                // fractional value is left to LightJson.
                obj.manualThreshold = (int)json["manualThreshold"];
                obj.accumulationPeriod = (int)json["accumulationPeriod"];
                return obj;
            }
        }
        /// <summary>
        /// Digital port settings.
        /// </summary>
        public class DigitalPortSettings : System.ICloneable
        {
            /// <summary>
            /// Specifies how often the remote KVM Client checks for local EDID changes.
            /// <br>
            /// 
            /// <b>Set to kvm.DIGITAL_PORT_EDID_CYCLE_TIME_ALWAYS for on-demand checking</br>
            /// <br>
            /// as often as possible.</b>
            /// </summary>
            public int edidCycleTime = 0;
            /// <summary>
            /// VGA Mode for DVI
            /// <br>
            /// 
            /// <b>If used, the VGA signal must be sent to the DVI connector.</b>
            /// </summary>
            public bool vgaMode = false;
            /// <summary>
            /// Value representing the gain boost in dB
            /// <br>
            /// 
            /// <b>The valid range is specified by kvm.DIGITAL_PORT_VGA_GAIN_BOOST_MIN</br>
            /// <br>
            /// and kvm.DIGITAL_PORT_VGA_GAIN_BOOST_MAX.</b>
            /// </summary>
            public int vgaGainBoost = 0;
            /// <summary>
            /// Turn on / off audio compensation.
            /// <br>
            /// 
            /// <b>If on, the audio signal is stretched about 0.01% by up or down sampling the data). </br>
            /// <br>
            /// This can fix some playback problems on the target.</b>
            /// </summary>
            public bool audioCompensation = false;

            /// <summary>
            /// Defaults are cycle time 0, VGA mode off, gain boost 0 and audio compensation off.
            /// </summary>
            public DigitalPortSettings ()
            {
            }

            /// <summary>
            /// All four members are value types, so the clone is independent of the original.
            /// </summary>
            public object Clone() {
                DigitalPortSettings clone = new DigitalPortSettings();
                clone.edidCycleTime = this.edidCycleTime;
                clone.vgaMode = this.vgaMode;
                clone.vgaGainBoost = this.vgaGainBoost;
                clone.audioCompensation = this.audioCompensation;
                return clone;
            }

            /// <summary>
            /// The two ints go out as JSON numbers and the two flags as JSON booleans, under keys
            /// that match the field names.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["edidCycleTime"] = (double)this.edidCycleTime;
                json["vgaMode"] = this.vgaMode;
                json["vgaGainBoost"] = (double)this.vgaGainBoost;
                json["audioCompensation"] = this.audioCompensation;
                return json;
            }
            
            /// <summary>
            /// Mirror of Encode, reading the same four keys into a new object.
            /// </summary>
            public static KvmPort.DigitalPortSettings Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                KvmPort.DigitalPortSettings obj = new KvmPort.DigitalPortSettings();
                obj.edidCycleTime = (int)json["edidCycleTime"];
                obj.vgaMode = (bool)json["vgaMode"];
                obj.vgaGainBoost = (int)json["vgaGainBoost"];
                obj.audioCompensation = (bool)json["audioCompensation"];
                return obj;
            }
        }
        /// <summary>
        /// CIM port settings.
        /// </summary>
        public class CimPortSettings : System.ICloneable
        {
            /// <summary>
            /// DOSResolution Compensation
            /// <br>
            /// 
            /// <b>true: Enables special support for non-standard DOS resolutions (720x400).</b>
            /// </summary>
            public bool dosResolutionCompensation = false;
            /// <summary>
            /// Offset Compensation
            /// <br>
            /// 
            /// <b>true: Enables offset compensation in KVM.</b>
            /// </summary>
            public bool offsetCompensation = false;
            /// <summary>
            /// Defines the method used to resolve conflict between port names and CIM names
            /// <br>
            /// 
            /// <b>CSTI-8411 The podule compensation was added, and allows</br>
            /// <br>
            /// the device/CIM to be named after the podule</b>
            /// </summary>
            public KvmPort.CimNamingMode namingMode = KvmPort.CimNamingMode.CIM_TO_PORT;

            /// <summary>
            /// namingMode defaults to CIM_TO_PORT, the enum's zero value, so a fresh object and
            /// default(CimNamingMode) agree.
            /// </summary>
            public CimPortSettings ()
            {
            }

            /// <summary>
            /// Two bools and an enum, all value types, so the copy is complete and independent.
            /// </summary>
            public object Clone() {
                CimPortSettings clone = new CimPortSettings();
                clone.dosResolutionCompensation = this.dosResolutionCompensation;
                clone.offsetCompensation = this.offsetCompensation;
                clone.namingMode = this.namingMode;
                return clone;
            }

            /// <summary>
            /// namingMode is written as its number; for example PORT_TO_CIM_ONCE goes out as 1 and
            /// PORT_TO_CIM_ALWAYS as 2.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["dosResolutionCompensation"] = this.dosResolutionCompensation;
                json["offsetCompensation"] = this.offsetCompensation;
                json["namingMode"] = (double)this.namingMode;
                return json;
            }
            
            public static KvmPort.CimPortSettings Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                KvmPort.CimPortSettings obj = new KvmPort.CimPortSettings();
                obj.dosResolutionCompensation = (bool)json["dosResolutionCompensation"];
                obj.offsetCompensation = (bool)json["offsetCompensation"];
                // As with PortType, the int is cast to CimNamingMode without a range check, so a
                // value outside 0 to 2 is kept as an unnamed enum value.
                obj.namingMode = (KvmPort.CimNamingMode)(int)json["namingMode"];
                return obj;
            }
        }
        /// <summary>
        /// Collection of settings.
        /// </summary>
        public class Settings : System.ICloneable
        {
            /// <summary>
            /// Name.
            /// <br>
            /// 
            /// <b>Name of the port.</b>
            /// </summary>
            public string name = "";
            /// <summary>
            /// Resolution that is requested from the Target when connected to an analog device
            /// </summary>
            public VideoResolution preferredResolution = new VideoResolution();
            /// <summary>
            /// Source of the preferred Resolution.
            /// <br>
            /// 
            /// <b>STANDARD uses the standard DDC E-EDID resolution.</br>
            /// <br>
            /// CUSTOM uses a custom DDC E-EDID resolution stored on the device.</br>
            /// <br>
            /// LOCAL uses the local E-EDID resolution on the Target.</b>
            /// </summary>
            public KvmPort.EdidSource preferredResolutionSource = KvmPort.EdidSource.STANDARD;
            /// <summary>
            /// DVI compatibility for Dell servers (true / false).
            /// <br>
            /// 
            /// <b>true: This enhanced compatibility is used when the server has hardware problems </br>
            /// <br>
            /// with the DVI signal. This is named "Dell" compatibility.</br>
            /// <br>
            /// false (default): Normal DVI signal is used to get a higher "top" resolution, which might</br>
            /// <br>
            /// have compatibility problems.</b>
            /// </summary>
            public bool dviCompatMode = false;
            /// <summary>
            /// Enable / Disable portrait compensation
            /// <br>
            /// 
            /// <b>true:  The portrait compensation is turned on to overcome issues</br>
            /// <br>
            /// with servers whose pixel clocks have jitter bigger than 34 ps (picoseconds).</br>
            /// <br>
            /// false: Portrait compensation is turned off.</b>
            /// </summary>
            public bool videoPortrait = false;
            /// <summary>
            /// Enable video throttling 
            /// <br>
            /// 
            /// <b>true: Max video processing rate is throttled to 11 fps (Frames per second)</br>
            /// <br>
            /// false default: Max video processing rate is 32 fps. The XC might be limited by </br>
            /// <br>
            /// network bandwidth or latency so this setting is not required, but if it is used in these</br>
            /// <br>
            /// cases the average frame rate might drop.</b>
            /// </summary>
            public bool videoThrottle = false;
            /// <summary>
            /// Digital port settings.
            /// </summary>
            public KvmPort.DigitalPortSettings digital = new KvmPort.DigitalPortSettings();
            /// <summary>
            /// CIM port settings.
            /// </summary>
            public KvmPort.CimPortSettings cim = new KvmPort.CimPortSettings();
            /// <summary>
            /// Intelligent Mouse Settings.
            /// </summary>
            public KvmPort.IntelligentMouseSettings mouse = new KvmPort.IntelligentMouseSettings();
            /// <summary>
            /// USB settings.
            /// </summary>
            public KvmPort.UsbSettings usb = new KvmPort.UsbSettings();
            /// <summary>
            /// List of selected USB profiles
            /// </summary>
            public System.Collections.Generic.IEnumerable<int> selectedProfiles = new System.Collections.Generic.List<int>();
            /// <summary>
            /// Active USB Profile
            /// <br>
            /// 
            /// <b>The active profile is stored in the profile key, effectively this</br>
            /// <br>
            /// is a reference for the actual profile.</b>
            /// </summary>
            public int activeProfile = 0;
            /// <summary>
            /// Preferred USB Profile
            /// <br>
            /// 
            /// <b>This profile will be activated when there is no active profile.</br>
            /// <br>
            /// If it is not set, the KVM Client will provide a selector dialog.</br>
            /// <br>
            /// The preferred profile is stored in the profile key, effectively this</br>
            /// <br>
            /// is a reference for the actual profile.</b>
            /// </summary>
            public int preferredProfile = 0;

            /// <summary>
            /// Every nested object and the profile list are created here, so Encode works on a
            /// fresh Settings. Scalar defaults are an empty name, STANDARD source, all video flags
            /// off and profile numbers 0.
            /// </summary>
            public Settings ()
            {
            }

            /// <summary>
            /// Shallow copy. Scalars and the enum are copied by value, but every nested object and
            /// the profile list are shared with the original.
            /// </summary>
            public object Clone() {
                Settings clone = new Settings();
                clone.name = this.name;
                // Reference copy, so clone.preferredResolution is the same VideoResolution object
                // as this.preferredResolution.
                clone.preferredResolution = this.preferredResolution;
                clone.preferredResolutionSource = this.preferredResolutionSource;
                clone.dviCompatMode = this.dviCompatMode;
                clone.videoPortrait = this.videoPortrait;
                clone.videoThrottle = this.videoThrottle;
                // digital, cim, mouse and usb are shared in the same way; setting
                // clone.mouse.manualSync to true also changes this.mouse.manualSync. Calling Clone
                // on each nested object keeps them apart.
                clone.digital = this.digital;
                clone.cim = this.cim;
                clone.mouse = this.mouse;
                clone.usb = this.usb;
                // selectedProfiles is shared too. When it holds the List made by the constructor
                // or by Decode, adding to that list through one object is visible through the
                // other.
                clone.selectedProfiles = this.selectedProfiles;
                clone.activeProfile = this.activeProfile;
                clone.preferredProfile = this.preferredProfile;
                return clone;
            }

            /// <summary>
            /// Builds the object that setSettings sends. Nested members go through their own Encode
            /// methods, so a null nested member or a null selectedProfiles throws here before any
            /// call is made.
            /// </summary>
            public JsonObject Encode() {
                JsonObject json = new JsonObject();
                json["name"] = this.name;
                // VideoResolution supplies its own nested JSON object, placed under
                // "preferredResolution".
                json["preferredResolution"] = this.preferredResolution.Encode();
                // The EDID source is sent as its number: STANDARD 0, CUSTOM 1, LOCAL 2.
                json["preferredResolutionSource"] = (double)this.preferredResolutionSource;
                json["dviCompatMode"] = this.dviCompatMode;
                json["videoPortrait"] = this.videoPortrait;
                json["videoThrottle"] = this.videoThrottle;
                json["digital"] = this.digital.Encode();
                json["cim"] = this.cim.Encode();
                json["mouse"] = this.mouse.Encode();
                json["usb"] = this.usb.Encode();
                // The profile numbers are copied into a List, each converted to a JSON number
                // through double, and wrapped in a JsonArray; profiles {2, 5} become [2, 5], and
                // an empty list becomes []. Copying first lets any IEnumerable<int> be used, and a
                // lazy query is enumerated exactly once, here.
                json["selectedProfiles"] = new JsonArray(new System.Collections.Generic.List<int>(this.selectedProfiles).ConvertAll<JsonValue>(delegate (int _value) { return (double)_value; }).ToArray());
                json["activeProfile"] = (double)this.activeProfile;
                json["preferredProfile"] = (double)this.preferredProfile;
                return json;
            }
            
            /// <summary>
            /// Mirror of Encode, reading the same thirteen keys. Each nested object is passed to
            /// the matching type's Decode together with agent.
            /// </summary>
            public static KvmPort.Settings Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                KvmPort.Settings obj = new KvmPort.Settings();
                obj.name = (string)json["name"];
                obj.preferredResolution = VideoResolution.Decode((JsonObject)json["preferredResolution"], agent);
                // The EDID source number is cast to EdidSource without a range check, so an
                // unknown value is kept as an unnamed enum member.
                obj.preferredResolutionSource = (KvmPort.EdidSource)(int)json["preferredResolutionSource"];
                obj.dviCompatMode = (bool)json["dviCompatMode"];
                obj.videoPortrait = (bool)json["videoPortrait"];
                obj.videoThrottle = (bool)json["videoThrottle"];
                // The four nested decoders each return a new object, so a decoded Settings shares
                // nothing with the JSON or with earlier results.
                obj.digital = KvmPort.DigitalPortSettings.Decode((JsonObject)json["digital"], agent);
                obj.cim = KvmPort.CimPortSettings.Decode((JsonObject)json["cim"], agent);
                obj.mouse = KvmPort.IntelligentMouseSettings.Decode((JsonObject)json["mouse"], agent);
                obj.usb = KvmPort.UsbSettings.Decode((JsonObject)json["usb"], agent);
                // The JSON array is read element by element, each value cast to int, and the
                // result stored in a new List<int>. The field therefore holds a concrete list, and
                // later reads do not go back to the JSON.
                obj.selectedProfiles = new System.Collections.Generic.List<int>(((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)json["selectedProfiles"].AsJsonArray).Select<LightJson.JsonValue, int>(delegate (LightJson.JsonValue _value) { return (int)_value; }));
                obj.activeProfile = (int)json["activeProfile"];
                obj.preferredProfile = (int)json["preferredProfile"];
                return obj;
            }
        }
        /// <summary>
        /// Type of return value of the getCapabilities() method
        /// </summary>
        public class GetCapabilitiesResult
        {
            /// <summary>
            /// Set by both getCapabilities forms. An instance created any other way has _ret_ null
            /// until it is assigned.
            /// </summary>
            public KvmPort.Capabilities _ret_;
        }
        /// <summary>
        /// Type of return value of the getSettings() method
        /// </summary>
        public class GetSettingsResult
        {
            /// <summary>
            /// Set by both getSettings forms with a newly decoded Settings that is not shared with
            /// any other result.
            /// </summary>
            public KvmPort.Settings _ret_;
        }
        /// <summary>
        /// Type of return value of the setSettings() method
        /// </summary>
        public class SetSettingsResult
        {
            /// <summary>
            /// Setting result.
            /// </summary>
            public int _ret_;
        }
        /// <summary>
        /// Type of return value of the getGroupInfo() method
        /// </summary>
        public class GetGroupInfoResult
        {
            /// <summary>
            /// Declared as GroupInfo but may hold a MultiMonitorGroupInfo, since that class derives
            /// from it; test with "is" before reading isPrimary or the positions.
            /// </summary>
            public KvmPort.GroupInfo _ret_;
        }
        /// <summary>
        /// Type of return value of the getCimInfo() method
        /// </summary>
        public class GetCimInfoResult
        {
            /// <summary>
            /// Set by both getCimInfo forms with the value object decoded against CimInfo.typeInfo.
            /// </summary>
            public KvmPort.CimInfo _ret_;
        }
        /// <summary>
        /// Capabilities of this port changed.
        /// </summary>
        public class CapabilitiesChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            /// <summary>
            /// Old Capabilities
            /// </summary>
            public KvmPort.Capabilities oldCapabilities = new KvmPort.Capabilities();
            /// <summary>
            /// New Capabilities
            /// </summary>
            public KvmPort.Capabilities newCapabilities = new KvmPort.Capabilities();

            /// <summary>
            /// The type info for this service.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort.CapabilitiesChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

            /// <summary>
            /// Both snapshots start as default Capabilities (all flags false, type KVM), so neither
            /// is null before it is filled; comparing them field by field shows which capability
            /// changed.
            /// </summary>
            public CapabilitiesChangedEvent ()
            {
            }
        }
        /// <summary>
        /// Settings of this port changed.
        /// </summary>
        public class SettingsChangedEvent : UserEvent
        {
            /// <summary>
            /// Old Settings
            /// </summary>
            public KvmPort.Settings oldSettings = new KvmPort.Settings();
            /// <summary>
            /// New Settings
            /// </summary>
            public KvmPort.Settings newSettings = new KvmPort.Settings();

            /// <summary>
            /// The type info for this service.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort.SettingsChangedEvent:1.0.0", UserEvent.typeInfo);

            /// <summary>
            /// Unlike the capability and adapter events, this one derives from UserEvent. Both
            /// snapshots start as fresh Settings objects with all nested members present.
            /// </summary>
            public SettingsChangedEvent ()
            {
            }
        }
        /// <summary>
        /// Settings of this Group changed.
        /// </summary>
        public class GroupInfoChangedEvent : UserEvent
        {
            /// <summary>
            /// Old GroupInfo
            /// </summary>
            public KvmPort.GroupInfo oldGroupInfo = new KvmPort.GroupInfo();
            /// <summary>
            /// New GroupInfo
            /// </summary>
            public KvmPort.GroupInfo newGroupInfo = new KvmPort.GroupInfo();

            /// <summary>
            /// The type info for this service.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort.GroupInfoChangedEvent:1.0.0", UserEvent.typeInfo);

            /// <summary>
            /// Also derives from UserEvent. The two snapshots are typed GroupInfo, so either one
            /// can hold a MultiMonitorGroupInfo.
            /// </summary>
            public GroupInfoChangedEvent ()
            {
            }
        }
        /// <summary>
        /// CIM Information of this CIM changed.
        /// </summary>
        public class CimInfoChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            /// <summary>
            /// Old CimInfo
            /// </summary>
            public KvmPort.CimInfo oldCimInfo = new KvmPort.CimInfo();
            /// <summary>
            /// New CimInfo
            /// </summary>
            public KvmPort.CimInfo newCimInfo = new KvmPort.CimInfo();

            /// <summary>
            /// The type info for this service.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort.CimInfoChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

            /// <summary>
            /// Both snapshots start as CimInfo objects with five empty strings, the same values a
            /// port without an adapter is documented to report.
            /// </summary>
            public CimInfoChangedEvent ()
            {
            }
        }
        /// <summary>
        /// USB Profile Changed
        /// <br>
        /// 
        /// <b>Named as "ActiveUsbProfileChangedEvent due to compatibility requirements with</br>
        /// <br>
        /// the old XC JavaScript SDK</b>
        /// </summary>
        public class ActiveUsbProfileChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            /// <summary>
            /// Keep as profileName for XC JavaScript SDK compatibility
            /// </summary>
            public string profileName = "";
            /// <summary>
            /// Stored as a long, while Settings.activeProfile and preferredProfile are int.
            /// Comparing the two works through numeric promotion, but assigning this key to either
            /// int field needs an explicit cast.
            /// </summary>
            public long profileKey = 0;

            /// <summary>
            /// The type info for this service.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort.ActiveUsbProfileChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

            /// <summary>
            /// New events start with an empty profileName and profileKey 0.
            /// </summary>
            public ActiveUsbProfileChangedEvent ()
            {
            }
        }
        /// <summary>
        /// Defines the CIM Naming Mode
        /// <br>
        /// 
        /// <b>Defines the method used to resolve conflict between port names and CIM names</b>
        /// </summary>
        public enum CimNamingMode
        {
            /// <summary>
            /// The Port Name will always be the same as CIM Name (Default).  In other words, CIM to Port.
            /// </summary>
            CIM_TO_PORT = 0,
            /// <summary>
            /// Port Name is assigned a CIM Name only once (when the device identifies it's connected to a different port).
            /// </summary>
            PORT_TO_CIM_ONCE = 1,
            /// <summary>
            /// Port Name is always the same as CIM Name (when the device identifies it's connected to a different port).
            /// </summary>
            PORT_TO_CIM_ALWAYS = 2,
        }
        /// <summary>
        /// Origin of an Monitor Resolution EDID (Extended Display Identification Data).
        /// <br>
        /// 
        /// <b>The EDID is a standardized data structure that describes the attributes of</br>
        /// <br>
        /// an Monitor. </br>
        /// <br>
        /// 
        /// <b>In addition to "Standard" and "Custom" EDID values there are other settings such as Final EDID</br>
        /// <br>
        /// which are not directly read by the user and cannot be modified.  What is displayed is the one that</br>
        /// <br>
        /// will be Active.  There is an automatic priority and precedence established by the firmware and by the</br>
        /// <br>
        /// type of User (User, Active User, and Admin) that will take effect.  Individual users may display</br>
        /// <br>
        /// default values, but the Active User interface (in a multi-user scenario) will enforce a greater</br>
        /// <br>
        /// priority.</br>
        /// <br>
        /// If the Preferred Resolution source is "Local", the remote KVM Client will not update the resolution. Instead,</br>
        /// <br>
        /// the remote output will follow the default resolution of the target.</br>
        /// <br>
        /// 
        /// <b>A change to the Preferred Resolution will affect the resulting EDID only</br>
        /// <br>
        /// when the EDID Preferred Resolution is set to </br>
        /// <br>
        /// "Prefer Standard". </br>
        /// <br>
        /// 
        /// <b>To rectify the issue please set the "Preferred Resolution source"</br>
        /// <br>
        /// settings to "Prefer Standard" or "Prefer Custom", or "Local" and connect to the port again.</br>
        /// <br>
        /// EDID information is now directly applied to hardware after the attribute is modified.  Note</br>
        /// <br>
        /// that the dialog might be closed after the hardware accepts the new EDID data.</b>
        /// </summary>
        public enum EdidSource
        {
            /// <summary>
            /// Use the Standard EDID even when "Custom" values are available.
            /// </summary>
            STANDARD = 0,
            /// <summary>
            /// Use the Custom EDID values instead of the "Standard" EDID values.
            /// </summary>
            CUSTOM = 1,
            /// <summary>
            /// Use local monitor E-EDID data.
            /// </summary>
            LOCAL = 2,
        }
        /// <summary>
        /// Types of Access Port.
        /// </summary>
        public enum PortType
        {
            /// <summary>
            /// Physical KVM port.
            /// </summary>
            KVM = 0,
            /// <summary>
            /// Blade port.
            /// </summary>
            BLADEPORT = 1,
            /// <summary>
            /// Blade chassis port.
            /// <br>
            /// 
            /// <b>For chassis only port. This port does not support KVM session. </b>
            /// </summary>
            BLADECHASSIS = 2,
        }
#endregion
    }
}
