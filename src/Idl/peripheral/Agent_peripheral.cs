/*
 * Defines a device value type and a client proxy for a remote device slot. The proxy turns each
 * method call into a named JSON-RPC request through the inherited RpcCall. Every operation has a
 * blocking form that returns a small result holder, and asynchronous forms that take success and
 * failure handlers plus an RpcCtrl, which defaults to RpcCtrl.Default. Arguments are encoded into
 * a JsonObject before sending, and each reply's "_ret_" member is decoded into the matching
 * holder. Settings and Location carry their own Encode/Decode pairs for the wire format, and two
 * nested event types describe settings and device changes.
 */
using DeviceID_6_0_0 = Com.Jalsarix.Idl.peripheral.DeviceID_5_0_0;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl;
using Com.Jalsarix.Idl._event;
using Com.Jalsarix.Idl.peripheral;
using Com.Jalsarix.Idl.sensors;
namespace Com.Jalsarix.Idl.peripheral
{
    /// <summary>
    /// Value object holding a device's identity, position list, package class and sensor. Every
    /// field except device starts non-null, while device starts as null.
    /// </summary>
    public class Device_4_0_0 : ValueObject
    {

        public Device_4_0_0()
        {
        } // constructor

        public DeviceID_4_0_0 deviceID = new DeviceID_4_0_0();
        public IEnumerable<PosElement_2_0_0> position = new List<PosElement_2_0_0>();
        public string packageClass = "";
        public Sensor_4_0_4 device = null;

        /// <summary>
        /// Registers the wire type name "peripheral.Device:4.0.0" with ValueObject.typeInfo as its
        /// parent; new hides the base class's static field of the same name.
        /// </summary>
        new public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.Device:4.0.0", ValueObject.typeInfo);
    } // class Device_4_0_0
} // namespace Com.Jalsarix.Idl.peripheral

namespace Com.Jalsarix.Idl.peripheral
{
    public class DeviceSlot_5_0_2 : ObjectProxy
    {
        public DeviceSlot_5_0_2(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { } // constructor
        /// <summary>
        /// Uses this class's own typeInfo, so a proxy built from just an agent and rid is typed as
        /// a DeviceSlot 5.0.2.
        /// </summary>
        public DeviceSlot_5_0_2(Agent agent, string rid) : this(agent, rid, typeInfo) { } // constructor

        /// <summary>
        /// Gives null for a null proxy. Otherwise it builds a new proxy on the same agent and rid
        /// and keeps the source proxy's StaticTypeInfo, not this class's typeInfo. No check of the
        /// remote object's type is made here.
        /// </summary>
        public static DeviceSlot_5_0_2 StaticCast(ObjectProxy proxy)
        {
            return proxy==null ? null : new DeviceSlot_5_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        } // StaticCast

        public class Location : System.ICloneable
        {

            public Location()
            {
            } // constructor

            public string x = "";
            public string y = "";
            public string z = "";

            /// <summary>
            /// Because strings are immutable, the copy shares no mutable state with the original.
            /// </summary>
            public object Clone() {
                return new Location {
                    x = this.x,
                    y = this.y,
                    z = this.z
                };
            } // Clone();

            /// <summary>
            /// Writes the three coordinates as string members "x", "y" and "z", the same keys
            /// Decode reads.
            /// </summary>
            public JsonObject Encode()
            {
                return new JsonObject
                {
                    { "x", x },
                    { "y", y },
                    { "z", z },
                };
            } // Encode

            public static Location Decode(JsonObject json, Agent agent)
            {
                return new Location
                {
                    x = (string)json["x"],
                    y = (string)json["y"],
                    z = (string)json["z"],
                };
            } // Decode

        } // Location

        /// <summary>
        /// Editable slot configuration. It is sent whole by setSettings and returned by
        /// getSettings.
        /// </summary>
        public class Settings : System.ICloneable
        {

            public Settings()
            {
            } // constructor

            public string name = "";
            public string description = "";
            public Location location = new Location();
            public bool useDefaultThresholds = false;
            public IDictionary<string, string> properties = new Dictionary<string, string>();

            /// <summary>
            /// The copy is shallow: location and properties are the same objects as in the
            /// original. Changing the clone's dictionary or Location fields therefore also changes
            /// the source.
            /// </summary>
            public object Clone() {
                return new Settings {
                    name = this.name,
                    description = this.description,
                    location = this.location,
                    useDefaultThresholds = this.useDefaultThresholds,
                    properties = this.properties
                };
            } // Clone();

            public JsonObject Encode()
            {
                // Properties are written as an array of key/value objects rather than a JSON map.
                // For example, {"room":"A"} becomes [{"key":"room","value":"A"}]. The location is
                // nested through Location.Encode.
                return new JsonObject
                {
                    { "name", name },
                    { "description", description },
                    { "location", location.Encode() },
                    { "useDefaultThresholds", useDefaultThresholds },
                    { "properties", new LightJson.JsonArray(properties.Select(_entry => (LightJson.JsonValue)new LightJson.JsonObject { { "key", _entry.Key }, { "value", _entry.Value }})) },
                };
            } // Encode

            /// <summary>
            /// Reverses Encode: it rebuilds the Location from the nested object and turns the
            /// key/value array back into a dictionary through DictionaryHelper.Create.
            /// </summary>
            public static Settings Decode(JsonObject json, Agent agent)
            {
                return new Settings
                {
                    name = (string)json["name"],
                    description = (string)json["description"],
                    location = Location.Decode((JsonObject)json["location"], agent),
                    useDefaultThresholds = (bool)json["useDefaultThresholds"],
                    properties = Com.Jalsarix.Util.DictionaryHelper.Create<string, string>(json["properties"].AsJsonArray.Select(_value => new KeyValuePair<string, string>((string)_value["key"], (string)_value["value"]))),
                };
            } // Decode

        } // Settings

        public class GetDeviceResult
        {
            public Device_7_0_2 _ret_;
        } // GetDeviceResult

        /// <summary>
        /// The request sends null parameters because the call takes no arguments. The device is
        /// decoded through ValueObjectCodec using Device_7_0_2.typeInfo and then cast to that type.
        /// </summary>
        public GetDeviceResult getDevice()
        {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getDevice", _params);
            return new GetDeviceResult { _ret_ = (Device_7_0_2)ValueObjectCodec.DecodeAs((JsonObject)_result["_ret_"], agent, Device_7_0_2.typeInfo) };
        } // getDevice()

        /// <summary>
        /// Shorthand for the three-argument form with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getDevice(AsyncRpcResponse<GetDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getDevice(rsp, fail, RpcCtrl.Default);
        } // getDevice

        public AsyncRequest getDevice(AsyncRpcResponse<GetDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject __params = null;
            // Decoding and the call to rsp both run inside the try, so a malformed reply or an
            // exception thrown by rsp is passed to fail. If fail is null, the exception is dropped
            // silently.
            return RpcCall("getDevice", __params, _result => {
                try
                {
                    GetDeviceResult _ret_value = new GetDeviceResult();
                    _ret_value._ret_ = (Device_7_0_2)ValueObjectCodec.DecodeAs((JsonObject)_result["_ret_"], agent, Device_7_0_2.typeInfo);
                    rsp(_ret_value);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        } // getDevice

        public class AssignResult
        {
            public int _ret_;
        } // AssignResult

        /// <summary>
        /// Through the alias at the top, DeviceID_6_0_0 here is DeviceID_5_0_0. An exception from
        /// devid.Encode or from the int cast of the reply propagates to the caller.
        /// </summary>
        public AssignResult assign(DeviceID_6_0_0 devid)
        {
            JsonObject _params = new JsonObject();
            _params["devid"] = devid.Encode();
            JsonObject _result = RpcCall("assign", _params);
            return new AssignResult { _ret_ = (int)_result["_ret_"] };
        } // assign(DeviceID_6_0_0 devid)

        public AsyncRequest assign(DeviceID_6_0_0 devid, AsyncRpcResponse<AssignResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return assign(devid, rsp, fail, RpcCtrl.Default);
        } // assign

        /// <summary>
        /// Encoding happens before any request is made. If it throws (for example, a null devid),
        /// fail receives the exception and the method returns null instead of an AsyncRequest, so
        /// callers must allow for a null return.
        /// </summary>
        public AsyncRequest assign(DeviceID_6_0_0 devid, AsyncRpcResponse<AssignResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject __params = new JsonObject();
            try {
                __params["devid"] = devid.Encode();
            } catch (System.Exception ex) {
                if (fail != null) fail(ex);
                return null;
            }
            return RpcCall("assign", __params, _result => {
                try
                {
                    AssignResult _ret_value = new AssignResult();
                    // The reply's "_ret_" must convert to int. If it does not, the exception
                    // reaches fail through the catch below.
                    _ret_value._ret_ = (int)_result["_ret_"];
                    rsp(_ret_value);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        } // assign

        public class AssignAddressResult
        {
            public int _ret_;
        } // AssignAddressResult

        /// <summary>
        /// packageClass is sent as a plain string member, while address goes through its own
        /// Encode.
        /// </summary>
        public AssignAddressResult assignAddress(string packageClass, Address_10_0_0 address)
        {
            JsonObject _params = new JsonObject();
            _params["packageClass"] = packageClass;
            _params["address"] = address.Encode();
            JsonObject _result = RpcCall("assignAddress", _params);
            return new AssignAddressResult { _ret_ = (int)_result["_ret_"] };
        } // assignAddress(string packageClass, Address_10_0_0 address)

        public AsyncRequest assignAddress(string packageClass, Address_10_0_0 address, AsyncRpcResponse<AssignAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return assignAddress(packageClass, address, rsp, fail, RpcCtrl.Default);
        } // assignAddress

        /// <summary>
        /// Both parameters are encoded inside one try. A failure in either one calls fail and
        /// returns null without sending anything.
        /// </summary>
        public AsyncRequest assignAddress(string packageClass, Address_10_0_0 address, AsyncRpcResponse<AssignAddressResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject __params = new JsonObject();
            try {
                __params["packageClass"] = packageClass;
                __params["address"] = address.Encode();
            } catch (System.Exception ex) {
                if (fail != null) fail(ex);
                return null;
            }
            return RpcCall("assignAddress", __params, _result => {
                try
                {
                    AssignAddressResult _ret_value = new AssignAddressResult();
                    _ret_value._ret_ = (int)_result["_ret_"];
                    rsp(_ret_value);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        } // assignAddress

        /// <summary>
        /// Event carrying the settings before and after a change. Both fields start as default
        /// Settings. Its type name is nested under DeviceSlot_5_0_2, and its parent is UserEvent.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent
        {

            public SettingsChangedEvent()
            {
            } // constructor

            public Settings oldSettings = new Settings();
            public Settings newSettings = new Settings();

            new public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceSlot_5_0_2.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        } // SettingsChangedEvent

        /// <summary>
        /// Carries the old and new device. Unlike SettingsChangedEvent, its parent type is
        /// idl.Event rather than UserEvent.
        /// </summary>
        public class DeviceChangedEvent : Com.Jalsarix.Idl.idl.Event
        {

            public DeviceChangedEvent()
            {
            } // constructor

            public Device_7_0_2 oldDevice = new Device_7_0_2();
            public Device_7_0_2 newDevice = new Device_7_0_2();

            new public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceSlot_5_0_2.DeviceChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        } // DeviceChangedEvent

        public class UnassignResult
        {
            public int _ret_;
        } // UnassignResult

        /// <summary>
        /// Takes no arguments, so the parameters are null. The result is the integer found in
        /// "_ret_".
        /// </summary>
        public UnassignResult unassign()
        {
            JsonObject _params = null;
            JsonObject _result = RpcCall("unassign", _params);
            return new UnassignResult { _ret_ = (int)_result["_ret_"] };
        } // unassign()

        public AsyncRequest unassign(AsyncRpcResponse<UnassignResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return unassign(rsp, fail, RpcCtrl.Default);
        } // unassign

        /// <summary>
        /// Has no encoding step, so unlike assign it never returns null early. Every failure comes
        /// through fail or through the RpcCall machinery.
        /// </summary>
        public AsyncRequest unassign(AsyncRpcResponse<UnassignResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject __params = null;
            return RpcCall("unassign", __params, _result => {
                try
                {
                    UnassignResult _ret_value = new UnassignResult();
                    _ret_value._ret_ = (int)_result["_ret_"];
                    rsp(_ret_value);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        } // unassign

        public class GetSettingsResult
        {
            public Settings _ret_;
        } // GetSettingsResult

        /// <summary>
        /// Settings is not a ValueObject, so the reply is decoded with Settings.Decode rather than
        /// through ValueObjectCodec.
        /// </summary>
        public GetSettingsResult getSettings()
        {
            JsonObject _params = null;
            JsonObject _result = RpcCall("getSettings", _params);
            return new GetSettingsResult { _ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent) };
        } // getSettings()

        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        } // getSettings

        /// <summary>
        /// Any exception from Settings.Decode, such as a missing nested member, is passed to fail
        /// inside the callback.
        /// </summary>
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject __params = null;
            return RpcCall("getSettings", __params, _result => {
                try
                {
                    GetSettingsResult _ret_value = new GetSettingsResult();
                    _ret_value._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_ret_value);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        } // getSettings

        public class SetSettingsResult
        {
            public int _ret_;
        } // SetSettingsResult

        /// <summary>
        /// The whole Settings object is encoded, including location and the property array. An
        /// encoding exception propagates to the caller.
        /// </summary>
        public SetSettingsResult setSettings(Settings settings)
        {
            JsonObject _params = new JsonObject();
            _params["settings"] = settings.Encode();
            JsonObject _result = RpcCall("setSettings", _params);
            return new SetSettingsResult { _ret_ = (int)_result["_ret_"] };
        } // setSettings(Settings settings)

        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        } // setSettings

        /// <summary>
        /// Encodes before sending. If encoding throws, for example because settings is null, fail
        /// is called and the method returns null.
        /// </summary>
        public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject __params = new JsonObject();
            try {
                __params["settings"] = settings.Encode();
            } catch (System.Exception ex) {
                if (fail != null) fail(ex);
                return null;
            }
            return RpcCall("setSettings", __params, _result => {
                try
                {
                    SetSettingsResult _ret_value = new SetSettingsResult();
                    _ret_value._ret_ = (int)_result["_ret_"];
                    rsp(_ret_value);
                } catch (System.Exception ex) {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        } // setSettings

        /// <summary>
        /// Integer constants exposed on the proxy. The shown methods pass integer replies through
        /// unchanged and never compare them with these values.
        /// </summary>
        public const int ERR_INVALID_PARAMS = 1;
        public const int ERR_NOT_SUPPORTED = 2;
        public const int CHANNEL_INVALID = -1;

        /// <summary>
        /// Registered with a null parent, so this type name has no base entry, unlike Device and
        /// the event types.
        /// </summary>
        new public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceSlot:5.0.2", null);
    } // class DeviceSlot_5_0_2

} // namespace Com.Jalsarix.Idl.peripheral
