/*
 * Converts the KVM switch event to and from JSON, on top of the user event fields from the base
 * codec. It carries the port involved, whether it is connected, the count of connected remote
 * clients and whether a local client is present. The port travels as a proxied object reference
 * and the other fields as plain JSON values.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel
{
    public class KvmSwitchEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public KvmSwitchEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(KvmSwitchEvent.typeInfo, new KvmSwitchEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            KvmSwitchEvent value = (KvmSwitchEvent)vo;
            // A null port is sent as JSON null.
            json["port"] = value.port != null ? value.port.Encode() : LightJson.JsonValue.Null;
            json["connected"] = value.connected;
            // LightJson holds numbers as double, so the count is widened on write and turned back
            // into an int on read. For example, 3 is written as 3.0 and read back as 3.
            json["connectedRemoteClients"] = (double)value.connectedRemoteClients;
            json["hasLocalClient"] = value.hasLocalClient;
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            KvmSwitchEvent value;
            if (vo == null)
            {
                value = new KvmSwitchEvent();
            } 
            else 
            {
                value = (KvmSwitchEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            value.port = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.StaticCast(ObjectProxy.Decode(json["port"].AsJsonObject, agent));
            value.connected = (bool)json["connected"];
            value.connectedRemoteClients = (int)json["connectedRemoteClients"];
            value.hasLocalClient = (bool)json["hasLocalClient"];

            return value;
        }

    }
}
