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
            RemoteDevice _value = ((RemoteDevice)(vo));
            json["deviceId"] = new JsonValue(_value.deviceId);
            json["disabled"] = new JsonValue(_value.disabled);
            json["name"] = new JsonValue(_value.name);
            json["timeoutMs"] = new JsonValue(_value.timeoutMs);
            json["retry"] = new JsonValue(_value.retry);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            RemoteDevice _value = null;
            if ((vo == null)) {
                _value = new RemoteDevice();
            }
            else {
                _value = ((RemoteDevice)(vo));
            }
            _value.deviceId = ((string)(json["deviceId"]));
            _value.disabled = ((bool)(json["disabled"]));
            _value.name = ((string)(json["name"]));
            _value.timeoutMs = ((int)(json["timeoutMs"]));
            _value.retry = ((int)(json["retry"]));
            return _value;
        }
    }
}
