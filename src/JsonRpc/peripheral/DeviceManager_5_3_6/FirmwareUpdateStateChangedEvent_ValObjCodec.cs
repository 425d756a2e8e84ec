/*
 * Encodes and decodes the firmware-update state-change event. The inherited event codec handles
 * the shared fields, and this class adds a single nested newState object. The nested value encodes
 * itself and is rebuilt through FirmwareUpdateState.Decode with the same agent. Register must run
 * so the shared registry can dispatch to this codec.
 */
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_6
{
    public class FirmwareUpdateStateChangedEvent_ValObjCodec : idl.Event_ValObjCodec
    {

        public FirmwareUpdateStateChangedEvent_ValObjCodec()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.FirmwareUpdateStateChangedEvent.typeInfo, new peripheral.DeviceManager_5_3_6.FirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.FirmwareUpdateStateChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.FirmwareUpdateStateChangedEvent)vo;
            // The nested state serializes itself through its own Encode and is stored as a nested
            // JSON value under newState.
            json["newState"] = value.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.FirmwareUpdateStateChangedEvent _vo;
            if (vo == null) {
                _vo = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.FirmwareUpdateStateChangedEvent();
            } else {
                _vo = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.FirmwareUpdateStateChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // The agent is passed on so the nested decoder works with the same context as the
            // outer decode.
            _vo.newState = Idl.peripheral.DeviceManager_5_3_6.FirmwareUpdateState.Decode(json["newState"].AsJsonObject, agent);
            return _vo;
        }

    }

}
