/*
 * Converts a monitored server's settings change event to and from JSON, carrying the server id
 * together with the settings before and after the change as two nested objects. It builds on the
 * user event codec, so those base fields precede id, oldSettings and newSettings in both
 * directions. Register maps the event's typeInfo to one instance of this codec.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1;

namespace Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1 {
    public class ServerSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public ServerSettingsChangedEvent_ValObjCodec() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerSettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.servermon.ServerMonitor_2_0_1.ServerSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerSettingsChangedEvent obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerSettingsChangedEvent) vo;
            json["id"] = obj.id;
            // Both settings objects are encoded unconditionally, so each must be non-null or
            // Encode throws NullReferenceException.
            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerSettingsChangedEvent obj;
            if(vo == null) {
                obj = new Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerSettingsChangedEvent();
            }
            else {
                obj = (Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerSettingsChangedEvent) vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.id = (int) json["id"];
            // Old and new settings are decoded by the same ServerSettings.Decode call with the
            // same agent.
            obj.oldSettings = Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerSettings.Decode((JsonObject) json["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.servermon.ServerMonitor_2_0_1.ServerSettings.Decode((JsonObject) json["newSettings"], agent);
            return obj;
        }
    }
}
