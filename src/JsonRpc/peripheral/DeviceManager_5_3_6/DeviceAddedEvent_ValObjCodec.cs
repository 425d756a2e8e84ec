/*
 * Encodes and decodes the added-device event as JSON by delegating entirely to the device-event
 * base codec. The subclass adds no fields of its own. Decoding builds the concrete event type
 * first so that the base fills in an object of the right class.
 */
using LightJson;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6;
using Com.Jalsarix.Idl.peripheral;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.JsonRpc;


namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_6 {
    /**
     * Codec for DeviceAddedEvent.
     */
    public class DeviceAddedEvent_ValObjCodec : DeviceEvent_ValObjCodec {

        public static void Register() {
            // Registers this codec under the event's type info.
            ValueObjectCodec.RegisterCodec(DeviceAddedEvent.typeInfo,
                                           new DeviceAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            DeviceAddedEvent inst = (DeviceAddedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            // Reuses a caller-supplied instance, which must be this event type or the cast throws;
            // otherwise it creates a fresh one.
            DeviceAddedEvent inst = vo == null ? new DeviceAddedEvent() : (DeviceAddedEvent)vo;
            // Passes the concrete instance so the base writes its inherited fields into it.
            base.DecodeValObj(inst, json, agent);
            return inst;
        }
    }
}
