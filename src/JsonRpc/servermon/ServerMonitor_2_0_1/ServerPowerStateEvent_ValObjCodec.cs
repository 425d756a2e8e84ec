/*
 * Converts a monitored server's power state change event to and from JSON with four fields: id,
 * host, and the old and new power states as integers. Unlike the added, changed and deleted server
 * codecs it extends the plain event codec rather than the user event codec. Register lists it
 * under the event's typeInfo.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1;

namespace Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1 {
    public class ServerPowerStateEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public ServerPowerStateEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerStateEvent.typeInfo, new Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1.ServerPowerStateEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerStateEvent obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerStateEvent) vo;
            json["id"] = obj.id;
            json["host"] = obj.host;
            // Both power states are written as their enum's underlying numbers, so a state with
            // value 1 appears as 1 in the JSON.
            json["oldPowerState"] = (int) obj.oldPowerState;
            json["newPowerState"] = (int) obj.newPowerState;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerStateEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerStateEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerStateEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.id = (int) json["id"];
            obj.host = (System.String) json["host"];
            // Decoding casts each number straight back to ServerPowerState with no range check.
            obj.oldPowerState = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerState) (int) json["oldPowerState"];
            obj.newPowerState = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerPowerState) (int) json["newPowerState"];
            return obj;
        }
    }
}
