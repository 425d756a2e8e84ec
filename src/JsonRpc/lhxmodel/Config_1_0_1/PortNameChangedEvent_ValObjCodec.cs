/*
 * Converts the Config_1_0_1 port-rename event to and from a LightJson object. The UserEvent base
 * codec handles the shared fields. This class adds two plain string keys, "oldName" and "newName",
 * with no nested decoding. An example payload is {base keys, "oldName": "Port 1", "newName":
 * "Chiller"}.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Config_1_0_1
{
    public class PortNameChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PortNameChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.PortNameChangedEvent.typeInfo, new PortNameChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.PortNameChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.PortNameChangedEvent)vo;
            // The names are assigned directly, relying on LightJson's implicit conversion from
            // string to a JSON value.
            json["oldName"] = value.oldName;
            json["newName"] = value.newName;
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.PortNameChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.PortNameChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Config_1_0_1.PortNameChangedEvent)vo;
            }
            // The agent is passed only to the base codec, because plain strings need no nested
            // decoding.
            base.DecodeValObj(value, json, agent);
            // Explicit LightJson string casts, reading each key by name.
            value.oldName = (string)json["oldName"];
            value.newName = (string)json["newName"];
            return value;
        }

    }
}
