/*
 * Maps a RemoteDevice to a flat JSON object with five scalar fields and back again. Register adds
 * one codec instance to the registry under RemoteDevice.typeInfo. Decoding writes into a given
 * instance or a fresh one, and each field is looked up by name, so the member order in the JSON
 * does not matter.
 */
namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    using Com.Jalsarix.Idl;
    using static Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0;
    using Com.Jalsarix.JsonRpc;
    using Com.Jalsarix.Util;
    using LightJson;

    public class RemoteDevice_ValObjCodec : ValueObjectCodec {
        
        public RemoteDevice_ValObjCodec() {
        }

        public static void Register() {
            RegisterCodec(RemoteDevice.typeInfo, new RemoteDevice_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            RemoteDevice value = ((RemoteDevice)(vo));
            json["deviceId"] = new JsonValue(value.deviceId);
            json["disabled"] = new JsonValue(value.disabled);
            json["name"] = new JsonValue(value.name);
            // The timeout and retry count are copied as plain ints, and this codec applies no
            // range limits to them.
            json["timeoutMs"] = new JsonValue(value.timeoutMs);
            json["retry"] = new JsonValue(value.retry);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            RemoteDevice value = null;
            if ((vo == null)) {
                value = new RemoteDevice();
            }
            else {
                value = ((RemoteDevice)(vo));
            }
            // Every field is converted with an explicit cast from the JSON value, so the JSON
            // types must match the field types shown here.
            value.deviceId = ((string)(json["deviceId"]));
            value.disabled = ((bool)(json["disabled"]));
            value.name = ((string)(json["name"]));
            value.timeoutMs = ((int)(json["timeoutMs"]));
            value.retry = ((int)(json["retry"]));
            return value;
        }
    }
}
