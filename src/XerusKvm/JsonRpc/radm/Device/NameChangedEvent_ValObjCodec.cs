/*
 * Converts a device name-change event to and from a JSON object, adding its old and new name
 * strings to the fields that the user-event base codec handles. Encoding and decoding both call
 * the base first and then handle the two extra keys. Register binds a new instance of this codec
 * to the event's type info.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.Device;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.Device
{
    public class NameChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var value = (NameChangedEvent)vo;
            json["oldName"] = value.oldName;
            json["newName"] = value.newName;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            NameChangedEvent value;
            // A null vo means a fresh event is built; a non-null one is filled in place and
            // returned.
            if (vo == null) {
                value = new NameChangedEvent();
            } else {
                value = (NameChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.oldName = (string)json["oldName"];
            value.newName = (string)json["newName"];
            return value;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.Device.NameChangedEvent.typeInfo, new NameChangedEvent_ValObjCodec());
        }
    }
}
