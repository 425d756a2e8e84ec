/*
 * Converts the event reporting a removed USB profile to and from JSON, extending the USB profiles
 * changed codec. The parent's fields are written or read first, then the deletedProfile object.
 */
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice
{
    public class UsbProfileDeletedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice.UsbProfilesChangedEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent.typeInfo, new UsbProfileDeletedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent)vo;
            json["deletedProfile"] = _vo.deletedProfile.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent _vo;
            // A subclass decoder that passes its own instance gets it filled in place; with no
            // instance, a new event is created.
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileDeletedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // The stored value must be a JSON object, as the cast requires, and it is decoded by
            // the profile type's own Decode with the caller's agent.
            _vo.deletedProfile = Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfile.Decode((LightJson.JsonObject)json["deletedProfile"], agent);
            return _vo;
        }
    }
}
