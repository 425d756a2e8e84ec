/*
 * Converts the event reporting a change of access mode to and from JSON, built on the generic
 * event codec rather than the user event codec. The old and new access flags are each stored as a
 * nested object under their own key, after the parent's fields.
 */
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager
{
    public class KvmAccessModeChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent.typeInfo, new KvmAccessModeChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent)vo;
            // Old is written before new, but decode looks each value up by key name, so the
            // written order does not matter to the reader.
            json["oldAccessFlags"] = _vo.oldAccessFlags.Encode();
            json["newAccessFlags"] = _vo.newAccessFlags.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessModeChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Each key is decoded on its own by the flags type's Decode, with the same agent
            // passed through.
            _vo.oldAccessFlags = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessFlags.Decode((LightJson.JsonObject)json["oldAccessFlags"], agent);
            _vo.newAccessFlags = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmAccessFlags.Decode((LightJson.JsonObject)json["newAccessFlags"], agent);
            return _vo;
        }
    }
}
