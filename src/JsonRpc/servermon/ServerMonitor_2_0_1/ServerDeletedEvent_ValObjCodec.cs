/*
 * Converts the event for a removed monitored server to and from JSON; besides the user event
 * codec's fields it carries only the server id, and no settings. Register binds this codec to the
 * event's typeInfo.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1;

namespace Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1 {
    public class ServerDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public ServerDeletedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerDeletedEvent.typeInfo, new Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1.ServerDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerDeletedEvent obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerDeletedEvent) vo;
            json["id"] = obj.id;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerDeletedEvent obj;
            // A null vo means a new event is built; a non-null vo is cast and filled in place, and
            // an object of another type throws InvalidCastException.
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerDeletedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerDeletedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.id = (int) json["id"];
            return obj;
        }
    }
}
