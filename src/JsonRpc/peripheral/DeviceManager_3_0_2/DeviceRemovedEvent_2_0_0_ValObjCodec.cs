/*
 * Converts the device-removed event to and from a JSON object wholly through the DeviceEvent_2_0_0
 * codec, since neither direction touches a key of its own. Register files an instance under the
 * event's type info in the ValueObjectCodec table.
 */
using Com.Jalsarix.Util;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_2;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_2
{
    public class DeviceRemovedEvent_2_0_0_ValObjCodec : DeviceEvent_2_0_0_ValObjCodec
    {

        public DeviceRemovedEvent_2_0_0_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceRemovedEvent_2_0_0.typeInfo, new DeviceRemovedEvent_2_0_0_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceRemovedEvent_2_0_0 _vo = (DeviceRemovedEvent_2_0_0)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            DeviceRemovedEvent_2_0_0 _vo;
            // With no target a new event is built. Otherwise the given object is cast and filled
            // in place, so the base codec fills the caller's instance.
            if (vo == null)
            {
                _vo = new DeviceRemovedEvent_2_0_0();
            }
            else
            {
                _vo = (DeviceRemovedEvent_2_0_0)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }

    }

}	// idl.peripheral.DeviceManager_3_0_2
