/*
 * Converts device-change events for the Port_2_0_2 model between objects and JSON. The old and new
 * devices travel as encoded object proxies, alongside the fields handled by the generic event
 * codec. Decoding rebuilds each embedded proxy through ObjectProxy.Decode with the supplied agent.
 * Register installs an instance under this namespace's DeviceChangedEvent typeInfo.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.portsmodel.Port_2_0_2
{
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public DeviceChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.portsmodel.Port_2_0_2.DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.portsmodel.Port_2_0_2.DeviceChangedEvent evt = (Com.Jalsarix.Idl.portsmodel.Port_2_0_2.DeviceChangedEvent) vo;
            // A null device is written as JSON null rather than calling Encode on null, so an
            // event whose old or new device is absent still encodes.
            json["oldDevice"] = (evt.oldDevice != null) ? evt.oldDevice.Encode() : LightJson.JsonValue.Null;
            json["newDevice"] = (evt.newDevice != null) ? evt.newDevice.Encode() : LightJson.JsonValue.Null;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.portsmodel.Port_2_0_2.DeviceChangedEvent evt;
            if (vo == null)
            {
                // A null vo gets a new event; otherwise the caller's event is filled in and
                // returned.
                evt = new Com.Jalsarix.Idl.portsmodel.Port_2_0_2.DeviceChangedEvent();
            }
            else
            {
                evt = (Com.Jalsarix.Idl.portsmodel.Port_2_0_2.DeviceChangedEvent) vo;
            }
            base.DecodeValObj(evt, json, agent);
            // Each side is cast to JsonObject and decoded with the agent passed in, so both
            // rebuilt proxies share that agent.
            evt.oldDevice = Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) json["oldDevice"], agent);
            evt.newDevice = Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject) json["newDevice"], agent);
            return evt;
        }
    }
}
