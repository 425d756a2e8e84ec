/*
 * Wraps a remote voltage monitoring sensor so that callers can fetch and clear its stored dip and
 * swell events and read or replace its thresholds, each in a blocking form and in a callback form.
 * Every operation sends a named call through the inherited RpcCall and reads the reply's "_ret_"
 * member, turning JSON into the nested data classes through their static Decode methods; outgoing
 * thresholds go out through Encode. Each async overload without an RpcCtrl forwards to the one
 * with RpcCtrl.Default. The callback in that overload decodes the reply, hands a result object to
 * the success handler and sends any exception to the failure handler. The notification classes
 * only declare the type names and payloads of device events.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.Util;


namespace Com.Jalsarix.Idl.pdumodel
{
    /// <summary>
    /// Declares no instance fields, so each method below asks the device through a fresh RpcCall
    /// rather than reading a cached value, and two calls in a row may see different data.
    /// </summary>
    public class VoltageMonitoringSensor_1_0_3 : Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8
    {
        /// <summary>
        /// Hides the base class's typeInfo with this interface's name and version, and names the
        /// base's typeInfo as its parent, so the type chain runs from this sensor up through
        /// NumericSensor_4_0_8.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo( "pdumodel.VoltageMonitoringSensor:1.0.3", Com.Jalsarix.Idl.sensors.NumericSensor_4_0_8.typeInfo );

        /// <summary>
        /// Lets a caller or subclass supply a different TypeInfo, as StaticCast does to keep the
        /// type the source proxy was built with.
        /// </summary>
        public VoltageMonitoringSensor_1_0_3( Agent agent, string rid, TypeInfo ti ) : base( agent, rid, ti ) {}

        /// <summary>
        /// Usual constructor: tags the proxy with this class's own typeInfo.
        /// </summary>
        public VoltageMonitoringSensor_1_0_3( Agent agent, string rid ) : this( agent, rid, typeInfo ) {}

        /// <summary>
        /// Reinterprets any proxy as this type without a call to the device: the result shares the
        /// source's agent and rid and keeps its StaticTypeInfo, and a null proxy gives null rather
        /// than throwing.
        /// </summary>
        public static VoltageMonitoringSensor_1_0_3 StaticCast( ObjectProxy proxy )
        {
            return proxy == null ? null : new VoltageMonitoringSensor_1_0_3( proxy.Agent, proxy.Rid, proxy.StaticTypeInfo );
        }

        /// <summary>
        /// Sent on the wire as its integer value, and Event.Decode casts whatever integer arrives,
        /// so a number other than 0, 1 or 2 becomes an unnamed EventType rather than an error.
        /// </summary>
        public enum EventType
        {
            DIP = 0, SWELL = 1, UNKNOWN = 2
        }

        /// <summary>
        /// Holds separate on/off switches for dip and swell detection with their levels and one
        /// shared deassertion hysteresis; a new instance has both detections off and every number
        /// zero, so a caller that sets only one side still sends zeros for the rest.
        /// </summary>
        public class DipSwellThresholds : System.ICloneable
        {
            public DipSwellThresholds() {}
            /// <summary>
            /// All five fields are value types, so the clone never shares state with the original.
            /// </summary>
            public object Clone()
            {
                DipSwellThresholds other = new DipSwellThresholds();
                other.dipActive = this.dipActive;
                other.dipThreshold = this.dipThreshold;
                other.swellActive = this.swellActive;
                other.swellThreshold = this.swellThreshold;
                other.deassertionHysteresis = this.deassertionHysteresis;
                return other;
            }

            /// <summary>
            /// Writes every field under its own name, so the device always receives the full set of
            /// settings rather than only the changed ones.
            /// </summary>
            public JsonObject Encode()
            {
                JsonObject _json_val_ = new LightJson.JsonObject();
                _json_val_[ "dipActive" ] = (bool?)this.dipActive;
                _json_val_[ "dipThreshold" ] = (double?)this.dipThreshold;
                _json_val_[ "swellActive" ] = (bool?)this.swellActive;
                _json_val_[ "swellThreshold" ] = (double?)this.swellThreshold;
                _json_val_[ "deassertionHysteresis" ] = (float?)this.deassertionHysteresis;
                return _json_val_;
            }

            /// <summary>
            /// Builds a fresh instance from the same five keys Encode writes, so decoding an
            /// encoded object reproduces its values; the hysteresis widens to a JSON number and
            /// narrows back to float without loss.
            /// </summary>
            public static DipSwellThresholds Decode( JsonObject json, Com.Jalsarix.JsonRpc.Agent agent )
            {
                DipSwellThresholds _decoded_struct_ = new DipSwellThresholds();
                _decoded_struct_.dipActive = (System.Boolean)json[ "dipActive" ];
                _decoded_struct_.dipThreshold = (System.Double)json[ "dipThreshold" ];
                _decoded_struct_.swellActive = (System.Boolean)json[ "swellActive" ];
                _decoded_struct_.swellThreshold = (System.Double)json[ "swellThreshold" ];
                _decoded_struct_.deassertionHysteresis = (System.Single)json[ "deassertionHysteresis" ];
                return _decoded_struct_;
            }

            public bool dipActive = false;
            public double dipThreshold = 0d;
            public bool swellActive = false;
            public double swellThreshold = 0d;
            public float deassertionHysteresis = 0f;
        }

        /// <summary>
        /// One recorded dip or swell: its kind, a timestamp, a duration, a voltage and a waveform,
        /// each sent under its field name.
        /// </summary>
        public class Event : System.ICloneable
        {
            public Event() {}
            public object Clone()
            {
                Event other = new Event();
                other.type = this.type;
                other.timestamp = this.timestamp;
                other.duration = this.duration;
                other.voltage = this.voltage;
                other.waveform = this.waveform;
                return other;
            }

            public JsonObject Encode()
            {
                JsonObject _json_val_ = new LightJson.JsonObject();
                // The enum travels as its underlying int, so DIP is 0 and SWELL is 1.
                _json_val_[ "type" ] = (double?)(int)this.type;
                // Converts to whole seconds since the Unix epoch: the value is moved to UTC, the
                // epoch's ticks are subtracted and the rest is divided by 10,000,000 ticks per
                // second, dropping fractions; for example 5.7 seconds after the epoch is
                // 57,000,000 ticks and encodes as 5. A value of Kind Unspecified is treated as
                // local time by ToUniversalTime.
                _json_val_[ "timestamp" ] = (double?)(System.Double)((this.timestamp.ToUniversalTime().Ticks - new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).Ticks) / 10000000L);
                _json_val_[ "duration" ] = (double?)(System.Double)this.duration;
                _json_val_[ "voltage" ] = (double?)this.voltage;
                _json_val_[ "waveform" ] = (JsonValue)this.waveform.Encode();
                return _json_val_;
            }

            /// <summary>
            /// Reverses Encode field by field and passes the agent down to the nested
            /// Waveform.Decode.
            /// </summary>
            public static Event Decode( JsonObject json, Com.Jalsarix.JsonRpc.Agent agent )
            {
                Event _decoded_struct_ = new Event();
                _decoded_struct_.type = (Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_3.EventType)(int)json[ "type" ];
                // The cast to long binds before the multiply, so a fractional seconds value from
                // the device is truncated first; the seconds are scaled back to ticks, added to
                // the epoch as UTC and then shown in local time, so encoding and decoding gives
                // the same instant less any sub-second part.
                _decoded_struct_.timestamp = new DateTime( (long)(double)json[ "timestamp" ] * 10000000L + new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime();
                // Encoded as a JSON number but read back as Int32.
                _decoded_struct_.duration = (System.Int32)json[ "duration" ];
                _decoded_struct_.voltage = (System.Double)json[ "voltage" ];
                _decoded_struct_.waveform = Com.Jalsarix.Idl.pdumodel.Waveform.Decode( (JsonObject)json[ "waveform" ], agent );
                return _decoded_struct_;
            }

            public EventType type = Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_3.EventType.DIP;
            /// <summary>
            /// Tick 0 has DateTimeKind.Unspecified, which ToUniversalTime in Encode treats as local
            /// time.
            /// </summary>
            public System.DateTime timestamp = new System.DateTime( 0 );
            public System.Int32 duration = 0;
            public double voltage = 0d;
            public Com.Jalsarix.Idl.pdumodel.Waveform waveform = new Com.Jalsarix.Idl.pdumodel.Waveform();
        }

        /// <summary>
        /// Notification of a new event; unlike the two below it derives from idl.Event rather than
        /// UserEvent, and it carries the Event in the field _event.
        /// </summary>
        public class EventOccurredEvent : Com.Jalsarix.Idl.idl.Event
        {
            /// <summary>
            /// The notification's type name carries its own version, separate from the sensor's.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo( "pdumodel.VoltageMonitoringSensor_1_0_3.EventOccurredEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo );

            public EventOccurredEvent() {}

            public Event _event = new Event();
        }

        /// <summary>
        /// Has no fields of its own beyond those of UserEvent; the type alone reports that the
        /// stored event list was cleared.
        /// </summary>
        public class EventListClearedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            public static new readonly TypeInfo typeInfo = new TypeInfo( "pdumodel.VoltageMonitoringSensor_1_0_3.EventListClearedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo );

            public EventListClearedEvent() {}
        }

        /// <summary>
        /// Carries the settings both before and after a change; both start as all-off, all-zero
        /// instances rather than null.
        /// </summary>
        public class DipSwellThresholdsChangedEvent : Com.Jalsarix.Idl._event.UserEvent
        {
            public static new readonly TypeInfo typeInfo = new TypeInfo( "pdumodel.VoltageMonitoringSensor_1_0_3.DipSwellThresholdsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo );

            public DipSwellThresholdsChangedEvent() {}

            public DipSwellThresholds oldThresholds = new Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_3.DipSwellThresholds();
            public DipSwellThresholds newThresholds = new Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_3.DipSwellThresholds();
        }

        /// <summary>
        /// Takes no parameters; the List constructor runs the Select at once, so every Event is
        /// decoded before this returns, and an empty "_ret_" array gives an empty list.
        /// </summary>
        public GetRecentEventsResult getRecentEvents()
        {
            JsonObject _params_ = null;
            JsonObject _ret_ = RpcCall( "getRecentEvents", _params_  );
            GetRecentEventsResult _getRecentEvents_ = new GetRecentEventsResult( )
            {
                _ret_ = new System.Collections.Generic.List<Event>( System.Linq.Enumerable.Select( _ret_[ "_ret_" ].AsJsonArray, (JsonValue _value ) => 
                    { return Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_3.Event.Decode( (JsonObject)_value, agent ); } ) )
            };
            return _getRecentEvents_;
        }

        /// <summary>
        /// Shorthand that uses RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getRecentEvents( AsyncRpcResponse<GetRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail )
        {
            return getRecentEvents( rsp, fail, RpcCtrl.Default );
        }

         /// <summary>
         /// Decoding runs inside the callback's try block and the list is complete before rsp runs;
         /// an exception from decoding or from rsp itself goes to fail, or is dropped when fail is
         /// null. fail is also handed to RpcCall along with rpcCtrl.
         /// </summary>
         public AsyncRequest getRecentEvents( AsyncRpcResponse<GetRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl )
        {
            JsonObject _params_ = null;
            AsyncRequest _req_ = RpcCall( "getRecentEvents", _params_, delegate ( JsonObject _result )
                {
                    try
                    {
                        GetRecentEventsResult _getRecentEvents_ = new GetRecentEventsResult( );
                        _getRecentEvents_._ret_ = new System.Collections.Generic.List<Event>( System.Linq.Enumerable.Select( _result[ "_ret_" ].AsJsonArray, (JsonValue _value ) => 
                    { return Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_3.Event.Decode( (JsonObject)_value, agent ); } ) );
                        rsp( _getRecentEvents_ );
                    }
                    catch( System.Exception ex )
                    {
                        if( null != fail ) { fail( ex ); }
                    }
                }, fail, rpcCtrl );
            return _req_;
        }

        /// <summary>
        /// _ret_ is typed IEnumerable, but both getRecentEvents forms fill it with a List built
        /// eagerly, so enumerating it again does not decode again.
        /// </summary>
        public class GetRecentEventsResult
        {
            public GetRecentEventsResult()
            {
            }
            public System.Collections.Generic.IEnumerable<Event> _ret_;
        }

        /// <summary>
        /// The reply is read into _ret_ but nothing is taken from it; returning without an
        /// exception is the only sign of success, and the result object has no fields.
        /// </summary>
        public ClearRecentEventsResult clearRecentEvents()
        {
            JsonObject _params_ = null;
            JsonObject _ret_ = RpcCall( "clearRecentEvents", _params_  );
            return new ClearRecentEventsResult( );
        }

        public AsyncRequest clearRecentEvents( AsyncRpcResponse<ClearRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail )
        {
            return clearRecentEvents( rsp, fail, RpcCtrl.Default );
        }

         /// <summary>
         /// The callback ignores _result and reports an empty result; an exception thrown by rsp is
         /// passed to fail.
         /// </summary>
         public AsyncRequest clearRecentEvents( AsyncRpcResponse<ClearRecentEventsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl )
        {
            JsonObject _params_ = null;
            AsyncRequest _req_ = RpcCall( "clearRecentEvents", _params_, delegate ( JsonObject _result )
                {
                    try
                    {
                        ClearRecentEventsResult _clearRecentEvents_ = new ClearRecentEventsResult( );
                        rsp( _clearRecentEvents_ );
                    }
                    catch( System.Exception ex )
                    {
                        if( null != fail ) { fail( ex ); }
                    }
                }, fail, rpcCtrl );
            return _req_;
        }

        public class ClearRecentEventsResult
        {
            public ClearRecentEventsResult()
            {
            }
        }

        /// <summary>
        /// Decodes the single object under "_ret_" into a new DipSwellThresholds, so each call
        /// gives the caller its own copy, unrelated to any earlier result.
        /// </summary>
        public GetDipSwellThresholdsResult getDipSwellThresholds()
        {
            JsonObject _params_ = null;
            JsonObject _ret_ = RpcCall( "getDipSwellThresholds", _params_  );
            GetDipSwellThresholdsResult _getDipSwellThresholds_ = new GetDipSwellThresholdsResult( )
            {
                _ret_ = Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_3.DipSwellThresholds.Decode( (JsonObject)_ret_[ "_ret_" ], agent )
            };
            return _getDipSwellThresholds_;
        }

        public AsyncRequest getDipSwellThresholds( AsyncRpcResponse<GetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail )
        {
            return getDipSwellThresholds( rsp, fail, RpcCtrl.Default );
        }

         /// <summary>
         /// Decoding and rsp both run inside the try, so a reply that fails to decode reaches fail
         /// instead of leaving the callback as an exception.
         /// </summary>
         public AsyncRequest getDipSwellThresholds( AsyncRpcResponse<GetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl )
        {
            JsonObject _params_ = null;
            AsyncRequest _req_ = RpcCall( "getDipSwellThresholds", _params_, delegate ( JsonObject _result )
                {
                    try
                    {
                        GetDipSwellThresholdsResult _getDipSwellThresholds_ = new GetDipSwellThresholdsResult( );
                        _getDipSwellThresholds_._ret_ = Com.Jalsarix.Idl.pdumodel.VoltageMonitoringSensor_1_0_3.DipSwellThresholds.Decode( (JsonObject)_result[ "_ret_" ], agent );
                        rsp( _getDipSwellThresholds_ );
                    }
                    catch( System.Exception ex )
                    {
                        if( null != fail ) { fail( ex ); }
                    }
                }, fail, rpcCtrl );
            return _req_;
        }

        public class GetDipSwellThresholdsResult
        {
            public GetDipSwellThresholdsResult()
            {
            }
            public DipSwellThresholds _ret_;
        }

        /// <summary>
        /// Sends the whole thresholds object under the "thresholds" key, so all five settings are
        /// replaced together; a null argument throws NullReferenceException at Encode before any
        /// call is made.
        /// </summary>
        public SetDipSwellThresholdsResult setDipSwellThresholds( DipSwellThresholds thresholds )
        {
            JsonObject _params_ = new LightJson.JsonObject();
            _params_[ "thresholds" ] = (JsonValue)thresholds.Encode();
            JsonObject _ret_ = RpcCall( "setDipSwellThresholds", _params_  );
            SetDipSwellThresholdsResult _setDipSwellThresholds_ = new SetDipSwellThresholdsResult( )
            {
                _ret_ = (System.Int32)_ret_[ "_ret_" ]
            };
            return _setDipSwellThresholds_;
        }

        public AsyncRequest setDipSwellThresholds( DipSwellThresholds thresholds, AsyncRpcResponse<SetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail )
        {
            return setDipSwellThresholds( thresholds, rsp, fail, RpcCtrl.Default );
        }

         /// <summary>
         /// thresholds is encoded before RpcCall starts, so changes to the object after this method
         /// returns do not alter what is sent.
         /// </summary>
         public AsyncRequest setDipSwellThresholds( DipSwellThresholds thresholds, AsyncRpcResponse<SetDipSwellThresholdsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl )
        {
            JsonObject _params_ = new LightJson.JsonObject();
            try
            {
                _params_[ "thresholds" ] = (JsonValue)thresholds.Encode();
            }
            catch( Exception ex )
            {
                if( null != fail ) { fail( ex ); }
                return null;
            }

            AsyncRequest _req_ = RpcCall( "setDipSwellThresholds", _params_, delegate ( JsonObject _result )
                {
                    try
                    {
                        SetDipSwellThresholdsResult _setDipSwellThresholds_ = new SetDipSwellThresholdsResult( );
                        _setDipSwellThresholds_._ret_ = (System.Int32)_result[ "_ret_" ];
                        rsp( _setDipSwellThresholds_ );
                    }
                    catch( System.Exception ex )
                    {
                        if( null != fail ) { fail( ex ); }
                    }
                }, fail, rpcCtrl );
            return _req_;
        }

        /// <summary>
        /// Holds the int the device returns under "_ret_", passed through unchanged by both
        /// setDipSwellThresholds forms.
        /// </summary>
        public class SetDipSwellThresholdsResult
        {
            public SetDipSwellThresholdsResult()
            {
            }
            public int _ret_;
        }
    }
}
