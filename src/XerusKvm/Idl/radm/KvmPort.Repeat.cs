/*
 * Client-side proxy for a remote KVM port reached over JSON-RPC, together with the value, settings
 * and event types it exchanges. Each remote method has three forms: a blocking call that sends
 * RpcCall and decodes the reply's "_ret_" member, and two asynchronous overloads that decode
 * inside a callback and hand any exception to the failure handler. The settings-style classes
 * convert to and from a JsonObject with one key per field, and nested objects delegate to their
 * own Encode and Decode. GroupInfo and CimInfo are decoded through ValueObjectCodec by type info
 * instead. The enums define the numeric codes carried in the JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;

using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    /// <summary>
    /// Proxy for one remote port object identified by rid. Every method here builds a parameter
    /// object, calls the inherited RpcCall and decodes the reply, and the class adds no fields of
    /// its own beyond what the base constructor receives.
    /// </summary>
    public class KvmPort : AccessPort
    {
        /// <summary>
        /// Public error code with value 20, exposed on the port's interface. The code in this class
        /// never compares any result against it.
        /// </summary>
        public const int ERR_USB_RECONFIG_NOT_ALLOWED_BUSY = 20;

        /// <summary>
        /// Versioned type identifier chained to AccessPort's type info, so the port type is a
        /// descendant of the access port type. The nested value and event types build their chains
        /// the same way.
        /// </summary>
        public static readonly TypeInfo typeInfo =
            new TypeInfo("radm.KvmPort:1.0.0", AccessPort.typeInfo);

        /// <summary>
        /// Takes an explicit type info so that StaticCast can keep the type info of the proxy it
        /// wraps instead of forcing KvmPort's own.
        /// </summary>
        public KvmPort(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        /// <summary>
        /// Normal constructor, which tags the proxy with KvmPort.typeInfo.
        /// </summary>
        public KvmPort(Agent agent, string rid) : this(agent, rid, typeInfo)
        {
        }

        /// <summary>
        /// Rewraps an existing proxy as a KvmPort using the same agent, rid and static type info,
        /// and returns null for a null proxy. It does not consult the type info to verify that the
        /// remote object really is a port, so a wrong rid only shows up as failures on later calls.
        /// </summary>
        public static KvmPort StaticCast(ObjectProxy proxy)
        {
            KvmPort result =
                ((proxy == null) ? null : new KvmPort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
            return result;
        }

        /// <summary>
        /// Feature flags the port reports through getCapabilities. Every field is a value type, so
        /// Clone yields a fully independent copy.
        /// </summary>
        public class Capabilities : ICloneable
        {
            public Capabilities()
            {
            }

            /// <summary>
            /// Defaults to KVM, which is enum ordinal 0, and each flag below defaults to false
            /// until Decode fills it from the reply.
            /// </summary>
            public PortType type = PortType.KVM;
            // Port supports absolute mouse mode (no mouse sync required)
            public bool absoluteMouse = false;
            // Port supports virtual media
            public bool virtualMedia = false;
            // Port supports USB policies
            public bool usbSettings = false;
            // Port supports USB profiles
            public bool usbProfiles = false;
            // Port supports resolution setting and readout
            public bool digitalVideo = false;
            // Port supports reading EDID via DDC
            public bool ddc = false;
            // Port supports audio streaming
            public bool audio = false;
            // Port supports smart card redirect
            public bool smartCard = false;
            // Port supports DVI compat mode
            public bool dviCompatMode = false;
            // Port supports pass-through CIM info
            public bool cim = false;
            // Port is a blade port
            public bool blade = false;

            /// <summary>
            /// Copies every field one by one. A field added to the class must also be added here,
            /// in Encode and in Decode, or it is silently dropped.
            /// </summary>
            public object Clone()
            {
                return new Capabilities
                {
                    type = type,
                    absoluteMouse = absoluteMouse,
                    virtualMedia = virtualMedia,
                    usbSettings = usbSettings,
                    usbProfiles = usbProfiles,
                    digitalVideo = digitalVideo,
                    ddc = ddc,
                    audio = audio,
                    smartCard = smartCard,
                    dviCompatMode = dviCompatMode,
                    cim = cim,
                    blade = blade
                };
            }

            /// <summary>
            /// Writes one JSON key per field, with names spelled exactly as the fields. Decode
            /// reads the same keys, so any rename must be made on both sides.
            /// </summary>
            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();

                // The enum goes through int and then double because JSON numbers are doubles.
                // BLADEPORT travels as 1.0, and Decode reverses the path with an int cast and then
                // an enum cast.
                json["type"] = (double)(int)type;
                json["absoluteMouse"] = absoluteMouse;
                json["virtualMedia"] = virtualMedia;
                json["usbSettings"] = usbSettings;
                json["usbProfiles"] = usbProfiles;
                json["digitalVideo"] = digitalVideo;
                json["ddc"] = ddc;
                json["audio"] = audio;
                json["smartCard"] = smartCard;
                json["dviCompatMode"] = dviCompatMode;
                json["cim"] = cim;
                json["blade"] = blade;

                return json;
            }

            public static Capabilities Decode(JsonObject json, Agent agent)
            {
                // Reads every key without fallbacks. The enum cast does not range-check, so a
                // number such as 5 becomes an undefined PortType value rather than an error.
                return new Capabilities
                {
                    type = (PortType)(int)json["type"],
                    absoluteMouse = (bool)json["absoluteMouse"],
                    virtualMedia = (bool)json["virtualMedia"],
                    usbSettings = (bool)json["usbSettings"],
                    usbProfiles = (bool)json["usbProfiles"],
                    digitalVideo = (bool)json["digitalVideo"],
                    ddc = (bool)json["ddc"],
                    audio = (bool)json["audio"],
                    smartCard = (bool)json["smartCard"],
                    dviCompatMode = (bool)json["dviCompatMode"],
                    cim = (bool)json["cim"],
                    blade = (bool)json["blade"]
                };
            }
        }
        /// <summary>
        /// USB configuration of the port, nested inside Settings.usb.
        /// </summary>
        public class UsbSettings : ICloneable
        {
            public UsbSettings()
            {
            }

            /// <summary>
            /// Starts as a fresh profile object, so Encode can call profile.Encode without a null
            /// check as long as nobody assigns null.
            /// </summary>
            public UsbProfileSettings profile = new UsbProfileSettings();
            public bool overrideVendor = false;
            public bool usbAudio = false;

            /// <summary>
            /// Copies the booleans, but the profile reference is shared with the source. A change
            /// to clone.profile's contents is therefore visible in the original.
            /// </summary>
            public object Clone()
            {
                return new UsbSettings
                {
                    profile = profile,
                    overrideVendor = overrideVendor,
                    usbAudio = usbAudio
                };
            }

            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();

                // Nests the profile's own JSON object under "profile" instead of flattening its
                // fields.
                json["profile"] = profile.Encode();
                json["overrideVendor"] = overrideVendor;
                json["usbAudio"] = usbAudio;

                return json;
            }

            public static UsbSettings Decode(JsonObject json, Agent agent)
            {
                // The "profile" member is cast to JsonObject before being handed to
                // UsbProfileSettings.Decode together with the agent, so the reply must carry an
                // object there.
                return new UsbSettings
                {
                    profile = UsbProfileSettings.Decode((JsonObject)json["profile"], agent),
                    overrideVendor = (bool)json["overrideVendor"],
                    usbAudio = (bool)json["usbAudio"]
                };
            }
        }

        /// <summary>
        /// Value object with no Encode or Decode of its own. getGroupInfo decodes it through
        /// ValueObjectCodec using this type info.
        /// </summary>
        public class GroupInfo : ValueObject
        {
            public static readonly TypeInfo typeInfo =
                new TypeInfo("radm.KvmPort.GroupInfo:1.0.0", ValueObject.typeInfo);

            /// <summary>
            /// Empty string and position 0 are the defaults for an instance built locally, for
            /// example the default fields of GroupInfoChangedEvent.
            /// </summary>
            public string groupId = "";
            public int positionInGroup = 0;
        }

        /// <summary>
        /// Grouping information specialised for multi-monitor setups, adding a primary flag and a
        /// grid position to the base group id and position.
        /// </summary>
        public class MultiMonitorGroupInfo : GroupInfo
        {
            /// <summary>
            /// Declared with new because it hides GroupInfo.typeInfo. Code must name
            /// MultiMonitorGroupInfo.typeInfo explicitly to get this one, and its parent link
            /// points back to GroupInfo's type info.
            /// </summary>
            public static readonly new TypeInfo typeInfo =
                new TypeInfo("radm.KvmPort.MultiMonitorGroupInfo:1.0.0", GroupInfo.typeInfo);

            // true if primary monitor
            public bool isPrimary = false;
            // position of port in group - horizontal
            public int horizontalPosition = 0;
            // position of port in group - vertical
            public int verticalPosition = 0;
        }

        /// <summary>
        /// Value object describing the computer interface module attached to the port. Like
        /// GroupInfo, it is decoded only through ValueObjectCodec.
        /// </summary>
        public class CimInfo : ValueObject
        {
            public static readonly TypeInfo typeInfo =
                new TypeInfo("radm.KvmPort.CimInfo:1.0.0", ValueObject.typeInfo);

            /// <summary>
            /// All string fields default to empty rather than null.
            /// </summary>
            public string cimName = "";
            public string serialNumber = "";
            // Containing name of CIM which may be used by a CC or other browser client to display the CIM type
            public string cimType = "";
            // Containing firmware version of CIM
            public string fwVersion = "";
            // Containing hardware version of CIM
            public string hwVersion = "";
        }

        /// <summary>
        /// Mouse handling parameters carried in Settings.mouse. Every field is a value type, so
        /// Clone makes a full copy.
        /// </summary>
        public class IntelligentMouseSettings : ICloneable
        {
            public IntelligentMouseSettings()
            {
            }

            // Enable of disable Manual Synchronization of the mouse
            public bool manualSync = false;
            // Defines the acceleration factor (value < 1 slow mouse movement when chained, value > 1 faster mouse movement when chained)
            public float manualAcceleration = 0;
            // Only mouse movements above the configured threshold will be accelerated
            public int manualThreshold = 0;
            // Defines an period of time (in ms) in which small mouse movements are accumulated to result in bigger movements.
            public int accumulationPeriod = 0;

            /// <summary>
            /// Field-by-field copy that must stay in step with Encode and Decode.
            /// </summary>
            public object Clone()
            {
                return new IntelligentMouseSettings
                {
                    manualSync = manualSync,
                    manualAcceleration = manualAcceleration,
                    manualThreshold = manualThreshold,
                    accumulationPeriod = accumulationPeriod
                };
            }

            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();

                json["manualSync"] = manualSync;
                // Widening float to double is exact. For example, 0.1f is sent as
                // 0.10000000149011612, and narrowing that back in Decode yields 0.1f again, so the
                // value round-trips unchanged.
                json["manualAcceleration"] = (double)manualAcceleration;
                // Every int fits exactly in a double's 53-bit mantissa, so the threshold and the
                // period survive the trip as numbers without rounding.
                json["manualThreshold"] = (double)manualThreshold;
                json["accumulationPeriod"] = (double)accumulationPeriod;

                return json;
            }

            public static IntelligentMouseSettings Decode(JsonObject json, Agent agent)
            {
                // The acceleration is narrowed from the JSON double to float, so a value sent by
                // the remote side with more precision is rounded to the nearest float.
                return new IntelligentMouseSettings
                {
                    manualSync = (bool)json["manualSync"],
                    manualAcceleration = (float)json["manualAcceleration"],
                    manualThreshold = (int)json["manualThreshold"],
                    accumulationPeriod = (int)json["accumulationPeriod"]
                };
            }
        }

        /// <summary>
        /// Settings that apply only to digital video ports, carried in Settings.digital.
        /// </summary>
        public class DigitalPortSettings : ICloneable
        {
            public DigitalPortSettings()
            {
            }

            // duration in sec. to keep the custom edid value loaded into the device after the RC has been closed
            public int edidCycleTime = 0;
            // VGA mode on -> no EDID conversion
            public bool vgaMode = false;
            // VGA gain boost
            public int vgaGainBoost = 0;
            // enables or disables audio matrix
            public bool audioCompensation = false;

            /// <summary>
            /// All fields are value types, so this copy is independent of the source.
            /// </summary>
            public object Clone()
            {
                return new DigitalPortSettings
                {
                    edidCycleTime = edidCycleTime,
                    vgaMode = vgaMode,
                    vgaGainBoost = vgaGainBoost,
                    audioCompensation = audioCompensation
                };
            }

            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();

                // edidCycleTime and vgaGainBoost are written as doubles, and vgaMode and
                // audioCompensation as JSON booleans.
                json["edidCycleTime"] = (double)edidCycleTime;
                json["vgaMode"] = vgaMode;
                json["vgaGainBoost"] = (double)vgaGainBoost;
                json["audioCompensation"] = audioCompensation;

                return json;
            }

            public static DigitalPortSettings Decode(JsonObject json, Agent agent)
            {
                // Expects all four keys and casts each one directly, so the field types must match
                // what the remote side sends.
                return new DigitalPortSettings
                {
                    edidCycleTime = (int)json["edidCycleTime"],
                    vgaMode = (bool)json["vgaMode"],
                    vgaGainBoost = (int)json["vgaGainBoost"],
                    audioCompensation = (bool)json["audioCompensation"]
                };
            }
        }

        /// <summary>
        /// Settings for CIM-enabled ports, carried in Settings.cim.
        /// </summary>
        public class CimPortSettings : ICloneable
        {
            public CimPortSettings()
            {
            }

            // compensate for different image offsets between host PC using VGA CIM and a DOS system
            public bool dosResolutionCompensation = false;
            // compensate for different image offsets between host PC using non-DOS VGA CIM
            public bool offsetCompensation = false;
            /// <summary>
            /// Defaults to CIM_TO_PORT, which is enum ordinal 0 and is therefore what a freshly
            /// built object sends.
            /// </summary>
            public CimNamingMode namingMode = CimNamingMode.CIM_TO_PORT;

            public object Clone()
            {
                return new CimPortSettings
                {
                    dosResolutionCompensation = dosResolutionCompensation,
                    offsetCompensation = offsetCompensation,
                    namingMode = namingMode
                };
            }

            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();

                json["dosResolutionCompensation"] = dosResolutionCompensation;
                json["offsetCompensation"] = offsetCompensation;
                // Sent as its ordinal, from 0 to 2. Decode casts the number straight back to
                // CimNamingMode without range checking.
                json["namingMode"] = (double)(int)namingMode;

                return json;
            }

            public static CimPortSettings Decode(JsonObject json, Agent agent)
            {
                return new CimPortSettings
                {
                    dosResolutionCompensation = (bool)json["dosResolutionCompensation"],
                    offsetCompensation = (bool)json["offsetCompensation"],
                    namingMode = (CimNamingMode)(int)json["namingMode"]
                };
            }
        }

        /// <summary>
        /// Full editable configuration of a port. It is read with getSettings, changed locally and
        /// written back with setSettings, which sends the whole object rather than a delta.
        /// </summary>
        public class Settings : ICloneable
        {
            public Settings()
            {
            }

            /// <summary>
            /// Defaults to empty rather than null. Encode writes the string as it is, so an
            /// assigned null would be sent as a JSON null.
            /// </summary>
            public string name = "";
            /// <summary>
            /// Every nested object starts as a fresh instance so that Encode can call each one's
            /// Encode unconditionally.
            /// </summary>
            public VideoResolution preferredResolution = new VideoResolution();
            public EdidSource preferredResolutionSource = EdidSource.STANDARD;
            // DVI compatibility mode -> EDID conversion
            public bool dviCompatMode = false;
            // rotate video output by 270 degrees instead of 90 degrees
            public bool videoPortrait = false;
            // limit video streaming of the Port to the Preferred Resolution with a reduced frame-rate
            public bool videoThrottle = false;
            // Port type specific settings for digital ports.
            public DigitalPortSettings digital = new DigitalPortSettings();
            // Port type specific settings for CIM-enabled ports.
            public CimPortSettings cim = new CimPortSettings();
            /// <summary>
            /// Mouse and USB sub-settings, each serialised under its own key as a nested object.
            /// </summary>
            public IntelligentMouseSettings mouse = new IntelligentMouseSettings();
            public UsbSettings usb = new UsbSettings();
            /// <summary>
            /// Profile ids as an enumerable. Decode always stores a List of int, and Encode only
            /// enumerates the sequence, so any IEnumerable of int assigned here is accepted.
            /// </summary>
            public IEnumerable<int> selectedProfiles = new List<int>();
            // selected profile
            public int activeProfile = 0;
            // profile to be selected automatically when connected via softkey
            public int preferredProfile = 0;

            /// <summary>
            /// Shallow copy: the nested settings objects, the resolution and the profile sequence
            /// are shared with the source. Editing clone.mouse.manualSync, for example, also
            /// changes the original, so replace nested objects rather than mutate them when the
            /// source must stay untouched.
            /// </summary>
            public object Clone()
            {
                return new Settings
                {
                    name = name,
                    preferredResolution = preferredResolution,
                    preferredResolutionSource = preferredResolutionSource,
                    dviCompatMode = dviCompatMode,
                    videoPortrait = videoPortrait,
                    videoThrottle = videoThrottle,
                    digital = digital,
                    cim = cim,
                    mouse = mouse,
                    usb = usb,
                    selectedProfiles = selectedProfiles,
                    activeProfile = activeProfile,
                    preferredProfile = preferredProfile
                };
            }

            /// <summary>
            /// Builds the complete object, delegating each nested member to its own Encode and
            /// writing the enum as its ordinal.
            /// </summary>
            public JsonObject Encode()
            {
                JsonObject json = new JsonObject();

                json["name"] = name;
                json["preferredResolution"] = preferredResolution.Encode();
                json["preferredResolutionSource"] = (double)(int)preferredResolutionSource;
                json["dviCompatMode"] = dviCompatMode;
                json["videoPortrait"] = videoPortrait;
                json["videoThrottle"] = videoThrottle;
                json["digital"] = digital.Encode();
                json["cim"] = cim.Encode();
                json["mouse"] = mouse.Encode();
                json["usb"] = usb.Encode();
                // Each id becomes a JSON number in an array, so profiles 1 and 3 are sent as [1,
                // 3]. An empty sequence gives an empty array rather than a missing key.
                json["selectedProfiles"] = (JsonValue) new JsonArray(selectedProfiles.Select(_value => (JsonValue) ((double)_value)));
                json["activeProfile"] = (double)activeProfile;
                json["preferredProfile"] = (double)preferredProfile;

                return json;
            }

            /// <summary>
            /// Mirror of Encode. Each nested object is cast to JsonObject and decoded by its own
            /// class with the same agent, and the array is copied into a new List.
            /// </summary>
            public static Settings Decode(JsonObject json, Agent agent)
            {
                // A missing or mistyped member makes the corresponding cast fail, and the
                // exception propagates out of Decode. The asynchronous callers catch it and pass
                // it to their failure handler.
                return new Settings
                {
                    name = (string)json["name"],
                    preferredResolution = VideoResolution.Decode((JsonObject)json["preferredResolution"], agent),
                    preferredResolutionSource = (EdidSource)(int)json["preferredResolutionSource"],
                    dviCompatMode = (bool)json["dviCompatMode"],
                    videoPortrait = (bool)json["videoPortrait"],
                    videoThrottle = (bool)json["videoThrottle"],
                    digital = DigitalPortSettings.Decode((JsonObject)json["digital"], agent),
                    cim = CimPortSettings.Decode((JsonObject)json["cim"], agent),
                    mouse = IntelligentMouseSettings.Decode((JsonObject)json["mouse"], agent),
                    usb = UsbSettings.Decode((JsonObject)json["usb"], agent),
                    selectedProfiles = new List<int>(json["selectedProfiles"].AsJsonArray.Select(_value => (int)_value)),
                    activeProfile = (int)json["activeProfile"],
                    preferredProfile = (int)json["preferredProfile"]
                };
            }
        }

        /// <summary>
        /// The result wrappers hold the decoded "_ret_" member of the reply, one per remote method.
        /// </summary>
        public class GetCapabilitiesResult
        {
            public Capabilities _ret_;
        }

        public class GetSettingsResult
        {
            public Settings _ret_;
        }

        /// <summary>
        /// setSettings returns a plain integer status from the remote side rather than an object.
        /// </summary>
        public class SetSettingsResult
        {
            public int _ret_;
        }

        public class GetGroupInfoResult
        {
            public GroupInfo _ret_;
        }

        public class GetCimInfoResult
        {
            public CimInfo _ret_;
        }

        /// <summary>
        /// Blocking call with no arguments, signalled by null parameters. Transport and decode
        /// errors are thrown to the caller.
        /// </summary>
        public KvmPort.GetCapabilitiesResult getCapabilities()
        {
            JsonObject _params = null;
            var _result = RpcCall("getCapabilities", _params);
            
            return new GetCapabilitiesResult
                {
                    _ret_ = Capabilities.Decode((JsonObject)_result["_ret_"], agent)
                };
        }
        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default for call control.
        /// </summary>
        public AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            return getCapabilities(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Asynchronous form. Decoding happens inside the success callback, so a malformed reply
        /// surfaces through fail rather than as an exception thrown from this call.
        /// </summary>
        public AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getCapabilities", _params, _result =>
                {
                    // The try block covers both decoding and rsp.Invoke. An exception thrown by
                    // the caller's own success handler is therefore also reported to fail.
                    try
                    {
                        GetCapabilitiesResult return_Value = new GetCapabilitiesResult
                        {
                            _ret_ = Capabilities.Decode((JsonObject)_result["_ret_"], agent)
                        };
                        rsp.Invoke(return_Value);
                    }
                   catch (Exception ex)
                   {
                       // With a null fail handler, the exception is swallowed and neither handler
                       // is told.
                       if (fail != null) fail.Invoke(ex);
                   }
                }, fail, rpcCtrl);
        }
        /// <summary>
        /// Blocking read of the full settings. The decode walks every nested object, so any missing
        /// member throws.
        /// </summary>
        public KvmPort.GetSettingsResult getSettings()
        {
            JsonObject _params = null;
            var _result = RpcCall("getSettings", _params);
            
            return new GetSettingsResult
                {
                    _ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent)
                };
        }
        /// <summary>
        /// Uses RpcCtrl.Default, in the same way as the other two-handler overloads.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Same callback pattern as getCapabilities, with Settings.Decode run inside the guarded
        /// block.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getSettings", _params, _result =>
                {
                    try
                    {
                        GetSettingsResult return_Value = new GetSettingsResult
                        {
                            _ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent)
                        };
                        rsp.Invoke(return_Value);
                    }
                   catch (Exception ex)
                   {
                       if (fail != null) fail.Invoke(ex);
                   }
                }, fail, rpcCtrl);
        }
        /// <summary>
        /// Encodes before sending, so a null argument fails on settings.Encode and no request is
        /// made. The returned int is the remote status.
        /// </summary>
        public KvmPort.SetSettingsResult setSettings(KvmPort.Settings settings)
        {
            JsonObject _params = new JsonObject();
            _params["settings"] = settings.Encode();
            var _result = RpcCall("setSettings", _params);
            
            return new SetSettingsResult
                {
                    _ret_ = (int)_result["_ret_"]
                };
        }
        /// <summary>
        /// Delegates with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest setSettings(KvmPort.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest setSettings(KvmPort.Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = new JsonObject();
            // Encoding is guarded here because, unlike the getters, this method has work to do
            // before the call and must report it through fail.
            try
            {
                _params["settings"] = settings.Encode();
            }
            catch (Exception ex)
            {
                if (fail != null) fail.Invoke(ex);
                // Returns null instead of an AsyncRequest when encoding fails, so callers of this
                // overload must allow a null result.
                return null;
            }
            return RpcCall("setSettings", _params, _result =>
                {
                    try
                    {
                        // The status is read as an int from "_ret_", and a non-numeric value lands
                        // in the catch below.
                        SetSettingsResult return_Value = new SetSettingsResult
                        {
                            _ret_ = (int)_result["_ret_"]
                        };
                        rsp.Invoke(return_Value);
                    }
                   catch (Exception ex)
                   {
                       if (fail != null) fail.Invoke(ex);
                   }
                }, fail, rpcCtrl);
        }
        
        /// <summary>
        /// The reply is decoded by ValueObjectCodec against GroupInfo's type info rather than by a
        /// Decode method on the class.
        /// </summary>
        public KvmPort.GetGroupInfoResult getGroupInfo()
        {
            JsonObject _params = null;
            var _result = RpcCall("getGroupInfo", _params);
            
            // The cast only requires a GroupInfo or a subclass such as MultiMonitorGroupInfo.
            // Anything else throws InvalidCastException, so callers may test the runtime type.
            return new GetGroupInfoResult
                {
                    _ret_ = (GroupInfo)ValueObjectCodec.DecodeAs((JsonObject) _result["_ret_"], agent, GroupInfo.typeInfo)
                };
        }
        public AsyncRequest getGroupInfo(AsyncRpcResponse<GetGroupInfoResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            return getGroupInfo(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Asynchronous form with the same codec decoding performed inside the guarded callback.
        /// </summary>
        public AsyncRequest getGroupInfo(AsyncRpcResponse<GetGroupInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getGroupInfo", _params, _result =>
                {
                    try
                    {
                        GetGroupInfoResult return_Value = new GetGroupInfoResult
                        {
                            _ret_ = (GroupInfo)ValueObjectCodec.DecodeAs((JsonObject) _result["_ret_"], agent, GroupInfo.typeInfo)
                        };
                        rsp.Invoke(return_Value);
                    }
                   catch (Exception ex)
                   {
                       if (fail != null) fail.Invoke(ex);
                   }
                }, fail, rpcCtrl);
        }
        
        /// <summary>
        /// Decoded through ValueObjectCodec using CimInfo's type info and cast to CimInfo.
        /// </summary>
        public KvmPort.GetCimInfoResult getCimInfo()
        {
            JsonObject _params = null;
            var _result = RpcCall("getCimInfo", _params);
            
            return new GetCimInfoResult
                {
                    _ret_ = (CimInfo)ValueObjectCodec.DecodeAs((JsonObject) _result["_ret_"], agent, CimInfo.typeInfo)
                };
        }
        public AsyncRequest getCimInfo(AsyncRpcResponse<GetCimInfoResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            return getCimInfo(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Any decode or cast failure inside the callback goes to fail when it is set, and is
        /// dropped otherwise.
        /// </summary>
        public AsyncRequest getCimInfo(AsyncRpcResponse<GetCimInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            return RpcCall("getCimInfo", _params, _result =>
                {
                    try
                    {
                        GetCimInfoResult return_Value = new GetCimInfoResult
                        {
                            _ret_ = (CimInfo)ValueObjectCodec.DecodeAs((JsonObject) _result["_ret_"], agent, CimInfo.typeInfo)
                        };
                        rsp.Invoke(return_Value);
                    }
                   catch (Exception ex)
                   {
                       if (fail != null) fail.Invoke(ex);
                   }
                }, fail, rpcCtrl);
        }

        /// <summary>
        /// Notification carrying both the previous and the current capabilities. It derives from
        /// idl.Event, while the settings and group events derive from the user event type.
        /// </summary>
        public class CapabilitiesChangedEvent : idl.Event
        {
            public static readonly TypeInfo typeInfo =
                new TypeInfo("radm.KvmPort.CapabilitiesChangedEvent:1.0.0", idl.Event.typeInfo);

            /// <summary>
            /// Both fields start as default instances, so a handler never sees null unless the
            /// event's decoder assigns it.
            /// </summary>
            public KvmPort.Capabilities oldCapabilities = new Capabilities();
            public KvmPort.Capabilities newCapabilities = new Capabilities();
        }

        /// <summary>
        /// Settings change notification based on _event.UserEvent, with the before and after copies
        /// available for comparison.
        /// </summary>
        public class SettingsChangedEvent : _event.UserEvent
        {
            public static readonly TypeInfo typeInfo =
                new TypeInfo("radm.KvmPort.SettingsChangedEvent:1.0.0", _event.UserEvent.typeInfo);

            public KvmPort.Settings oldSettings = new Settings();
            public KvmPort.Settings newSettings = new Settings();
        }

        /// <summary>
        /// Group change notification whose fields are typed as GroupInfo, so they can hold a
        /// MultiMonitorGroupInfo.
        /// </summary>
        public class GroupInfoChangedEvent : _event.UserEvent
        {
            public static readonly TypeInfo typeInfo =
                new TypeInfo("radm.KvmPort.GroupInfoChangedEvent:1.0.0", _event.UserEvent.typeInfo);

            public KvmPort.GroupInfo oldGroupInfo = new GroupInfo();
            public KvmPort.GroupInfo newGroupInfo = new GroupInfo();
        }

        /// <summary>
        /// CIM change notification carrying the old and new descriptions.
        /// </summary>
        public class CimInfoChangedEvent : idl.Event
        {
            public static readonly TypeInfo typeInfo =
                new TypeInfo("radm.KvmPort.CimInfoChangedEvent:1.0.0", idl.Event.typeInfo);

            public KvmPort.CimInfo oldCimInfo = new CimInfo();
            public KvmPort.CimInfo newCimInfo = new CimInfo();
        }

        /// <summary>
        /// Reports the newly active USB profile by name and by a 64-bit key, both defaulting to
        /// empty and zero.
        /// </summary>
        public class ActiveUsbProfileChangedEvent : idl.Event
        {
            public static readonly TypeInfo typeInfo =
                new TypeInfo("radm.KvmPort.ActiveUsbProfileChangedEvent:1.0.0", idl.Event.typeInfo);

            public string profileName = "";
            public long profileKey = 0;
        }

        // Defines the type of a port.
        public enum PortType
        {
            /// <summary>
            /// The members keep the default numbering 0, 1 and 2. Those numbers are what Encode
            /// writes, so reordering or inserting members changes the values sent on the wire.
            /// </summary>
            KVM, 
            BLADEPORT, 
            BLADECHASSIS 
        }

        // Defines how the CIM shall be named
        public enum CimNamingMode
        {
            // Default case and all Non-PP6.3 build firmwares
            CIM_TO_PORT, 
            // Once after startup / If CIM has been named via SW_KEY_1
            PORT_TO_CIM_ONCE, 
            // Whenever port name changes
            PORT_TO_CIM_ALWAYS 
        }

        // Defines the source the preferred resolution based on
        public enum EdidSource
        {
            // The standard EDID
            STANDARD, 
            // A custom EDID
            CUSTOM, 
            // The local EDID
            LOCAL 
        }
    }
}
