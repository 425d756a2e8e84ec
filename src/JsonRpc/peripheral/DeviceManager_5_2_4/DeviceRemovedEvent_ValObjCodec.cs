/*
 * Converts the DeviceManager_5_2_4 device-removed event to and from a JSON object only through the
 * DeviceEvent codec, since its encode and decode add nothing. Register files an instance under the
 * event's type info.
 */
using Com.Jalsarix.Util;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_2_4
{
    public class DeviceRemovedEvent_ValObjCodec : DeviceEvent_ValObjCodec
    {

        public DeviceRemovedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceRemovedEvent.typeInfo, new DeviceRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceRemovedEvent _vo = (DeviceRemovedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            DeviceRemovedEvent _vo;
            // Without a target a new event is made. With one, that object is cast and filled, so
            // the caller gets back the same instance.
            if (vo == null)
            {
                _vo = new DeviceRemovedEvent();
            }
            else
            {
                _vo = (DeviceRemovedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }

    }

}	// idl.peripheral.DeviceManager_5_2_4
