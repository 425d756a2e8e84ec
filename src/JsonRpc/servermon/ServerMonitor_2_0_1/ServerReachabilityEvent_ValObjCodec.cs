/*
 * Converts a monitored server's reachability event to and from JSON, carrying the server id, its
 * host string and the reachability as an integer. It extends the plain event codec, and Register
 * enters it under the event's typeInfo so the registry routes this type here.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1;

namespace Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1 {
    public class ServerReachabilityEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public ServerReachabilityEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerReachabilityEvent.typeInfo, new Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1.ServerReachabilityEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerReachabilityEvent obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerReachabilityEvent) vo;
            json["id"] = obj.id;
            json["host"] = obj.host;
            // reachable is an enum, not a bool: it is stored as its underlying integer, so a value
            // of 0 is written as 0 and read back by casting.
            json["reachable"] = (int) obj.reachable;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerReachabilityEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerReachabilityEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerReachabilityEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.id = (int) json["id"];
            // host is read back through a string conversion of the JSON value.
            obj.host = (System.String) json["host"];
            obj.reachable = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerReachability) (int) json["reachable"];
            return obj;
        }
    }
}
