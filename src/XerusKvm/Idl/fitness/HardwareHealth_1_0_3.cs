//
// THIS FILE IS MACHINE-GENERATED. YOU MIGHT LOSE YOUR CHANGES IF YOU MODIFY IT.
//

using System;
using System.Collections.Generic;
using System.Linq;
using JsonRpc = Com.Jalsarix.XerusKvm.JsonRpc;
using Agent = Com.Jalsarix.XerusKvm.JsonRpc.Agent;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.fitness {
    /// <summary>
    /// Interface to hardware health mgmt.
    /// </summary>
    public class HardwareHealth_1_0_3 : ObjectProxy {
        /// <summary>
        /// Network device not detected
        /// </summary>
        public const int FAILURE_TYPE_NETWORK_DEVICE_NOT_DETECTED = 1;

        /// <summary>
        /// I2C bus stuck
        /// </summary>
        public const int FAILURE_TYPE_I2C_BUS_STUCK = 2;

        /// <summary>
        /// Subordinate controller of blade chassis is not reachable
        /// </summary>
        public const int FAILURE_TYPE_SUB_CTRL_NOT_REACHABLE = 3;

        /// <summary>
        /// Malfunction detected on subordinate controller of blade chassis
        /// </summary>
        public const int FAILURE_TYPE_SUB_CTRL_MALFUNCTION = 4;

        /// <summary>
        /// Outlet power state of blade is inconsistent with master controller.
        /// </summary>
        public const int FAILURE_TYPE_OUTLET_POWER_STATE_INCONSISTENT = 5;

        /// <summary>
        /// Subordinate controller firmware is incompatible with master controller
        /// </summary>
        public const int FAILURE_TYPE_SUB_CTRL_INCOMPATIBLE = 6;

        /// <summary>
        /// This structures represents a hardware failure
        /// </summary>
        public class Failure : System.ICloneable {

            /// <summary>
            /// Failures are given a unique id in the order of creation, with 0 being the first
            /// failure since the first boot of the device.
            /// </summary>
            public int creationOrderId = 0;

            /// <summary>
            /// Component that this failure is related to. This is mostly an I2C bus on the device 
            /// that is having the hardware issue. 
            /// </summary>
            public string componentId = "";

            /// <summary>
            /// Type of the failure
            /// </summary>
            public int type = 0;

            /// <summary>
            /// Additional human readable and device specific description of the failure
            /// </summary>
            public string description = "";

            /// <summary>
            /// True if the failure condition is currently asserted.
            /// </summary>
            public bool isAsserted = false;

            /// <summary>
            /// UTC time stamp when the failure was detected for the last time. Might be incorrect if system time of the device has not yet been reloaded from RTC
            /// </summary>
            public System.DateTime lastAssertTimeStamp = new System.DateTime(0);

            /// <summary>
            /// UTC time stamp when the failure was deasserted for the last time. Might be incorrect if system time of the device has not yet been reloaded from RTC
            /// </summary>
            public System.DateTime lastDeassertTimeStamp = new System.DateTime(0);

            /// <summary>
            /// Number of times this failure was asserted since the last boot.
            /// </summary>
            public int assertCount = 0;

        public Failure() {
        }

        /// <summary>
        /// The copy shares the two string references and duplicates every value field, including
        /// both DateTime stamps with their Kind.
        /// </summary>
        public object Clone() {
            object other = new Failure() {
                creationOrderId = this.creationOrderId, 
                componentId = componentId, 
                type = this.type, 
                description = description, 
                isAsserted = this.isAsserted, 
                lastAssertTimeStamp = this.lastAssertTimeStamp, 
                lastDeassertTimeStamp = this.lastDeassertTimeStamp, 
                assertCount = this.assertCount, 
            };
            return other;
        }

        /// <summary>
        /// Writes the failure as JSON. type goes out as its plain integer, one of the FAILURE_TYPE
        /// codes 1 to 6. These codes are sequential rather than bit flags, so one field holds
        /// exactly one code.
        /// </summary>
        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json[@"creationOrderId"] = (double)this.creationOrderId;
            json[@"componentId"] = this.componentId;
            json[@"type"] = (double)this.type;
            json[@"description"] = this.description;
            // isAsserted is written as a JSON boolean rather than a number, and Decode reads it
            // back with a bool conversion.
            json[@"isAsserted"] = this.isAsserted;
            // Both timestamps use the same epoch-second conversion, and integer division drops
            // sub-second parts. For example, an instant of 1970-01-02 00:00:00.250 UTC encodes as
            // 86400, losing the quarter second.
            json[@"lastAssertTimeStamp"] = (double)((this.lastAssertTimeStamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond);
            json[@"lastDeassertTimeStamp"] = (double)((this.lastDeassertTimeStamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond);
            json[@"assertCount"] = (double)this.assertCount;
            return json;
        }

        /// <summary>
        /// Reads every key back into a new Failure. Encode applies ToUniversalTime before
        /// subtracting the epoch, so the local-kind stamps produced here are converted back to UTC
        /// when written again.
        /// </summary>
        public static Failure Decode(LightJson.JsonObject json, Agent agent) {
            Failure obj = new Failure();
            obj.creationOrderId = (int)json[@"creationOrderId"];
            obj.componentId = (string)json[@"componentId"];
            obj.type = (int)json[@"type"];
            obj.description = (string)json[@"description"];
            obj.isAsserted = (bool)json[@"isAsserted"];
            // Seconds times 10,000,000 plus the tick count of 1970-01-01 UTC rebuilds the instant.
            // For example, 86400 gives 1970-01-02 00:00 UTC. ToLocalTime then shifts it into the
            // machine's time zone.
            obj.lastAssertTimeStamp = new DateTime(((long)json[@"lastAssertTimeStamp"]) * TimeSpan.TicksPerSecond + DateTime.UnixEpoch.Ticks, DateTimeKind.Utc).ToLocalTime();
            obj.lastDeassertTimeStamp = new DateTime(((long)json[@"lastDeassertTimeStamp"]) * TimeSpan.TicksPerSecond + DateTime.UnixEpoch.Ticks, DateTimeKind.Utc).ToLocalTime();
            obj.assertCount = (int)json[@"assertCount"];
            return obj;
        }

        }

        /// <summary>
        /// Holds the decoded reply of getFailures. _ret_ is filled with a List, so it can be
        /// enumerated repeatedly.
        /// </summary>
        public class GetFailuresResult {

            public IEnumerable<Failure> _ret_;
        }

        /// <summary>
        /// Descriptor of this interface, with no base type. The two-argument constructor passes it
        /// to ObjectProxy.
        /// </summary>
        public readonly static TypeInfo typeInfo = new TypeInfo("fitness.HardwareHealth:1.0.3", null);

        /// <summary>
        /// Event notified on each transition of a failure condition.
        /// </summary>
        public class FailureStatusChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {

            public FailureStatusChangedEvent() { }

            /// <summary>
            /// Component related to the failure
            /// </summary>
            public string componentId = "";

            /// <summary>
            /// FailureType identifier of the failure
            /// </summary>
            public int failureType = 0;

            /// <summary>
            /// True if the failure condition is now asserted or false if it is now de-asserted.
            /// </summary>
            public bool isAsserted = false;

            /// <summary>
            /// Descriptor of the event. Its second argument is Event.typeInfo, which links it to
            /// the generic event type this class derives from. It is separate from the interface's
            /// own typeInfo.
            /// </summary>
            public readonly static TypeInfo typeInfo = new TypeInfo("fitness.HardwareHealth_1_0_3.FailureStatusChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
        }

        /// <summary>
        /// Full constructor, used by StaticCast to keep the source proxy's type descriptor.
        /// </summary>
        public HardwareHealth_1_0_3(JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public HardwareHealth_1_0_3(JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Wraps an existing proxy as a HardwareHealth_1_0_3 that uses the same agent and resource
        /// id. A null proxy yields null. No type check is done here.
        /// </summary>
        public static new HardwareHealth_1_0_3 StaticCast(JsonRpc.ObjectProxy proxy) {
            return (proxy == null) ? null : new HardwareHealth_1_0_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /// <summary>
        /// Blocking call without parameters. The List constructor enumerates the query immediately,
        /// so every Failure is decoded, and any conversion error thrown, before the method returns.
        /// </summary>
        public GetFailuresResult getFailures() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret_ = RpcCall(@"getFailures", _params);
            GetFailuresResult _result_ = new GetFailuresResult();
            _result_._ret_ = new System.Collections.Generic.List<Failure>(
                from _value in _ret_[@"_ret_"].AsJsonArray
                select
                        Failure.Decode((LightJson.JsonObject)_value, agent));
            return _result_;
        }

        /// <summary>
        /// Forwards RpcCtrl.Default to the full asynchronous overload.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getFailures(AsyncRpcResponse<GetFailuresResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getFailures(rsp, fail, RpcCtrl.Default);
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getFailures(AsyncRpcResponse<GetFailuresResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;
            // Decoding and the rsp call share one try block. So an exception from either reaches
            // fail, and when fail is null it is dropped.
            return RpcCall(@"getFailures", _params, (LightJson.JsonObject _result) => {
                try {
                    GetFailuresResult _decResult_ = new GetFailuresResult();
                    _decResult_._ret_ = new System.Collections.Generic.List<Failure>(
                        from _value in _result[@"_ret_"].AsJsonArray
                        select Failure.Decode((LightJson.JsonObject)_value, agent));
                    rsp(_decResult_);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }
    }
}
