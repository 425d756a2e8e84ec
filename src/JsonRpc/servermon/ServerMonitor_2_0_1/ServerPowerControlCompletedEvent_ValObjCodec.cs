/*
 * Converts the event reporting the end of a server power control action to and from JSON: id, host
 * and the result as an integer. It extends the plain event codec, whereas the matching initiated
 * event codec extends the user event codec and carries an on flag instead of a result. Register
 * files this codec under the event's typeInfo.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1;

namespace Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1 {
    public class ServerPowerControlCompletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public ServerPowerControlCompletedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlCompletedEvent.typeInfo, new Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1.ServerPowerControlCompletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlCompletedEvent obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlCompletedEvent) vo;
            json["id"] = obj.id;
            json["host"] = obj.host;
            // The ServerPowerControlResult enum is written as its underlying number and cast
            // straight back when decoding, with no check that the number names a defined member.
            json["result"] = (int) obj.result;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlCompletedEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlCompletedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlCompletedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.id = (int) json["id"];
            obj.host = (System.String) json["host"];
            obj.result = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerControlResult) (int) json["result"];
            return obj;
        }
    }
}
