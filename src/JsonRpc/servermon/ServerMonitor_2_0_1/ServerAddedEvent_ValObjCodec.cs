/*
 * Converts the event for a newly added monitored server to and from JSON: the integer id under id
 * and the server's settings as a nested object under settings, after the fields written by the
 * user event codec it extends. Register enters it in the codec registry under the event's
 * typeInfo.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1;

namespace Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1 {
    public class ServerAddedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public ServerAddedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerAddedEvent.typeInfo, new Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1.ServerAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerAddedEvent obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerAddedEvent) vo;
            json["id"] = obj.id;
            // settings has no null check, so it must be set before encoding or Encode throws
            // NullReferenceException.
            json["settings"] = obj.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerAddedEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerAddedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerAddedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            // The JSON number is read as int, so an id of 7 round-trips as 7.
            obj.id = (int) json["id"];
            obj.settings = Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerSettings.Decode((JsonObject) json["settings"], agent);
            return obj;
        }
    }
}
