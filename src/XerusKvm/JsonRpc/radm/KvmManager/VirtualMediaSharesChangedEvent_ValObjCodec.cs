/*
 * Converts the event carrying the new list of virtual media shares to and from JSON, extending the
 * user event codec. Encoding writes the parent's fields and then a newShares array built from each
 * share's Encode. Decoding reads them back in the same order into a new list.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager
{
    public class VirtualMediaSharesChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent.typeInfo, new VirtualMediaSharesChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent)vo;
            // Array order matches list order, so a list of three shares becomes a three-element
            // array. A null list makes the query throw rather than write an empty array.
            json["newShares"] = new LightJson.JsonArray(
                    from _value
                    in _vo.newShares
                    select (LightJson.JsonValue)_value.Encode());
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaSharesChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);

            // Each element must be a JSON object for the cast to succeed. The decoded list
            // replaces whatever list the instance held.
            _vo.newShares = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaShare>(
                from _value
                in json["newShares"].AsJsonArray
                select Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.VirtualMediaShare.Decode((LightJson.JsonObject)_value, agent));
            return _vo;
        }
    }
}
