/*
 * Client-side proxy for a remote voltage monitoring sensor: each public method sends a named
 * JSON-RPC request through the inherited RpcCall, then decodes the reply's "_ret_" member into a
 * small result object. The nested data classes convert themselves to and from LightJson objects,
 * so requests are built with Encode and replies are read with Decode. Every call has a blocking
 * form and callback forms, and the two-handler callback overload passes RpcCtrl.Default to the
 * three-argument one. Apart from the agent and resource id held by the base proxy, no state is
 * kept between calls.
 */
using System;
using System.Linq;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.pdumodel {
public class VoltageMonitoringSensor_1_0_1 : Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6 {
    /// <summary>
    /// Registered under the remote type name, with the NumericSensor typeInfo as its parent, so the
    /// type chain links this interface to the base sensor interface.
    /// </summary>
    public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.VoltageMonitoringSensor:1.0.1", Com.Jalsarix.Idl.sensors.NumericSensor_4_0_6.typeInfo);

    public  VoltageMonitoringSensor_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
    /// <summary>
    /// Uses this class's own typeInfo, whereas StaticCast passes on the type info already carried
    /// by the source proxy.
    /// </summary>
    public  VoltageMonitoringSensor_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}
    /// <summary>
    /// Builds a new proxy over the same agent and resource id without checking the remote type, and
    /// keeps the source proxy's StaticTypeInfo; a null proxy gives null.
    /// </summary>
    public static VoltageMonitoringSensor_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
        return proxy == null ? null : new VoltageMonitoringSensor_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /// <summary>
    /// Dip and swell limits, each with its own on/off flag, plus one hysteresis value; all fields
    /// start at false or zero.
    /// </summary>
    public class DipSwellThresholds : ICloneable
    {
        public bool dipActive = false;
        public double dipThreshold = 0;
        public bool swellActive = false;
        public double swellThreshold = 0;
        public float deassertionHysteresis = 0;


        public DipSwellThresholds() { }

        /// <summary>
        /// Every field is a value type, so the copy shares nothing with the original.
        /// </summary>
        public Object Clone() {
            DipSwellThresholds _newObj_ = new DipSwellThresholds();
            _newObj_.dipActive = this.dipActive;
            _newObj_.dipThreshold = this.dipThreshold;
            _newObj_.swellActive = this.swellActive;
            _newObj_.swellThreshold = this.swellThreshold;
            _newObj_.deassertionHysteresis = this.deassertionHysteresis;
            return _newObj_;
        }

        public LightJson.JsonObject Encode()
        {
            LightJson.JsonObject _json_ = new LightJson.JsonObject();
            _json_["dipActive"] = (bool?)dipActive;
            _json_["dipThreshold"] = (double?)dipThreshold;
            _json_["swellActive"] = (bool?)swellActive;
            _json_["swellThreshold"] = (double?)swellThreshold;
            // The float hysteresis is widened to double for JSON; Decode narrows it back to float.
            _json_["deassertionHysteresis"] = (double?)deassertionHysteresis;
            return _json_;
        }

        /// <summary>
        /// Reads all five keys by cast; the agent argument is not used here.
        /// </summary>
        public static DipSwellThresholds Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            DipSwellThresholds _decodedObj_ = new DipSwellThresholds();
            _decodedObj_.dipActive = (bool)json["dipActive"];
            _decodedObj_.dipThreshold = (double)json["dipThreshold"];
            _decodedObj_.swellActive = (bool)json["swellActive"];
            _decodedObj_.swellThreshold = (double)json["swellThreshold"];
            _decodedObj_.deassertionHysteresis = (float)json["deassertionHysteresis"];
            return _decodedObj_;
        }
    }

    /// <summary>
    /// One recorded dip, swell or unknown voltage event together with its waveform.
    /// </summary>
    public class Event : ICloneable
    {
        public EventType type = EventType.DIP;
        /// <summary>
        /// Tick 0 with an unspecified kind; Encode's ToUniversalTime treats it as local time, so
        /// the default encodes as a large negative second count.
        /// </summary>
        public System.DateTime timestamp = new System.DateTime(0);
        public int duration = 0;
        public double voltage = 0;
        public Waveform waveform = new Waveform();


        public Event() { }

        public Object Clone() {
            Event _newObj_ = new Event();
            _newObj_.type = this.type;
            _newObj_.timestamp = this.timestamp;
            _newObj_.duration = this.duration;
            _newObj_.voltage = this.voltage;
            // The waveform value is assigned as it stands, not cloned through Waveform.Clone.
            _newObj_.waveform = this.waveform;
            return _newObj_;
        }

        public LightJson.JsonObject Encode()
        {
            LightJson.JsonObject _json_ = new LightJson.JsonObject();
            // The enum goes out as its integer value, for example SWELL as 1.
            _json_["type"] = (double?)(int)type;
            // Sends whole seconds since 1970-01-01 UTC: ticks after the epoch divided by
            // 10,000,000 ticks per second, with integer division dropping any fraction. For
            // example 1970-01-01 00:00:01.5 UTC is 15,000,000 ticks and encodes as 1.
            _json_["timestamp"] = (double?)((timestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc).Ticks) / 10000000L);
            _json_["duration"] = (double?)duration;
            _json_["voltage"] = (double?)voltage;
            _json_["waveform"] = (LightJson.JsonValue)waveform.Encode();
            return _json_;
        }

        public static Event Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Event _decodedObj_ = new Event();
            // Any integer is cast to the enum, so a value outside 0 to 2 becomes an EventType with
            // no named member.
            _decodedObj_.type = (EventType)(int)json["type"];
            // Reverses Encode: seconds times 10,000,000 plus the epoch ticks give a UTC DateTime,
            // which is then turned into local time. A round trip therefore keeps only whole
            // seconds and returns a local-kind value.
            _decodedObj_.timestamp = new System.DateTime((long)json["timestamp"] * 10000000 + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime();
            _decodedObj_.duration = (int)json["duration"];
            _decodedObj_.voltage = (double)json["voltage"];
            // The nested waveform must be a JSON object; it is decoded with the same agent.
            _decodedObj_.waveform = Waveform.Decode(json["waveform"].AsJsonObject, agent);
            return _decodedObj_;
        }
    }

    /// <summary>
    /// Carries one Event in _event; its typeInfo name nests it under this interface.
    /// </summary>
    public class EventOccurredEvent : Com.Jalsarix.Idl.idl.Event {
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.VoltageMonitoringSensor_1_0_1.EventOccurredEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        public Event _event = new Event();
    }

    /// <summary>
    /// Has no fields of its own beyond those of UserEvent.
    /// </summary>
    public class EventListClearedEvent : Com.Jalsarix.Idl._event.UserEvent {
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.VoltageMonitoringSensor_1_0_1.EventListClearedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
    }

    /// <summary>
    /// Holds the thresholds before and after a change, both starting as all-default objects.
    /// </summary>
    public class DipSwellThresholdsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
        public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.VoltageMonitoringSensor_1_0_1.DipSwellThresholdsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        public DipSwellThresholds oldThresholds = new DipSwellThresholds();
        public DipSwellThresholds newThresholds = new DipSwellThresholds();
    }

    public enum EventType {
        DIP = 0,
        SWELL = 1,
        UNKNOWN = 2,
    }

    /// <summary>
    /// Wraps the decoded list; an empty "_ret_" array gives an empty list.
    /// </summary>
    public class GetRecentEventsResult {
        public System.Collections.Generic.IEnumerable<Event> _ret_;
    }

    /// <summary>
    /// The request carries no parameters, so null is passed as the parameter object.
    /// </summary>
    public VoltageMonitoringSensor_1_0_1.GetRecentEventsResult getRecentEvents()
    {
        LightJson.JsonObject _in_ = null;
        LightJson.JsonObject _out_ = RpcCall("getRecentEvents", _in_);
        // Each element of the "_ret_" array is decoded as an Event, and the results are collected
        // into a List at once, not read lazily.
        return new VoltageMonitoringSensor_1_0_1.GetRecentEventsResult{_ret_ = new System.Collections.Generic.List<Event>(_out_["_ret_"].AsJsonArray.Select(_value => Event.Decode(_value.AsJsonObject, this.agent)))};
    }

    public Com.Jalsarix.Util.AsyncRequest getRecentEvents(AsyncRpcResponse<VoltageMonitoringSensor_1_0_1.GetRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getRecentEvents(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.Util.AsyncRequest getRecentEvents(AsyncRpcResponse<VoltageMonitoringSensor_1_0_1.GetRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _in_ = null;
        // The callback runs when a reply arrives. Errors from decoding and errors thrown by rsp
        // itself are both caught and passed to fail. If fail is null they are dropped.
        return RpcCall("getRecentEvents", _in_, delegate(LightJson.JsonObject _result) {
            try {
                var _result_ = new VoltageMonitoringSensor_1_0_1.GetRecentEventsResult();
                _result_._ret_ = new System.Collections.Generic.List<Event>(_result["_ret_"].AsJsonArray.Select(_value => Event.Decode(_value.AsJsonObject, this.agent)));
                rsp(_result_);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// Carries no data; getting one back only shows that the call finished without an error.
    /// </summary>
    public class ClearRecentEventsResult {
    }

    public VoltageMonitoringSensor_1_0_1.ClearRecentEventsResult clearRecentEvents()
    {
        LightJson.JsonObject _in_ = null;
        // The reply is fetched but nothing is read from it.
        LightJson.JsonObject _out_ = RpcCall("clearRecentEvents", _in_);
        return new VoltageMonitoringSensor_1_0_1.ClearRecentEventsResult();
    }

    public Com.Jalsarix.Util.AsyncRequest clearRecentEvents(AsyncRpcResponse<VoltageMonitoringSensor_1_0_1.ClearRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return clearRecentEvents(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.Util.AsyncRequest clearRecentEvents(AsyncRpcResponse<VoltageMonitoringSensor_1_0_1.ClearRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _in_ = null;
        return RpcCall("clearRecentEvents", _in_, delegate(LightJson.JsonObject _result) {
            try {
                var _result_ = new VoltageMonitoringSensor_1_0_1.ClearRecentEventsResult();
                // An exception thrown by rsp reaches fail too, the same as a decoding error in the
                // other calls.
                rsp(_result_);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }

    public class GetDipSwellThresholdsResult {
        public DipSwellThresholds _ret_;
    }

    public VoltageMonitoringSensor_1_0_1.GetDipSwellThresholdsResult getDipSwellThresholds()
    {
        LightJson.JsonObject _in_ = null;
        LightJson.JsonObject _out_ = RpcCall("getDipSwellThresholds", _in_);
        // "_ret_" must be a JSON object holding all five threshold keys for Decode to read.
        return new VoltageMonitoringSensor_1_0_1.GetDipSwellThresholdsResult{_ret_ = DipSwellThresholds.Decode(_out_["_ret_"].AsJsonObject, this.agent)};
    }

    public Com.Jalsarix.Util.AsyncRequest getDipSwellThresholds(AsyncRpcResponse<VoltageMonitoringSensor_1_0_1.GetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getDipSwellThresholds(rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.Util.AsyncRequest getDipSwellThresholds(AsyncRpcResponse<VoltageMonitoringSensor_1_0_1.GetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        LightJson.JsonObject _in_ = null;
        return RpcCall("getDipSwellThresholds", _in_, delegate(LightJson.JsonObject _result) {
            try {
                var _result_ = new VoltageMonitoringSensor_1_0_1.GetDipSwellThresholdsResult();
                _result_._ret_ = DipSwellThresholds.Decode(_result["_ret_"].AsJsonObject, this.agent);
                rsp(_result_);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// _ret_ is the plain integer returned by the remote call.
    /// </summary>
    public class SetDipSwellThresholdsResult {
        public int _ret_;
    }

    public VoltageMonitoringSensor_1_0_1.SetDipSwellThresholdsResult setDipSwellThresholds(DipSwellThresholds thresholds)
    {
        LightJson.JsonObject _in_ = new LightJson.JsonObject();
        // The thresholds are encoded before the call, so a null argument throws here and no
        // request is sent.
        _in_["thresholds"] = (LightJson.JsonValue)thresholds.Encode();
        LightJson.JsonObject _out_ = RpcCall("setDipSwellThresholds", _in_);
        return new VoltageMonitoringSensor_1_0_1.SetDipSwellThresholdsResult{_ret_ = (int)_out_["_ret_"]};
    }

    public Com.Jalsarix.Util.AsyncRequest setDipSwellThresholds(DipSwellThresholds thresholds, AsyncRpcResponse<VoltageMonitoringSensor_1_0_1.SetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return setDipSwellThresholds(thresholds, rsp, fail, RpcCtrl.Default);
    }

    public Com.Jalsarix.Util.AsyncRequest setDipSwellThresholds(DipSwellThresholds thresholds, AsyncRpcResponse<VoltageMonitoringSensor_1_0_1.SetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        // Encoding runs inside try, so a bad argument is reported through fail rather than thrown
        // to the caller.
        LightJson.JsonObject _in_ = new LightJson.JsonObject();
        try {
            _in_["thresholds"] = (LightJson.JsonValue)thresholds.Encode();
        } catch (Exception e) {
            if (fail != null) { fail(e); }
            // When encoding fails no request is made and null is returned in place of an
            // AsyncRequest; callers must handle that null.
            return null;
        }
        return RpcCall("setDipSwellThresholds", _in_, delegate(LightJson.JsonObject _result) {
            try {
                var _result_ = new VoltageMonitoringSensor_1_0_1.SetDipSwellThresholdsResult();
                // The reply's "_ret_" is cast to int before it reaches rsp.
                _result_._ret_ = (int)_result["_ret_"];
                rsp(_result_);
            } catch (Exception e) {
                if (fail != null) { fail(e); }
            }
        }, fail, rpcCtrl);
    }
}}
