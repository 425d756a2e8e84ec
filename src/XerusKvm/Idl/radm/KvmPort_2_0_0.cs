/*
 * Wraps the remote management calls of one KVM port in a typed proxy. Each call takes a blocking
 * form and a callback form. The blocking form sends a method name and an optional JSON argument
 * object through RpcCall and decodes the "_ret_" member of the reply into a result wrapper. The
 * callback form sends the same request and decodes the reply inside a success handler. The nested
 * setting structures convert themselves to and from LightJson objects field by field, while
 * GroupInfo and CimInfo are read through ValueObjectCodec using their typeInfo. The change event
 * classes pair an old and a new snapshot of the same structures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Event = Com.Jalsarix.XerusKvm.Idl.idl.Event;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl._event;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
/** 
 * This interface represents a KVM port and provides access to the port settings.
 * These settings determine the behaviour and access capabilities of the KVM channel
 * which is connected to this port.
 */
public class KvmPort_2_0_0 : AccessPort {
    /// <summary>
    /// Type descriptor of the proxy, chained to AccessPort.typeInfo as its parent; the two-argument
    /// constructor passes it on, so a plain proxy identifies itself under this name.
    /// </summary>
    public static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort:2.0.0", AccessPort.typeInfo);

    /// <summary>
    /// Port-specific result code; it is the only such constant declared in this class.
    /// </summary>
    public const int ERR_USB_RECONFIG_NOT_ALLOWED_BUSY = 20;

    /// <summary>
    /// Encoded on the wire as its ordinal, so KVM travels as 0, BLADEPORT as 1, BLADECHASSIS as 2
    /// and TIERDEVICE as 3; reordering or inserting members changes what every encoded value means.
    /// </summary>
    public enum PortType {
        KVM,
        BLADEPORT,
        BLADECHASSIS,
        TIERDEVICE,
    }

    /// <summary>
    /// Sent as its ordinal like the other enums here: CIM_TO_PORT is 0, PORT_TO_CIM_ONCE is 1,
    /// PORT_TO_CIM_ALWAYS is 2.
    /// </summary>
    public enum CimNamingMode {
        CIM_TO_PORT,
        PORT_TO_CIM_ONCE,
        PORT_TO_CIM_ALWAYS,
    }

    /// <summary>
    /// Sent as its ordinal: STANDARD is 0, CUSTOM is 1, LOCAL is 2.
    /// </summary>
    public enum EdidSource {
        STANDARD,  // use standard EDID
        CUSTOM,  // use EDID without timing restrictions
        LOCAL,  // use locally saved EDID
    }

    /** 
     * A set of port capabilities.
     */
    public class Capabilities: ICloneable {
        /// <summary>
        /// A default-constructed instance reports a KVM port with every capability flag false.
        /// </summary>
        public KvmPort_2_0_0.PortType type = PortType.KVM;  // type of this port (KVM port or virtual KVM port for blades)

        public bool absoluteMouse = false;  // supports absolute mouse mode
        public bool virtualMedia = false;  // supports virtual media
        public bool usbSettings = false;  // supports special USB port settings.
        public bool usbProfiles = false;  // supports USB profiles.
        public bool digitalVideo = false;  // supports digital video
        public bool ddc = false;  // supports DDC
        public bool audio = false;  // supports audio
        public bool smartCard = false;  // supports smart card
        public bool dviCompatMode = false;  // supports DVI compatibility mode
        public bool cim = false;  // port has cim connected
        public bool blade = false;  // port has blade server connected

        public Capabilities() {}
        /// <summary>
        /// Every field is a value type, so the copy shares no state with the original and can be
        /// changed independently.
        /// </summary>
        public object Clone() {
            return new KvmPort_2_0_0.Capabilities {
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
                blade = blade, 
            };
        }

        /// <summary>
        /// Writes one JSON member per field under the field's own name; Decode reads the same names
        /// back, so a rename has to change both methods together.
        /// </summary>
        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            // The enum goes to its int ordinal and then to double, since JSON numbers are doubles;
            // TIERDEVICE, for example, is written as 3.0.
            json["type"] = (double) ((int) type);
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

        /// <summary>
        /// Mirrors Encode member by member. The type member is cast straight from int to PortType,
        /// so any integer is accepted; 7, for example, gives a PortType value with no named member.
        /// The agent argument is not used by this structure.
        /// </summary>
        public static KvmPort_2_0_0.Capabilities Decode(JsonObject json, Agent agent) {
            return new KvmPort_2_0_0.Capabilities {
                type = (KvmPort_2_0_0.PortType) ((int) json["type"]), 
                absoluteMouse = (bool) json["absoluteMouse"], 
                virtualMedia = (bool) json["virtualMedia"], 
                usbSettings = (bool) json["usbSettings"], 
                usbProfiles = (bool) json["usbProfiles"], 
                digitalVideo = (bool) json["digitalVideo"], 
                ddc = (bool) json["ddc"], 
                audio = (bool) json["audio"], 
                smartCard = (bool) json["smartCard"], 
                dviCompatMode = (bool) json["dviCompatMode"], 
                cim = (bool) json["cim"], 
                blade = (bool) json["blade"], 
            };
        }
    }

    /** 
     * This structure offers generic settings for the handling of USB ports.
     */
    public class UsbSettings: ICloneable {
        /// <summary>
        /// Starts as a fresh default instance, so Encode can call profile.Encode without a null
        /// check unless a caller assigns null.
        /// </summary>
        public UsbProfileSettings profile = new UsbProfileSettings();  // settings related to USB profiles.
        public bool overrideVendor = false;  // report user specific USB vendor and product string to target;if not set a default string is reported
        public bool usbAudio = false;  // enable or disable forwarding of USB audio devices.

        public UsbSettings() {}
        /// <summary>
        /// The two bool flags are copied by value; profile is assigned as it stands rather than
        /// passed through its own Clone.
        /// </summary>
        public object Clone() {
            return new KvmPort_2_0_0.UsbSettings {
                profile = profile, 
                overrideVendor = overrideVendor, 
                usbAudio = usbAudio, 
            };
        }

        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            // The profile structure is nested as its own JSON object under "profile", not
            // flattened into this one.
            json["profile"] = profile.Encode();
            json["overrideVendor"] = overrideVendor;
            json["usbAudio"] = usbAudio;
            return json;
        }

        /// <summary>
        /// Expects "profile" to hold a JSON object, which is handed to UsbProfileSettings.Decode
        /// together with the agent.
        /// </summary>
        public static KvmPort_2_0_0.UsbSettings Decode(JsonObject json, Agent agent) {
            return new KvmPort_2_0_0.UsbSettings {
                profile = UsbProfileSettings.Decode((JsonObject) json["profile"], agent), 
                overrideVendor = (bool) json["overrideVendor"], 
                usbAudio = (bool) json["usbAudio"], 
            };
        }
    }

    /// <summary>
    /// Unlike the ICloneable structures, this value object has no Encode, Decode or Clone of its
    /// own here; the getGroupInfo methods read it through ValueObjectCodec with this typeInfo.
    /// </summary>
    public class GroupInfo: ValueObject {
        /// <summary>
        /// The new modifier hides ValueObject.typeInfo; the descriptor names this nested type and
        /// chains to ValueObject.typeInfo as its parent.
        /// </summary>
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort_2_0_0.GroupInfo:1.0.0", ValueObject.typeInfo);

        public string groupId = "";  // unique identifier of the group. This id is used to link the different KVM channels together.
        public int positionInGroup = 0;  // zero based position of this KVM channel within the group. If the group contains only a single channel the value is 0.

        public GroupInfo() {}

    }

    /// <summary>
    /// Derives from GroupInfo, so a GroupInfo reference can hold an instance of this class; its
    /// descriptor chains to GroupInfo.typeInfo.
    /// </summary>
    public class MultiMonitorGroupInfo: KvmPort_2_0_0.GroupInfo {
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort_2_0_0.MultiMonitorGroupInfo:1.0.0", KvmPort_2_0_0.GroupInfo.typeInfo);

        public bool isPrimary = false;  // port is connected to primary monitor of the group
        public int horizontalPosition = 0;  // horizontal position of this KVM channel within the group monitor layout (zero based).
        public int verticalPosition = 0;  // vertical position of this KVM channel within the group monitor layout (zero based).

        public MultiMonitorGroupInfo() {}

    }

    /// <summary>
    /// Every string defaults to empty, which matches the "no CIM connected" state described on the
    /// fields.
    /// </summary>
    public class CimInfo: ValueObject {
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort_2_0_0.CimInfo:1.0.0", ValueObject.typeInfo);

        public string cimName = "";  // Name of the connected CIM; Empty if no CIM is connected
        public string serialNumber = "";  // Serial number of the connected CIM; Empty if no CIM is connected
        public string cimType = "";  // CIM type like "D2CIM-VUSB" or "USBCIM"; Empty if no CIM is connected
        public string fwVersion = "";  // Firmware version of the connected CIM; Empty if no CIM is connected
        public string hwVersion = "";  // Hardware version of the connected CIM; Empty if no CIM is connected

        public CimInfo() {}

    }

    public class IntelligentMouseSettings: ICloneable {
        public bool manualSync = false;  // enable or disable manual synchronization. If enabled, the manual settings are used.
        /// <summary>
        /// Held as float but written to JSON as double and narrowed back on decode; 1.5f, for
        /// example, goes out as 1.5 and comes back as 1.5f.
        /// </summary>
        public float manualAcceleration = 0f;
        public int manualThreshold = 0;  // pixel count
        public int accumulationPeriod = 0;  // msec

        public IntelligentMouseSettings() {}
        public object Clone() {
            return new KvmPort_2_0_0.IntelligentMouseSettings {
                manualSync = manualSync, 
                manualAcceleration = manualAcceleration, 
                manualThreshold = manualThreshold, 
                accumulationPeriod = accumulationPeriod, 
            };
        }

        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            json["manualSync"] = manualSync;
            // Widening float to double is exact, so Encode loses no precision here.
            json["manualAcceleration"] = (double) manualAcceleration;
            json["manualThreshold"] = (double) manualThreshold;
            json["accumulationPeriod"] = (double) accumulationPeriod;
            return json;
        }

        /// <summary>
        /// Expects all four members. The integer members are cast with (int) and manualAcceleration
        /// with (float), reversing the widening that Encode performs.
        /// </summary>
        public static KvmPort_2_0_0.IntelligentMouseSettings Decode(JsonObject json, Agent agent) {
            return new KvmPort_2_0_0.IntelligentMouseSettings {
                manualSync = (bool) json["manualSync"], 
                manualAcceleration = (float) json["manualAcceleration"], 
                manualThreshold = (int) json["manualThreshold"], 
                accumulationPeriod = (int) json["accumulationPeriod"], 
            };
        }
    }

    public class DigitalPortSettings: ICloneable {
        public int edidCycleTime = 0;  // The time in seconds for which the port will deliver a new EDID during the sequence after an online change of the source settings
        public bool vgaMode = false;
        public int vgaGainBoost = 0;
        public bool audioCompensation = false;  // On D2CIM-DVUSB compensates the scheduled noiseevery 30 seconds by omitting 10 ms of audiodata. On D2CIM-DVUSB-DVI omits10 ms of audio data every 5 minuteson D2CIM-DVUSB-DP the value is ignored

        public DigitalPortSettings() {}
        public object Clone() {
            return new KvmPort_2_0_0.DigitalPortSettings {
                edidCycleTime = edidCycleTime, 
                vgaMode = vgaMode, 
                vgaGainBoost = vgaGainBoost, 
                audioCompensation = audioCompensation, 
            };
        }

        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            // The seconds count is written as a JSON number; 5 goes out as 5.0.
            json["edidCycleTime"] = (double) edidCycleTime;
            json["vgaMode"] = vgaMode;
            json["vgaGainBoost"] = (double) vgaGainBoost;
            json["audioCompensation"] = audioCompensation;
            return json;
        }

        public static KvmPort_2_0_0.DigitalPortSettings Decode(JsonObject json, Agent agent) {
            return new KvmPort_2_0_0.DigitalPortSettings {
                edidCycleTime = (int) json["edidCycleTime"], 
                vgaMode = (bool) json["vgaMode"], 
                vgaGainBoost = (int) json["vgaGainBoost"], 
                audioCompensation = (bool) json["audioCompensation"], 
            };
        }
    }

    public class CimPortSettings: ICloneable {
        public bool dosResolutionCompensation = false;  // Enables resolution compensation for the supported DOS boot video modes.
        public bool offsetCompensation = false;  // If enabled the video offset position determined via ADC for the VGA port will be corrected if the digitized video signal would be cut on left or top side.
        public KvmPort_2_0_0.CimNamingMode namingMode = CimNamingMode.CIM_TO_PORT;  // Specifies how the CIM name and the port name should be synchronized.

        public CimPortSettings() {}
        public object Clone() {
            return new KvmPort_2_0_0.CimPortSettings {
                dosResolutionCompensation = dosResolutionCompensation, 
                offsetCompensation = offsetCompensation, 
                namingMode = namingMode, 
            };
        }

        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            json["dosResolutionCompensation"] = dosResolutionCompensation;
            json["offsetCompensation"] = offsetCompensation;
            // namingMode travels as its ordinal, so PORT_TO_CIM_ALWAYS is written as 2.0.
            json["namingMode"] = (double) ((int) namingMode);
            return json;
        }

        public static KvmPort_2_0_0.CimPortSettings Decode(JsonObject json, Agent agent) {
            return new KvmPort_2_0_0.CimPortSettings {
                dosResolutionCompensation = (bool) json["dosResolutionCompensation"], 
                offsetCompensation = (bool) json["offsetCompensation"], 
                namingMode = (KvmPort_2_0_0.CimNamingMode) ((int) json["namingMode"]), 
            };
        }
    }

    /// <summary>
    /// Aggregates every writable port setting. The result of getSettings can be edited and passed
    /// back to setSettings, which sends the whole structure, not only the changed fields.
    /// </summary>
    public class Settings: ICloneable {
        public string name = "";  // name of this port
        public VideoResolution preferredResolution = new VideoResolution();  // preferred video resolution to send with EDID
        public KvmPort_2_0_0.EdidSource preferredResolutionSource = EdidSource.STANDARD;  // Determines the source the EDID is taken from.
        public bool dviCompatMode = false;  // if enabled the channel the port belongs to will be used to emulate a DVI transmitter
        public bool videoPortrait = false;  // enable if the connected system's display is in portrait mode
        public bool videoThrottle = false;  // reduces the required bandwidth by changed sent data structure (CIMs only)
        public KvmPort_2_0_0.DigitalPortSettings digital = new KvmPort_2_0_0.DigitalPortSettings();
        public KvmPort_2_0_0.CimPortSettings cim = new KvmPort_2_0_0.CimPortSettings();
        public KvmPort_2_0_0.IntelligentMouseSettings mouse = new KvmPort_2_0_0.IntelligentMouseSettings();
        public KvmPort_2_0_0.UsbSettings usb = new KvmPort_2_0_0.UsbSettings();  // port specific USB settings
        /// <summary>
        /// Declared as IEnumerable&lt;int&gt;, so any sequence can be assigned. Encode enumerates
        /// it once, and Decode always replaces it with a new List&lt;int&gt;.
        /// </summary>
        public System.Collections.Generic.IEnumerable<int> selectedProfiles = new System.Collections.Generic.List<int>();  // selected USB profiles
        public int activeProfile = 0;  // currently active USB profile
        public int preferredProfile = 0;  // preferred USB profile (is selected when target system reports 'unknown type')

        public Settings() {}
        /// <summary>
        /// Shallow copy: digital, cim, mouse and usb are classes declared here, so the copy and the
        /// original share those instances, and both refer to the same selectedProfiles sequence.
        /// Changing a nested field through the copy changes the original too.
        /// </summary>
        public object Clone() {
            return new KvmPort_2_0_0.Settings {
                name = name, 
                preferredResolution = preferredResolution, 
                preferredResolutionSource = preferredResolutionSource, 
                dviCompatMode = dviCompatMode, 
                videoPortrait = videoPortrait, 
                videoThrottle = videoThrottle, 
                digital = digital, 
                cim = cim, 
                mouse = mouse, 
                usb = this.usb, 
                selectedProfiles = selectedProfiles, 
                activeProfile = activeProfile, 
                preferredProfile = preferredProfile, 
            };
        }

        /// <summary>
        /// Encodes each nested structure through its own Encode, so every nested field must be
        /// non-null before calling; a null there throws a NullReferenceException.
        /// </summary>
        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            json["name"] = name;
            json["preferredResolution"] = preferredResolution.Encode();
            json["preferredResolutionSource"] = (double) ((int) preferredResolutionSource);
            json["dviCompatMode"] = dviCompatMode;
            json["videoPortrait"] = videoPortrait;
            json["videoThrottle"] = videoThrottle;
            json["digital"] = digital.Encode();
            json["cim"] = cim.Encode();
            json["mouse"] = mouse.Encode();
            json["usb"] = usb.Encode();
            // Each profile number is widened to a JSON number; a selection of 1 and 3 becomes
            // [1.0, 3.0], and an empty sequence becomes an empty array. A null selectedProfiles
            // makes Enumerable.Select throw ArgumentNullException.
            json["selectedProfiles"] = new JsonArray(Enumerable.Select<int, JsonValue>(selectedProfiles, (int _value) => {
                return (double) _value;
            }));
            json["activeProfile"] = (double) activeProfile;
            json["preferredProfile"] = (double) preferredProfile;
            return json;
        }

        /// <summary>
        /// Rebuilds every nested structure through its own Decode with the same agent, so a missing
        /// or mistyped nested member fails at that nested call.
        /// </summary>
        public static KvmPort_2_0_0.Settings Decode(JsonObject json, Agent agent) {
            KvmPort_2_0_0.Settings val = new KvmPort_2_0_0.Settings {
                name = (string) json["name"], 
                preferredResolution = VideoResolution.Decode((JsonObject) json["preferredResolution"], agent), 
                preferredResolutionSource = (KvmPort_2_0_0.EdidSource) ((int) json["preferredResolutionSource"]), 
                dviCompatMode = (bool) json["dviCompatMode"], 
                videoPortrait = (bool) json["videoPortrait"], 
                videoThrottle = (bool) json["videoThrottle"], 
                digital = KvmPort_2_0_0.DigitalPortSettings.Decode((JsonObject) json["digital"], agent), 
                cim = KvmPort_2_0_0.CimPortSettings.Decode((JsonObject) json["cim"], agent), 
                mouse = KvmPort_2_0_0.IntelligentMouseSettings.Decode((JsonObject) json["mouse"], agent), 
                usb = KvmPort_2_0_0.UsbSettings.Decode((JsonObject) json["usb"], agent), 
                selectedProfiles = new List<int>(Enumerable.Select<JsonValue, int>((IEnumerable<JsonValue>) json["selectedProfiles"].AsJsonArray, (JsonValue _value) => {
                    // Each array element is cast to int and collected into a new List<int>, so the
                    // decoded settings never share the list with the JsonArray; an empty array
                    // yields an empty list.
                    return (int) _value;
                })), 
                activeProfile = (int) json["activeProfile"], 
                preferredProfile = (int) json["preferredProfile"], 
            };
            return val;
        }
    }

    /// <summary>
    /// Result wrapper for one call; _ret_ stays null until the proxy method fills it from the
    /// reply's "_ret_" member.
    /// </summary>
    public class GetCapabilitiesResult {
        public KvmPort_2_0_0.Capabilities _ret_;
    }

    public class GetSettingsResult {
        public KvmPort_2_0_0.Settings _ret_;
    }

    public class SetSettingsResult {
        /// <summary>
        /// Return code of setSettings, read straight from the reply as an int.
        /// </summary>
        public int _ret_;
    }

    public class GetGroupInfoResult {
        public KvmPort_2_0_0.GroupInfo _ret_;
    }

    public class GetCimInfoResult {
        public KvmPort_2_0_0.CimInfo _ret_;
    }

    /// <summary>
    /// Both snapshots start as default instances, so neither field is null unless something assigns
    /// null.
    /// </summary>
    public class CapabilitiesChangedEvent: Event {
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort_2_0_0.CapabilitiesChangedEvent:1.0.0", Event.typeInfo);

        public KvmPort_2_0_0.Capabilities oldCapabilities = new KvmPort_2_0_0.Capabilities();
        public KvmPort_2_0_0.Capabilities newCapabilities = new KvmPort_2_0_0.Capabilities();
    }

    /// <summary>
    /// Derives from UserEvent, as GroupInfoChangedEvent does, while the capability and CIM events
    /// derive from plain Event.
    /// </summary>
    public class SettingsChangedEvent: UserEvent {
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort_2_0_0.SettingsChangedEvent:1.0.0", UserEvent.typeInfo);

        public KvmPort_2_0_0.Settings oldSettings = new KvmPort_2_0_0.Settings();
        public KvmPort_2_0_0.Settings newSettings = new KvmPort_2_0_0.Settings();
    }

    public class GroupInfoChangedEvent: UserEvent {
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort_2_0_0.GroupInfoChangedEvent:1.0.0", UserEvent.typeInfo);

        public KvmPort_2_0_0.GroupInfo oldGroupInfo = new KvmPort_2_0_0.GroupInfo();
        public KvmPort_2_0_0.GroupInfo newGroupInfo = new KvmPort_2_0_0.GroupInfo();
    }

    public class CimInfoChangedEvent: Event {
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort_2_0_0.CimInfoChangedEvent:1.0.0", Event.typeInfo);

        public KvmPort_2_0_0.CimInfo oldCimInfo = new KvmPort_2_0_0.CimInfo();
        public KvmPort_2_0_0.CimInfo newCimInfo = new KvmPort_2_0_0.CimInfo();
    }

    /// <summary>
    /// Carries the profile name and key as plain fields rather than a profile structure, so it
    /// defaults to an empty name and key 0.
    /// </summary>
    public class ActiveUsbProfileChangedEvent: Event {
        public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KvmPort_2_0_0.ActiveUsbProfileChangedEvent:1.0.0", Event.typeInfo);

        public string profileName = "";
        public long profileKey = 0;
    }

    /** 
     * Constructor.
     */
    public KvmPort_2_0_0(Agent agent, string rid, TypeInfo ti): base(agent, rid, ti) {}

    /// <summary>
    /// Uses this class's own typeInfo, so a proxy built this way identifies itself as this
    /// interface.
    /// </summary>
    public KvmPort_2_0_0(Agent agent, string rid): this(agent, rid, typeInfo) {}

    /// <summary>
    /// Builds a new proxy on the same agent and resource id, keeping the source proxy's
    /// StaticTypeInfo; it performs no type check of its own, and a null input gives null.
    /// </summary>
    new public static KvmPort_2_0_0 StaticCast(ObjectProxy proxy) {
        return proxy == null ? null : new KvmPort_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /** 
     * Get the general capabilities of this port.
     * If a capability is supported or not may depend not only on h/w constraints but also on the current state of the channel
     * that is connected to the port (e.g. audio capability for a legacy KVM channel can only be determined when the channel is active.
     * On an inactive channel audio is always reported as unsupported).
     * This attribute provides a snapshot of the current port capabilities. Capability changes are notified via
     * the capabilityChangedEvent event.
     * @throws Exception on error
     */
    public KvmPort_2_0_0.GetCapabilitiesResult getCapabilities() {
        // A null argument object is passed because this call takes no parameters; the other
        // parameterless calls do the same.
        JsonObject _argsObj = null;
        JsonObject _resultObj = RpcCall("getCapabilities", _argsObj);
        var _result = new KvmPort_2_0_0.GetCapabilitiesResult {}; 
        // The reply carries the return value under "_ret_"; it is decoded with the proxy's agent
        // before being wrapped.
        _result._ret_ = KvmPort_2_0_0.Capabilities.Decode((JsonObject) _resultObj["_ret_"], agent);
        return _result;
    }

    /**  async version of method getCapabilities */
    public AsyncRequest getCapabilities(AsyncRpcResponse<KvmPort_2_0_0.GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        // Convenience overload that delegates with RpcCtrl.Default; the other two-handler
        // overloads work the same way.
        return getCapabilities(rsp, fail, RpcCtrl.Default);
    }

    /**  async version of method getCapabilities */
    public AsyncRequest getCapabilities(AsyncRpcResponse<KvmPort_2_0_0.GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _argsObj = null;
        // The raw JSON reply is decoded inside the success handler, so the typed result only
        // exists once that handler runs. The returned AsyncRequest comes from RpcCall.
        return RpcCall("getCapabilities", _argsObj, new AsyncRpcResponse<JsonObject>.SuccessHandler((JsonObject _result) => {
            // The try covers both decoding and the caller's rsp handler, so an exception thrown by
            // rsp is also delivered to fail.
            try {
                var _res = new KvmPort_2_0_0.GetCapabilitiesResult {}; 
                _res._ret_ = KvmPort_2_0_0.Capabilities.Decode((JsonObject) _result["_ret_"], agent);
                rsp(_res);
            } catch (Exception __e) {
                // fail may be null; in that case a decoding or handler exception goes no further
                // than this catch.
                if (fail != null)
                    fail(__e);
            }
        }), fail, rpcCtrl);
    }

    /** 
     * Gets the port specific settings.
     * @throws Exception on error
     */
    public KvmPort_2_0_0.GetSettingsResult getSettings() {
        JsonObject _argsObj = null;
        JsonObject _resultObj = RpcCall("getSettings", _argsObj);
        var _result = new KvmPort_2_0_0.GetSettingsResult {}; 
        // A missing or malformed "_ret_" member surfaces here as an exception thrown to the
        // caller, together with any exception RpcCall itself throws.
        _result._ret_ = KvmPort_2_0_0.Settings.Decode((JsonObject) _resultObj["_ret_"], agent);
        return _result;
    }

    /**  async version of method getSettings */
    public AsyncRequest getSettings(AsyncRpcResponse<KvmPort_2_0_0.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getSettings(rsp, fail, RpcCtrl.Default);
    }

    /**  async version of method getSettings */
    public AsyncRequest getSettings(AsyncRpcResponse<KvmPort_2_0_0.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _argsObj = null;
        return RpcCall("getSettings", _argsObj, new AsyncRpcResponse<JsonObject>.SuccessHandler((JsonObject _result) => {
            try {
                var _res = new KvmPort_2_0_0.GetSettingsResult {}; 
                _res._ret_ = KvmPort_2_0_0.Settings.Decode((JsonObject) _result["_ret_"], agent);
                rsp(_res);
            } catch (Exception __e) {
                if (fail != null)
                    fail(__e);
            }
        }), fail, rpcCtrl);
    }

    /** 
     * Changes the port specific settings.
     * @param settings New settings
     * @return 0 on succces, a negative value on failure. Port specific result code are defined in constants in the identified structure.
     * @throws Exception on error
     */
    public KvmPort_2_0_0.SetSettingsResult setSettings(KvmPort_2_0_0.Settings settings) {
        // The settings object is sent under the "settings" key. Encode runs before the RPC, so a
        // null settings argument or a null nested field throws before anything is sent.
        JsonObject _argsObj = new JsonObject();
        _argsObj["settings"] = settings.Encode();
        JsonObject _resultObj = RpcCall("setSettings", _argsObj);
        var _result = new KvmPort_2_0_0.SetSettingsResult {}; 
        // The whole reply is reduced to this integer; the structure's own comment describes 0 as
        // success.
        _result._ret_ = (int) _resultObj["_ret_"];
        return _result;
    }

    /**  async version of method setSettings */
    public AsyncRequest setSettings(KvmPort_2_0_0.Settings settings, AsyncRpcResponse<KvmPort_2_0_0.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return setSettings(settings, rsp, fail, RpcCtrl.Default);
    }

    /**  async version of method setSettings */
    public AsyncRequest setSettings(KvmPort_2_0_0.Settings settings, AsyncRpcResponse<KvmPort_2_0_0.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _argsObj = new JsonObject();
        // An encoding exception is handed to fail instead of being thrown to the caller, so this
        // overload does not raise encoding errors itself.
        try {
            _argsObj["settings"] = settings.Encode();
        } catch (Exception __e) {
            if (fail != null)
                fail(__e);
            return null;
        }

        return RpcCall("setSettings", _argsObj, new AsyncRpcResponse<JsonObject>.SuccessHandler((JsonObject _result) => {
            try {
                var _res = new KvmPort_2_0_0.SetSettingsResult {}; 
                // The return code is passed to rsp unchanged; a nonzero code counts as a
                // successful call here and is not routed to fail.
                _res._ret_ = (int) _result["_ret_"];
                rsp(_res);
            } catch (Exception __e) {
                if (fail != null)
                    fail(__e);
            }
        }), fail, rpcCtrl);
    }

    /** 
     * Gets the group information of this KVM port.
     * @throws Exception on error
     */
    public KvmPort_2_0_0.GetGroupInfoResult getGroupInfo() {
        JsonObject _argsObj = null;
        JsonObject _resultObj = RpcCall("getGroupInfo", _argsObj);
        var _result = new KvmPort_2_0_0.GetGroupInfoResult {}; 
        // Decoding goes through ValueObjectCodec with GroupInfo.typeInfo, and the result is cast
        // to GroupInfo. Since MultiMonitorGroupInfo derives from GroupInfo, the cast would also
        // accept that subtype, so callers can test the result with is.
        _result._ret_ = (KvmPort_2_0_0.GroupInfo) ValueObjectCodec.DecodeAs((JsonObject) _resultObj["_ret_"], agent, GroupInfo.typeInfo);
        return _result;
    }

    /**  async version of method getGroupInfo */
    public AsyncRequest getGroupInfo(AsyncRpcResponse<KvmPort_2_0_0.GetGroupInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getGroupInfo(rsp, fail, RpcCtrl.Default);
    }

    /**  async version of method getGroupInfo */
    public AsyncRequest getGroupInfo(AsyncRpcResponse<KvmPort_2_0_0.GetGroupInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _argsObj = null;
        return RpcCall("getGroupInfo", _argsObj, new AsyncRpcResponse<JsonObject>.SuccessHandler((JsonObject _result) => {
            try {
                var _res = new KvmPort_2_0_0.GetGroupInfoResult {}; 
                _res._ret_ = (KvmPort_2_0_0.GroupInfo) ValueObjectCodec.DecodeAs((JsonObject) _result["_ret_"], agent, GroupInfo.typeInfo);
                rsp(_res);
            } catch (Exception __e) {
                if (fail != null)
                    fail(__e);
            }
        }), fail, rpcCtrl);
    }

    /** 
     * Gets information about the connected CIM.
     * @throws Exception on error
     */
    public KvmPort_2_0_0.GetCimInfoResult getCimInfo() {
        JsonObject _argsObj = null;
        JsonObject _resultObj = RpcCall("getCimInfo", _argsObj);
        var _result = new KvmPort_2_0_0.GetCimInfoResult {}; 
        // Decoded through ValueObjectCodec with CimInfo.typeInfo, like group info; the cast throws
        // InvalidCastException if the codec returns an object that is not a CimInfo.
        _result._ret_ = (KvmPort_2_0_0.CimInfo) ValueObjectCodec.DecodeAs((JsonObject) _resultObj["_ret_"], agent, CimInfo.typeInfo);
        return _result;
    }

    /**  async version of method getCimInfo */
    public AsyncRequest getCimInfo(AsyncRpcResponse<KvmPort_2_0_0.GetCimInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
        return getCimInfo(rsp, fail, RpcCtrl.Default);
    }

    /**  async version of method getCimInfo */
    public AsyncRequest getCimInfo(AsyncRpcResponse<KvmPort_2_0_0.GetCimInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        JsonObject _argsObj = null;
        // Same callback flow as getGroupInfo: decode inside the success handler, and route any
        // exception from decoding or from rsp to fail when fail is set.
        return RpcCall("getCimInfo", _argsObj, new AsyncRpcResponse<JsonObject>.SuccessHandler((JsonObject _result) => {
            try {
                var _res = new KvmPort_2_0_0.GetCimInfoResult {}; 
                _res._ret_ = (KvmPort_2_0_0.CimInfo) ValueObjectCodec.DecodeAs((JsonObject) _result["_ret_"], agent, CimInfo.typeInfo);
                rsp(_res);
            } catch (Exception __e) {
                if (fail != null)
                    fail(__e);
            }
        }), fail, rpcCtrl);
    }
}
}
