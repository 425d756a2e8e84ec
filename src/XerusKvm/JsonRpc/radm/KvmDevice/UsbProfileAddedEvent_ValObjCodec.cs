/*
 * Converts the event reporting an added USB profile to and from JSON. It mirrors the
 * deleted-profile codec but stores the entry under the profile key, after the parent codec's
 * fields.
 */
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice
{
    public class UsbProfileAddedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmDevice.UsbProfilesChangedEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent.typeInfo, new UsbProfileAddedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The cast throws if the codec is handed a value object of another type, so the
            // objects passed in must match the typeInfo used in Register.
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent)vo;
            json["profile"] = _vo.profile.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfileAddedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Reads the key that the encode above writes, so both sides must keep the name
            // profile.
            _vo.profile = Com.Jalsarix.XerusKvm.Idl.radm.KvmDevice.UsbProfile.Decode((LightJson.JsonObject)json["profile"], agent);
            return _vo;
        }
    }
}
