using JsonRpc = Com.Jalsarix.XerusKvm.JsonRpc;
using TypeInfo = Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using RpcCtrl = Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl;
namespace Com.Jalsarix.XerusKvm.Idl._event
{
    /// <summary>
    ///    @generated
    /// </summary>
    public class TimerEventManager_2_0_0:JsonRpc.ObjectProxy{
        /// <summary>
        ///    Construct a type specific proxy
        /// </summary>
        /// <param name="agent"> </param>
        /// <param name="rid"> The resource ID </param>
        /// <param name="ti"> Allow for across-IDL-definition up cast </param>
        public TimerEventManager_2_0_0(JsonRpc.Agent agent, string rid, TypeInfo ti) :
            base(agent, rid, ti)
        {
        }
        /// <summary>
        ///    Construct a type specific proxy
        /// </summary>
        /// <param name="agent"> </param>
        /// <param name="rid"> The resource ID </param>
        public TimerEventManager_2_0_0(JsonRpc.Agent agent, string rid) :
            base(agent, rid, typeInfo)
        {   
        }
        /// <summary>
        ///    Cast a generic remote object proxy to a specific remote object type
        /// </summary>
        /// <param name="proxy">
        ///    The generic remote object proxy
        /// </param>
        /// <returns>
        ///    A remote object proxy of the specified type
        /// </returns>
        public static TimerEventManager_2_0_0 StaticCast(JsonRpc.ObjectProxy proxy)
        {
        return (proxy == null) ? null : new TimerEventManager_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        ///    Adds a time event with given schedule.
        /// </summary>
        /// <param name="schedule">
        ///    The schedule time of type Schedule.
        ///    @constraints valueRequired
        /// </param>
        /// <returns>
        ///    The return code which can be one of AddTimerEventResult.
        /// </returns>
        public AddTimerEventResult addTimerEvent(Schedule schedule)
        {
            JsonObject _in_ = new JsonObject();
            _in_["schedule"] = (JsonValue)schedule.Encode();
            JsonObject _out_ = RpcCall("addTimerEvent", _in_);
            AddTimerEventResult _outval_ = new AddTimerEventResult();
            _outval_._ret_ = (int)_out_["_ret_"];
            _outval_.eventId = new List<String>(_out_["eventId"].AsJsonArray.Select((JsonValue _value)=>{
            return (String)_value;
            }));
            return _outval_;
        }
        /// <summary>
        ///    Adds a time event with given schedule.
        /// </summary>
        /// <param name="schedule">
        ///    The schedule time of type Schedule.
        ///    @constraints valueRequired
        /// </param>
        /// <returns>
        ///    The return code which can be one of AddTimerEventResult.
        /// </returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest addTimerEvent(Schedule schedule, AsyncRpcResponse<AddTimerEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return addTimerEvent(schedule, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        ///    Adds a time event with given schedule.
        /// </summary>
        /// <param name="schedule">
        ///    The schedule time of type Schedule.
        ///    @constraints valueRequired
        /// </param>
        /// <param name="rpcCtrl">
        ///    The control object that customizes the asynchronous procedure call
        /// </param>
        /// <returns>
        ///    Object for tracking the progress of an outstanding asynchronous request.
        /// </returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest addTimerEvent(Schedule schedule, AsyncRpcResponse<AddTimerEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = new JsonObject();
            try {
            _in_["schedule"] = (JsonValue)schedule.Encode();
            } catch(Exception ex) {
                if (fail != null) {
                    fail.Invoke(ex);
                }
                return null;
            }
            return RpcCall("addTimerEvent", _in_, (JsonObject _result)=> {
                try {
                AddTimerEventResult _outval_ = new AddTimerEventResult();
                _outval_._ret_ = (int)_result["_ret_"];                
                _outval_.eventId = new List<String>(_result["eventId"].AsJsonArray.Select((JsonValue _value)=>{
                return (String)_value;
                }));                
                rsp.Invoke(_outval_);
                } catch(Exception ex) {
                    if (fail != null) {
                        fail.Invoke(ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        ///    Modifies an event with given schedule.
        /// </summary>
        /// <param name="schedule">
        ///    The schedule of type Schedule.
        ///    @constraints valueRequired
        /// </param>
        /// <returns>
        ///    The return code as one of ModifyTimerEventResult.
        /// </returns>
        public ModifyTimerEventResult modifyTimerEvent(IEnumerable<String> eventId, Schedule schedule)
        {
            JsonObject _in_ = new JsonObject();
            _in_["eventId"] = (JsonValue)new JsonArray(eventId.Select((String _value)=>{
                return (JsonValue)_value;
                }));
            _in_["schedule"] = (JsonValue)schedule.Encode();
            JsonObject _out_ = RpcCall("modifyTimerEvent", _in_);
            ModifyTimerEventResult _outval_ = new ModifyTimerEventResult();
            _outval_._ret_ = (int)_out_["_ret_"];
            return _outval_;
        }
        /// <summary>
        ///    Modifies an event with given schedule.
        /// </summary>
        /// <param name="schedule">
        ///    The schedule of type Schedule.
        ///    @constraints valueRequired
        /// </param>
        /// <returns>
        ///    The return code as one of ModifyTimerEventResult.
        /// </returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest modifyTimerEvent(IEnumerable<String> eventId, Schedule schedule, AsyncRpcResponse<ModifyTimerEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return modifyTimerEvent(eventId, schedule, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        ///    Modifies an event with given schedule.
        /// </summary>
        /// <param name="schedule">
        ///    The schedule of type Schedule.
        ///    @constraints valueRequired
        /// </param>
        /// <param name="rpcCtrl">
        ///    The control object that customizes the asynchronous procedure call
        /// </param>
        /// <returns>
        ///    Object for tracking the progress of an outstanding asynchronous request.
        /// </returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest modifyTimerEvent(IEnumerable<String> eventId, Schedule schedule, AsyncRpcResponse<ModifyTimerEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = new JsonObject();
            try {
            _in_["eventId"] = (JsonValue)new JsonArray(eventId.Select((String _value)=>{
                return (JsonValue)_value;
                }));
            _in_["schedule"] = (JsonValue)schedule.Encode();
            } catch(Exception ex) {
                if (fail != null) {
                    fail.Invoke(ex);
                }
                return null;
            }
            return RpcCall("modifyTimerEvent", _in_, (JsonObject _result)=> {
                try {
                ModifyTimerEventResult _outval_ = new ModifyTimerEventResult();
                _outval_._ret_ = (int)_result["_ret_"];                
                rsp.Invoke(_outval_);
                } catch(Exception ex) {
                    if (fail != null) {
                        fail.Invoke(ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        ///    Deletes one or more events identified by eventIds.
        /// </summary>
        /// <returns>
        ///    The return code as one of DeleteTimerEventResult.
        /// </returns>
        public DeleteTimerEventResult deleteTimerEvent(IEnumerable<String> eventId)
        {
            JsonObject _in_ = new JsonObject();
            _in_["eventId"] = (JsonValue)new JsonArray(eventId.Select((String _value)=>{
                return (JsonValue)_value;
                }));
            JsonObject _out_ = RpcCall("deleteTimerEvent", _in_);
            DeleteTimerEventResult _outval_ = new DeleteTimerEventResult();
            _outval_._ret_ = (int)_out_["_ret_"];
            return _outval_;
        }
        /// <summary>
        ///    Deletes one or more events identified by eventIds.
        /// </summary>
        /// <returns>
        ///    The return code as one of DeleteTimerEventResult.
        /// </returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deleteTimerEvent(IEnumerable<String> eventId, AsyncRpcResponse<DeleteTimerEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return deleteTimerEvent(eventId, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        ///    Deletes one or more events identified by eventIds.
        /// </summary>
        /// <param name="rpcCtrl">
        ///    The control object that customizes the asynchronous procedure call
        /// </param>
        /// <returns>
        ///    Object for tracking the progress of an outstanding asynchronous request.
        /// </returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest deleteTimerEvent(IEnumerable<String> eventId, AsyncRpcResponse<DeleteTimerEventResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = new JsonObject();
            try {
            _in_["eventId"] = (JsonValue)new JsonArray(eventId.Select((String _value)=>{
                return (JsonValue)_value;
                }));
            } catch(Exception ex) {
                if (fail != null) {
                    fail.Invoke(ex);
                }
                return null;
            }
            return RpcCall("deleteTimerEvent", _in_, (JsonObject _result)=> {
                try {
                DeleteTimerEventResult _outval_ = new DeleteTimerEventResult();
                _outval_._ret_ = (int)_result["_ret_"];                
                rsp.Invoke(_outval_);
                } catch(Exception ex) {
                    if (fail != null) {
                        fail.Invoke(ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        ///    Returns a list of all equipment events.
        /// </summary>
        /// <returns>
        ///    List of all timer events
        /// </returns>
        public ListTimerEventsResult listTimerEvents()
        {
            JsonObject _in_ = null;
            JsonObject _out_ = RpcCall("listTimerEvents", _in_);
            ListTimerEventsResult _outval_ = new ListTimerEventsResult();
            _outval_._ret_ = new List<TimerEvent>(_out_["_ret_"].AsJsonArray.Select((JsonValue _value)=>{
            return TimerEvent.Decode((JsonObject)_value, agent);
            }));
            return _outval_;
        }
        /// <summary>
        ///    Returns a list of all equipment events.
        /// </summary>
        /// <returns>
        ///    List of all timer events
        /// </returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest listTimerEvents(AsyncRpcResponse<ListTimerEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return listTimerEvents(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        ///    Returns a list of all equipment events.
        /// </summary>
        /// <param name="rpcCtrl">
        ///    The control object that customizes the asynchronous procedure call
        /// </param>
        /// <returns>
        ///    Object for tracking the progress of an outstanding asynchronous request.
        /// </returns>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest listTimerEvents(AsyncRpcResponse<ListTimerEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _in_ = null;
            return RpcCall("listTimerEvents", _in_, (JsonObject _result)=> {
                try {
                ListTimerEventsResult _outval_ = new ListTimerEventsResult();
                _outval_._ret_ = new List<TimerEvent>(_result["_ret_"].AsJsonArray.Select((JsonValue _value)=>{
                return TimerEvent.Decode((JsonObject)_value, agent);
                }));                
                rsp.Invoke(_outval_);
                } catch(Exception ex) {
                    if (fail != null) {
                        fail.Invoke(ex);
                    }
                }
            }
            , fail, rpcCtrl);
        }
        /// <summary>
        /// TimerEventManager_2_0_0 type id
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("event.TimerEventManager:2.0.0", null);
        public const int NO_ERROR = 0;
        public const int ERR_INVALID_SCHEDULE = 1;
        public const int ERR_UNKNOWN_EVENT_ID = 2;
        public const int ERR_CREATE_EVENT_ID_FAILED = 3;
        public const int ERR_MAX_TIMERS_CREATED = 4;
        public const int JAN = 1;
        public const int FEB = 2;
        public const int MAR = 3;
        public const int APR = 4;
        public const int MAY = 5;
        public const int JUN = 6;
        public const int JUL = 7;
        public const int AUG = 8;
        public const int SEP = 9;
        public const int OCT = 10;
        public const int NOV = 11;
        public const int DEC = 12;
        public const int SUN = 0;
        public const int MON = 1;
        public const int TUE = 2;
        public const int WED = 3;
        public const int THU = 4;
        public const int FRI = 5;
        public const int SAT = 6;
        /// <summary>
        /// Represents an chronological input as a start and end value with a step value that
        ///    defines the step width between 2 values in the range.
        /// </summary>
        public class Range: ICloneable {
            /// <summary>
            /// the start value
            /// </summary>
            public int start = 0;
            /// <summary>
            /// the end value
            /// </summary>
            public int end = 0;
            /// <summary>
            /// the step value of type unsigned
            /// </summary>
            public int step = 0;
            /// <summary>
            ///    Construct a new Range with field members initialized to default values.
            /// </summary>
            public Range()
            {
            }
            /// <summary>
            ///    @see System.Object#clone()
            /// </summary>
            public object Clone()
            {
                Range that = new Range();
                that.start = this.start;
                that.end = this.end;
                that.step = this.step;
                return that;
            }
            public JsonObject Encode()
            {
                JsonObject _json_ = new JsonObject();
                _json_["start"] = (JsonValue)this.start;
                _json_["end"] = (JsonValue)this.end;
                _json_["step"] = (JsonValue)this.step;
                return _json_;
            }
            public static Range Decode(JsonObject json, JsonRpc.Agent agent)
            {
                Range result = new Range();
                result.start = (int)json["start"];
                result.end = (int)json["end"];
                result.step = (int)json["step"];
                return result;
            }
        } // class Range  
        /// <summary>
        /// Represents the schedule  for execution of an event.
        /// </summary>
        public class Schedule: ICloneable {
            /// <summary>
            /// should the schedule be applied to the event, or whether
            ///    the event should be considered inactive
            /// </summary>
            public bool enabled = false;
            /// <summary>
            /// the minutes input (0-59) for a TimerEvent
            /// </summary>
            public IEnumerable<Range> minute = new List<Range>();
            /// <summary>
            /// the hours input (0-23) for a TimerEvent
            /// </summary>
            public IEnumerable<Range> hour = new List<Range>();
            /// <summary>
            /// the daysInMonth input (1-31) for a TimerEvent
            /// </summary>
            public IEnumerable<Range> dayOfMonth = new List<Range>();
            /// <summary>
            /// the months input (1-12, January = 1) for a TimerEvent
            /// </summary>
            public IEnumerable<Range> month = new List<Range>();
            /// <summary>
            /// the daysInWeek input (0-6, Sunday = 0) for a TimerEvent
            /// </summary>
            public IEnumerable<Range> dayOfWeek = new List<Range>();
            /// <summary>
            ///    Construct a new Schedule with field members initialized to default values.
            /// </summary>
            public Schedule()
            {
            }
            /// <summary>
            ///    @see System.Object#clone()
            /// </summary>
            public object Clone()
            {
                Schedule that = new Schedule();
                that.enabled = this.enabled;
                that.minute = this.minute;
                that.hour = this.hour;
                that.dayOfMonth = this.dayOfMonth;
                that.month = this.month;
                that.dayOfWeek = this.dayOfWeek;
                return that;
            }
            public JsonObject Encode()
            {
                JsonObject _json_ = new JsonObject();
                _json_["enabled"] = (JsonValue)this.enabled;
                _json_["minute"] = (JsonValue)new JsonArray(this.minute.Select((Range _value)=>{JsonValue _jsonval_=_value.Encode(); return _jsonval_;}));
                _json_["hour"] = (JsonValue)new JsonArray(this.hour.Select((Range _value)=>{JsonValue _jsonval_=_value.Encode(); return _jsonval_;}));
                _json_["dayOfMonth"] = (JsonValue)new JsonArray(this.dayOfMonth.Select((Range _value)=>{JsonValue _jsonval_=_value.Encode(); return _jsonval_;}));
                _json_["month"] = (JsonValue)new JsonArray(this.month.Select((Range _value)=>{JsonValue _jsonval_=_value.Encode(); return _jsonval_;}));
                _json_["dayOfWeek"] = (JsonValue)new JsonArray(this.dayOfWeek.Select((Range _value)=>{JsonValue _jsonval_=_value.Encode(); return _jsonval_;}));
                return _json_;
            }
            public static Schedule Decode(JsonObject json, JsonRpc.Agent agent)
            {
                Schedule result = new Schedule();
                result.enabled = (bool)json["enabled"];
                result.minute = new List<Range>(json["minute"].AsJsonArray.Select((JsonValue _value)=>{
                return Range.Decode((JsonObject)_value, agent);
                }));
                result.hour = new List<Range>(json["hour"].AsJsonArray.Select((JsonValue _value)=>{
                return Range.Decode((JsonObject)_value, agent);
                }));
                result.dayOfMonth = new List<Range>(json["dayOfMonth"].AsJsonArray.Select((JsonValue _value)=>{
                return Range.Decode((JsonObject)_value, agent);
                }));
                result.month = new List<Range>(json["month"].AsJsonArray.Select((JsonValue _value)=>{
                return Range.Decode((JsonObject)_value, agent);
                }));
                result.dayOfWeek = new List<Range>(json["dayOfWeek"].AsJsonArray.Select((JsonValue _value)=>{
                return Range.Decode((JsonObject)_value, agent);
                }));
                return result;
            }
        } // class Schedule  
        /// <summary>
        /// Holds information about an event
        /// </summary>
        public class TimerEvent: ICloneable {
            /// <summary>
            /// the event Id
            /// </summary>
            public IEnumerable<String> eventId = new List<String>();
            /// <summary>
            /// The execution time of event
            /// </summary>
            public Schedule executionTime = new Schedule();
            /// <summary>
            ///    Construct a new TimerEvent with field members initialized to default values.
            /// </summary>
            public TimerEvent()
            {
            }
            /// <summary>
            ///    @see System.Object#clone()
            /// </summary>
            public object Clone()
            {
                TimerEvent that = new TimerEvent();
                that.eventId = this.eventId;
                that.executionTime = this.executionTime;
                return that;
            }
            public JsonObject Encode()
            {
                JsonObject _json_ = new JsonObject();
                _json_["eventId"] = (JsonValue)new JsonArray(this.eventId.Select((String _value)=>{JsonValue _jsonval_=_value; return _jsonval_;}));
                _json_["executionTime"] = (JsonValue)this.executionTime.Encode();
                return _json_;
            }
            public static TimerEvent Decode(JsonObject json, JsonRpc.Agent agent)
            {
                TimerEvent result = new TimerEvent();
                result.eventId = new List<String>(json["eventId"].AsJsonArray.Select((JsonValue _value)=>{
                return (String)_value;
                }));
                result.executionTime = Schedule.Decode((JsonObject)json["executionTime"], agent);
                return result;
            }
        } // class TimerEvent  
        public class AddTimerEventResult{
            public int _ret_;
            public IEnumerable<String> eventId;
            public AddTimerEventResult() {}
        }
        public class ModifyTimerEventResult{
            public int _ret_;
            public ModifyTimerEventResult() {}
        }
        public class DeleteTimerEventResult{
            public int _ret_;
            public DeleteTimerEventResult() {}
        }
        public class ListTimerEventsResult{
            public IEnumerable<TimerEvent> _ret_;
            public ListTimerEventsResult() {}
        }
    }
}
