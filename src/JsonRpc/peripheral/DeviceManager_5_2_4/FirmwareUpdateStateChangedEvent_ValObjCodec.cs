/*
 * Converts the firmware-update-state-changed event to and from a JSON object holding the base
 * Event codec's keys plus one nested object, newState. That value is written by
 * FirmwareUpdateState's own Encode and read by FirmwareUpdateState.Decode, so this codec only
 * places it under its key. Register files an instance under the event's type info.
 */
using Com.Jalsarix.Util;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4;
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_2_4
{
    public class FirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {

        public FirmwareUpdateStateChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(FirmwareUpdateStateChangedEvent.typeInfo, new FirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            FirmwareUpdateStateChangedEvent _vo = (FirmwareUpdateStateChangedEvent)vo;
            json["newState"] = (JsonValue)_vo.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            FirmwareUpdateStateChangedEvent _vo;
            if (vo == null)
            {
                _vo = new FirmwareUpdateStateChangedEvent();
            }
            else
            {
                _vo = (FirmwareUpdateStateChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // The newState entry is cast to JsonObject and decoded with the same agent passed to
            // this method.
            _vo.newState = Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4.FirmwareUpdateState.Decode((JsonObject)json["newState"], agent);
            return _vo;
        }

    }

}	// idl.peripheral.DeviceManager_5_2_4
