/*
 * Converts the DeviceManager_5_2_4 device-added event to and from a JSON object entirely through
 * the DeviceEvent codec, adding and reading no keys of its own. Register files an instance under
 * the event's type info.
 */
using Com.Jalsarix.Util;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_2_4
{
    public class DeviceAddedEvent_ValObjCodec : DeviceEvent_ValObjCodec
    {

        public DeviceAddedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceAddedEvent.typeInfo, new DeviceAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceAddedEvent _vo = (DeviceAddedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            DeviceAddedEvent _vo;
            // A null target builds a new event. A given one is cast and filled in place before it
            // is returned.
            if (vo == null)
            {
                _vo = new DeviceAddedEvent();
            }
            else
            {
                _vo = (DeviceAddedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }

    }

}	// idl.peripheral.DeviceManager_5_2_4
