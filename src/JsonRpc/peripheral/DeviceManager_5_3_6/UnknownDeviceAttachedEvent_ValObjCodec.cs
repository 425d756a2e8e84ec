/*
 * Maps the unknown-device-attached event to and from JSON, on top of the fields written by the
 * base event codec. It adds a ROM code string and a position made of ordered position elements.
 * Encode and decode use the same two keys, so anything written here can be read back into an
 * equivalent event.
 */
using System.Collections.Generic;
using System;
using LightJson;
using System.Linq;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6;
using Com.Jalsarix.Idl.peripheral;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.JsonRpc;


namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_6 {

    /**
     * Codec for UnknownDeviceAttachedEvent.
     */
    public class UnknownDeviceAttachedEvent_ValObjCodec : Event_ValObjCodec {

        public static void Register() {
            ValueObjectCodec.RegisterCodec(UnknownDeviceAttachedEvent.typeInfo,
                                           new UnknownDeviceAttachedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            UnknownDeviceAttachedEvent inst = (UnknownDeviceAttachedEvent)vo;
            // The string is written as a JSON string value.
            json["romCode"] = (JsonValue)inst.romCode;
            // Each position element encodes itself, and array order follows list order; the list
            // must be non-null for Select.
            json["position"] = (JsonValue)new JsonArray(inst.position.Select(_value => (JsonValue)(_value.Encode())));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            // A supplied instance must already be this event type; otherwise the cast throws.
            UnknownDeviceAttachedEvent inst = vo == null ? new UnknownDeviceAttachedEvent() : (UnknownDeviceAttachedEvent)vo;
            base.DecodeValObj(inst, json, agent);
            // Reads the ROM code back through an explicit cast from the JSON value.
            inst.romCode = (System.String)json["romCode"];
            // Each array element must be a JSON object; two elements, for example, give a
            // two-element position list in the same order.
            inst.position = new List<PosElement_2_0_0>(json["position"].AsJsonArray.Select(_value => PosElement_2_0_0.Decode((JsonObject)_value, agent)));
            return inst;
        }
    }
}
