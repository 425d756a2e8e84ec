/*
 * Converts the unknown-device-attached event to and from a JSON object holding the base Event
 * codec's keys plus romCode, a string, and position, an array of PosElement_2_0_0 objects. Each
 * position element is encoded and decoded by PosElement_2_0_0 itself, and Register files an
 * instance under the event's type info.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.Util;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.Idl.peripheral;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_2_4
{
    public class UnknownDeviceAttachedEvent_ValObjCodec : Event_ValObjCodec
    {

        public UnknownDeviceAttachedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(UnknownDeviceAttachedEvent.typeInfo, new UnknownDeviceAttachedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            UnknownDeviceAttachedEvent _vo = (UnknownDeviceAttachedEvent)vo;
            json["romCode"] = _vo.romCode;
            // Position entries keep their list order, and an empty list is written as an empty
            // array.
            json["position"] = new JsonArray(_vo.position.Select(_value => (JsonValue)_value.Encode()));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            UnknownDeviceAttachedEvent _vo;
            if (vo == null)
            {
                _vo = new UnknownDeviceAttachedEvent();
            }
            else
            {
                _vo = (UnknownDeviceAttachedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            _vo.romCode = (string)json["romCode"];
            // A new List is built from the array on every decode, replacing whatever position list
            // the target held.
            _vo.position = new List<PosElement_2_0_0>(json["position"].AsJsonArray.Select(_value => PosElement_2_0_0.Decode((JsonObject)_value, agent)));
            return _vo;
        }

    }

}	// idl.peripheral.DeviceManager_5_2_4
