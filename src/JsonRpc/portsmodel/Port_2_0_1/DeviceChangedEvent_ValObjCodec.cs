/*
 * Converts device-change events for the Port_2_0_1 model between objects and JSON. Its body
 * matches the Port_2_0_2 codec but is registered under this namespace's DeviceChangedEvent
 * typeInfo. The old and new devices are written as encoded proxies, or JSON null when absent. On
 * decode they are rebuilt with the caller's agent after the generic event fields.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.portsmodel.Port_2_0_1
{
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public DeviceChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.portsmodel.Port_2_0_1.DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.portsmodel.Port_2_0_1.DeviceChangedEvent evt = (Com.Jalsarix.Idl.portsmodel.Port_2_0_1.DeviceChangedEvent) vo;
            // Null devices become JSON null instead of calling Encode on null.
            json["oldDevice"] = (evt.oldDevice != null) ? evt.oldDevice.Encode() : LightJson.JsonValue.Null;
            json["newDevice"] = (evt.newDevice != null) ? evt.newDevice.Encode() : LightJson.JsonValue.Null;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.portsmodel.Port_2_0_1.DeviceChangedEvent evt;
            if (vo == null)
            {
                // Only a null vo triggers creation; a supplied event object is reused as the
                // result.
                evt = new Com.Jalsarix.Idl.portsmodel.Port_2_0_1.DeviceChangedEvent();
            }
            else
            {
                evt = (Com.Jalsarix.Idl.portsmodel.Port_2_0_1.DeviceChangedEvent) vo;
            }
            base.DecodeValObj(evt, json, agent);
            // Both device entries are cast to JsonObject and turned back into proxies bound to the
            // given agent.
            evt.oldDevice = Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) json["oldDevice"], agent);
            evt.newDevice = Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) json["newDevice"], agent);
            return evt;
        }
    }
}
