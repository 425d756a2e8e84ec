/*
 * Maps a firmware-update-started notification between its value object and JSON by handing all the
 * work to the firmware-update event codec it extends, since this event type adds no fields of its
 * own. Register stores one instance under the event's type info so the codec registry can find it.
 */
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1 {
    public class CimFirmwareUpdateStartedEvent_ValObjCodec : CimFirmwareUpdateEvent_ValObjCodec {

        public CimFirmwareUpdateStartedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateStartedEvent.typeInfo, new CimFirmwareUpdateStartedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateStartedEvent _vo = (Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateStartedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateStartedEvent _vo;
            // A caller-supplied object is filled in place; otherwise a fresh event is created and
            // returned.
            if(vo == null) {
                _vo = new Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateStartedEvent();
            } else {
                _vo = (Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateStartedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
