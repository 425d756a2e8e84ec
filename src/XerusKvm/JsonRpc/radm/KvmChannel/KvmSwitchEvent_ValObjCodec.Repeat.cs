/*
 * Encodes and decodes a KVM switch event on top of the user-event codec. It carries the switched
 * port as an object reference, plus whether the port is connected, how many remote clients are
 * connected and whether a local client is present. Encode and decode use the same four keys, so a
 * round trip restores every field.
 */
using Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel
{
    public class KvmSwitchEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var value = (KvmSwitchEvent)vo;
            // A null port is written as JSON null, so the key is still present.
            json["port"] = value.port != null ? value.port.Encode() : LightJson.JsonValue.Null;
            json["connected"] = value.connected;
            json["connectedRemoteClients"] = value.connectedRemoteClients;
            json["hasLocalClient"] = value.hasLocalClient;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            KvmSwitchEvent value;
            if (vo == null) {
                value = new KvmSwitchEvent();
            } else {
                value = (KvmSwitchEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.port = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["port"], agent));
            value.connected = (bool)json["connected"];
            // The remote client count is read back as an int, matching the integer it was written
            // as.
            value.connectedRemoteClients = (int)json["connectedRemoteClients"];
            value.hasLocalClient = (bool)json["hasLocalClient"];
            return value;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel.KvmSwitchEvent.typeInfo, new KvmSwitchEvent_ValObjCodec());
        }
    }
}
