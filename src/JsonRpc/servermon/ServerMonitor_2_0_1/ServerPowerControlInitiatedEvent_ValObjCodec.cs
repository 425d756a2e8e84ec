/*
 * Converts the event reporting the start of a server power control action to and from JSON, with
 * the server id, its host and the boolean on after the user event codec's fields. Register maps
 * the event's typeInfo to an instance of this codec.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1;

namespace Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1 {
    public class ServerPowerControlInitiatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public ServerPowerControlInitiatedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlInitiatedEvent.typeInfo, new Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1.ServerPowerControlInitiatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlInitiatedEvent obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlInitiatedEvent) vo;
            json["id"] = obj.id;
            json["host"] = obj.host;
            // on is written as a JSON boolean, not a number like the enum fields of the other
            // server events, and read back with a Boolean cast.
            json["on"] = obj.on;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlInitiatedEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlInitiatedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlInitiatedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            // id and host are read with the same conversions as in the other server event codecs.
            obj.id = (int) json["id"];
            obj.host = (System.String) json["host"];
            obj.on = (System.Boolean) json["on"];
            return obj;
        }
    }
}
