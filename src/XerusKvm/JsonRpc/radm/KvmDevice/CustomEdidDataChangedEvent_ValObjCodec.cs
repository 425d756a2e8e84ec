/*
 * Converts the event carrying a new list of custom display data entries between its object form
 * and JSON, on top of the user event codec. Both directions run the parent codec first, so
 * inherited fields land in the same JSON object, and then handle the newCustomEdidData array.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice
{
    public class CustomEdidDataChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent.typeInfo, new CustomEdidDataChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent)vo;
            // Entries keep their order and each is encoded by its own Encode. A list of two
            // entries gives a two-element array, and an empty list gives an empty array.
            json["newCustomEdidData"] = new LightJson.JsonArray(
                    from _value
                    in _vo.newCustomEdidData
                    select (LightJson.JsonValue)_value.Encode());
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.CustomEdidDataChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);

            // A new list is built on every decode: each element is cast to a JSON object and
            // decoded with the same agent.
            _vo.newCustomEdidData = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.EdidData>(
                from _value
                in json["newCustomEdidData"].AsJsonArray
                select Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.EdidData.Decode((LightJson.JsonObject)_value, agent));
            return _vo;
        }
    }
}
