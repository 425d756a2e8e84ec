/*
 * Client-side proxy for one voltage monitoring sensor on a power distribution unit, built on the
 * numeric sensor proxy. Each remote operation comes as a blocking call and as two asynchronous
 * overloads; the shorter overload passes RpcCtrl.Default. Both forms send a method name and a JSON
 * parameter object through RpcCall. The reply's "_ret_" member is decoded into a small result
 * class. DipSwellThresholds and Event convert between fields and JSON objects with Encode and
 * Decode, and three event classes describe the notifications the device sends.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.pdumodel {
public class VoltageMonitoringSensor_1_0_4 : Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9
{
    /// <summary>
    /// Hides the base class's typeInfo and chains to it as parent, so type checks see this sensor
    /// as a kind of NumericSensor_4_0_9.
    /// </summary>
    public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.VoltageMonitoringSensor:1.0.4", Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.typeInfo);

    public VoltageMonitoringSensor_1_0_4(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti)
    {}

    /// <summary>
    /// Proxies made with this constructor carry this class's own typeInfo as their static type.
    /// </summary>
    public VoltageMonitoringSensor_1_0_4(Agent agent, String rid) : this(agent, rid, typeInfo) {}

    /// <summary>
    /// Wraps an existing proxy's agent and resource id in this class without any remote call,
    /// keeping the proxy's StaticTypeInfo; a null proxy yields null.
    /// </summary>
    public static VoltageMonitoringSensor_1_0_4 StaticCast(ObjectProxy proxy)
    {
        return ((proxy != null) ? (new VoltageMonitoringSensor_1_0_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo)) : null);
    }

    /// <summary>
    /// Dip and swell limits are sent and received as one JSON object whose keys match the field
    /// names.
    /// </summary>
    public class DipSwellThresholds : System.ICloneable
    {

        public DipSwellThresholds()
        {}

        public System.Object Clone()
        {
            return new DipSwellThresholds()
            {
                dipActive = this.dipActive, 
                dipThreshold = this.dipThreshold, 
                swellActive = this.swellActive, 
                swellThreshold = this.swellThreshold, 
                deassertionHysteresis = this.deassertionHysteresis
            };
        }

        public bool dipActive = false;
        public double dipThreshold = 0.0;
        public bool swellActive = false;
        public double swellThreshold = 0.0;
        /// <summary>
        /// The only float field; Encode widens it to double and Decode narrows it back to float, so
        /// values travel as JSON numbers.
        /// </summary>
        public float deassertionHysteresis = 0.0f;

        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["dipActive"] = this.dipActive, 
                ["dipThreshold"] = this.dipThreshold, 
                ["swellActive"] = this.swellActive, 
                ["swellThreshold"] = this.swellThreshold, 
                ["deassertionHysteresis"] = (double)this.deassertionHysteresis
            };
        }

        /// <summary>
        /// Every key is read with an explicit LightJson conversion, so all five members must be
        /// present with matching JSON types.
        /// </summary>
        public static DipSwellThresholds Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            return new DipSwellThresholds()
            {
                dipActive = (bool)json["dipActive"], 
                dipThreshold = (double)json["dipThreshold"], 
                swellActive = (bool)json["swellActive"], 
                swellThreshold = (double)json["swellThreshold"], 
                deassertionHysteresis = (float)json["deassertionHysteresis"]
            };
        }
    }

    /// <summary>
    /// On the wire the type is sent as its number: DIP 0, SWELL 1, UNKNOWN 2.
    /// </summary>
    public enum EventType
    {
        DIP = 0,
        SWELL = 1,
        UNKNOWN = 2
    }

    public class Event : System.ICloneable
    {

        public Event()
        {}

        public System.Object Clone()
        {
            // The waveform field is assigned as it stands rather than through a Clone call of its
            // own.
            return new Event()
            {
                type = this.type, 
                timestamp = this.timestamp, 
                duration = this.duration, 
                voltage = this.voltage, 
                waveform = this.waveform
            };
        }

        public EventType type = EventType.DIP;
        /// <summary>
        /// Zero ticks, the default DateTime, until Decode or a caller sets a real time.
        /// </summary>
        public System.DateTime timestamp = new System.DateTime (0L);
        public int duration = 0;
        public double voltage = 0.0;
        public Waveform waveform = new Waveform();

        /// <summary>
        /// The timestamp is sent as whole seconds since the Unix epoch in UTC, and integer division
        /// drops any fraction. For example, 10.7 seconds past the epoch is 107,000,000 ticks, and
        /// dividing by 10,000,000 ticks per second gives 10.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["type"] = (double)(int)this.type, 
                ["timestamp"] = ((double)((this.timestamp.ToUniversalTime()-new System.DateTime(1970,1,1,0,0,0,0,System.DateTimeKind.Utc).ToUniversalTime()).Ticks / System.TimeSpan.TicksPerSecond)), 
                ["duration"] = (double)this.duration, 
                ["voltage"] = this.voltage, 
                ["waveform"] = (LightJson.JsonValue)this.waveform.Encode()
            };
        }

        /// <summary>
        /// Reverses Encode: whole seconds are turned back into ticks, added to the UTC epoch, and
        /// converted to local time. A value of 10 decodes to 00:00:10 UTC on 1 January 1970, shown
        /// in the local zone; a fraction of a second lost in encoding is not recovered.
        /// </summary>
        public static Event Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            return new Event()
            {
                type = (EventType)(int)json["type"],
                timestamp = ((new System.DateTime(1970,1,1,0,0,0,0,System.DateTimeKind.Utc) + new System.TimeSpan ((long)json["timestamp"] * System.TimeSpan.TicksPerSecond)).ToLocalTime()),
                duration = (int)json["duration"], 
                voltage = (double)json["voltage"], 
                waveform = Waveform.Decode((LightJson.JsonObject)json["waveform"], agent)
            };
        }
    }

    /// <summary>
    /// The value is a List built when the reply is decoded, though it is declared as IEnumerable.
    /// </summary>
    public class GetRecentEventsResult
    {
        public System.Collections.Generic.IEnumerable<Event> _ret_;

        public GetRecentEventsResult()
        {}
    }

    public AsyncRequest getRecentEvents(AsyncRpcResponse<GetRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)  {
        return getRecentEvents(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// No parameters are sent, so _params stays null.
    /// </summary>
    public AsyncRequest getRecentEvents(AsyncRpcResponse<GetRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)  {
        LightJson.JsonObject _params = null;
            
        return RpcCall("getRecentEvents", _params, (LightJson.JsonObject _result) => {
            // Exceptions from decoding and from the rsp handler itself are both caught here and
            // passed to fail; if fail is null they are dropped.
            try {
                var _rsp = new GetRecentEventsResult();
                // Wrapping Select in a List makes every array element decode at once, inside this
                // try, rather than later when the caller enumerates. Each element must be a JSON
                // object.
                _rsp._ret_ = new System.Collections.Generic.List<Event>(System.Linq.Enumerable.Select<LightJson.JsonValue, Event>(_result["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => Event.Decode((LightJson.JsonObject)_value, agent)));
                rsp(_rsp);
            }
            catch (System.Exception ex) {
                if (fail != null) fail(ex);
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// The blocking form has no try block, so RPC and decoding exceptions reach the caller.
    /// </summary>
    public GetRecentEventsResult getRecentEvents() {
        LightJson.JsonObject _params = null;
            
        var _result = RpcCall("getRecentEvents", _params);
            
        var res = new GetRecentEventsResult();
        res._ret_ = new System.Collections.Generic.List<Event>(System.Linq.Enumerable.Select<LightJson.JsonValue, Event>(_result["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => Event.Decode((LightJson.JsonObject)_value, agent)));

        return res;
    }

    /// <summary>
    /// Carries no data: a reply that arrives is the only sign of success.
    /// </summary>
    public class ClearRecentEventsResult
    {

        public ClearRecentEventsResult()
        {}
    }

    public AsyncRequest clearRecentEvents(AsyncRpcResponse<ClearRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)  {
        return clearRecentEvents(rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest clearRecentEvents(AsyncRpcResponse<ClearRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)  {
        LightJson.JsonObject _params = null;
            
        // The reply body is not read; only the arrival of a reply triggers rsp.
        return RpcCall("clearRecentEvents", _params, (LightJson.JsonObject _result) => {
            try {
                var _rsp = new ClearRecentEventsResult();
                rsp(_rsp);
            }
            catch (System.Exception ex) {
                if (fail != null) fail(ex);
            }
        }, fail, rpcCtrl);
    }

    public ClearRecentEventsResult clearRecentEvents() {
        LightJson.JsonObject _params = null;
            
        // The reply is stored but never inspected; errors raised inside RpcCall still reach the
        // caller.
        var _result = RpcCall("clearRecentEvents", _params);
            
        return new ClearRecentEventsResult();
    }

    public class GetDipSwellThresholdsResult
    {
        public DipSwellThresholds _ret_;

        public GetDipSwellThresholdsResult()
        {}
    }

    public AsyncRequest getDipSwellThresholds(AsyncRpcResponse<GetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)  {
        return getDipSwellThresholds(rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest getDipSwellThresholds(AsyncRpcResponse<GetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)  {
        LightJson.JsonObject _params = null;
            
        return RpcCall("getDipSwellThresholds", _params, (LightJson.JsonObject _result) => {
            try {
                var _rsp = new GetDipSwellThresholdsResult();
                // The "_ret_" member must be a JSON object with all five threshold keys, or Decode
                // throws and fail is called.
                _rsp._ret_ = DipSwellThresholds.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                rsp(_rsp);
            }
            catch (System.Exception ex) {
                if (fail != null) fail(ex);
            }
        }, fail, rpcCtrl);
    }

    public GetDipSwellThresholdsResult getDipSwellThresholds() {
        LightJson.JsonObject _params = null;
            
        var _result = RpcCall("getDipSwellThresholds", _params);
            
        var res = new GetDipSwellThresholdsResult();
        res._ret_ = DipSwellThresholds.Decode((LightJson.JsonObject)_result["_ret_"], agent);

        return res;
    }

    public class SetDipSwellThresholdsResult
    {
        /// <summary>
        /// The device's integer reply to a set request, stored without interpretation.
        /// </summary>
        public int _ret_;

        public SetDipSwellThresholdsResult()
        {}
    }

    public AsyncRequest setDipSwellThresholds(DipSwellThresholds thresholds, AsyncRpcResponse<SetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)  {
        return setDipSwellThresholds(thresholds, rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest setDipSwellThresholds(DipSwellThresholds thresholds, AsyncRpcResponse<SetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)  {
        // The request body has a single key, "thresholds", holding the encoded DipSwellThresholds.
        LightJson.JsonObject _params = new LightJson.JsonObject();
        try {
            _params["thresholds"] = (LightJson.JsonValue)thresholds.Encode(); // as DipSwellThresholds
        } catch (System.Exception ex) {
            // An exception from encoding, such as a null thresholds argument, is reported through
            // fail here.
            if (fail != null) fail(ex);
            return null;
        }
        return RpcCall("setDipSwellThresholds", _params, (LightJson.JsonObject _result) => {
            try {
                var _rsp = new SetDipSwellThresholdsResult();
                // A non-numeric "_ret_" makes this conversion throw, and the exception goes to
                // fail.
                _rsp._ret_ = (int)_result["_ret_"];
                rsp(_rsp);
            }
            catch (System.Exception ex) {
                if (fail != null) fail(ex);
            }
        }, fail, rpcCtrl);
    }

    /// <summary>
    /// In the blocking form a null thresholds throws at Encode, before any request is sent.
    /// </summary>
    public SetDipSwellThresholdsResult setDipSwellThresholds(DipSwellThresholds thresholds) {
        var _params = new LightJson.JsonObject();
        _params["thresholds"] = (LightJson.JsonValue)thresholds.Encode(); // as DipSwellThresholds
            
        var _result = RpcCall("setDipSwellThresholds", _params);
            
        var res = new SetDipSwellThresholdsResult();
        res._ret_ = (int)_result["_ret_"];

        return res;
    }

    /// <summary>
    /// Notification carrying one Event record; its type name is scoped under this sensor's
    /// interface.
    /// </summary>
    public class EventOccurredEvent : Com.Jalsarix.Idl.idl.Event
    {
        public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.VoltageMonitoringSensor_1_0_4.EventOccurredEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);

        /// <summary>
        /// Starts as an empty Event, so the field is never null on a new instance.
        /// </summary>
        public Event _event = new Event();

        public EventOccurredEvent()
        {}
    }

    /// <summary>
    /// Notification with no payload beyond the UserEvent base class.
    /// </summary>
    public class EventListClearedEvent : Com.Jalsarix.Idl._event.UserEvent
    {
        public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.VoltageMonitoringSensor_1_0_4.EventListClearedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);

        public EventListClearedEvent()
        {}
    }

    public class DipSwellThresholdsChangedEvent : Com.Jalsarix.Idl._event.UserEvent
    {
        public new static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.VoltageMonitoringSensor_1_0_4.DipSwellThresholdsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);

        /// <summary>
        /// Both the old and new threshold sets start as default-filled objects, so neither is null
        /// on a new instance.
        /// </summary>
        public DipSwellThresholds oldThresholds = new DipSwellThresholds();
        public DipSwellThresholds newThresholds = new DipSwellThresholds();

        public DipSwellThresholdsChangedEvent()
        {}
    }
}
}
