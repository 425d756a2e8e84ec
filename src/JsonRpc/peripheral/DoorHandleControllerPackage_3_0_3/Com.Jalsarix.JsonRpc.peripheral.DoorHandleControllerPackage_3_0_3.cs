/*
 * Two codecs translate door handle events between event objects and JSON objects keyed by field
 * name. Register adds one codec instance to the ValueObjectCodec registry under the event's
 * typeInfo. Encoding lets the Event base codec write its part first, then adds package info,
 * channel and three name strings. Decoding reuses or creates the event, runs the base decoder,
 * then reads the same five keys. The two classes differ only in the event type they cast to, so a
 * key renamed in one must be renamed in the other.
 */
using Com.Jalsarix.Util;
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DoorHandleControllerPackage_3_0_3 {
    public class MechanicallyUnlockedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public MechanicallyUnlockedEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.MechanicallyUnlockedEvent.typeInfo, new MechanicallyUnlockedEvent_ValObjCodec());
        }

        /// <summary>
        /// The cast to the event type throws InvalidCastException when a value of another type is
        /// passed, and by then the base codec has already written its keys into json.
        /// </summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.MechanicallyUnlockedEvent value = (Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.MechanicallyUnlockedEvent) vo;
            // packageInfo is nested as a JSON object through its own Encode and is read back by
            // PackageInfo_3_0_0.Decode in the decoder, so the two must stay symmetric.
            json["packageInfo"] = value.packageInfo.Encode();
            // JSON numbers are held as doubles, so the int is widened here and the int cast on
            // decode narrows it back; channel 3 goes out as 3.0 and returns as 3.
            json["channel"] = (double?) value.channel;
            json["doorStateName"] = value.doorStateName;
            json["doorHandleName"] = value.doorHandleName;
            json["doorLockName"] = value.doorLockName;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.MechanicallyUnlockedEvent value;
            // With no existing object a new event is created; otherwise the caller's object is
            // filled in place, and an object of an unrelated type throws InvalidCastException.
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.MechanicallyUnlockedEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.MechanicallyUnlockedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            value.packageInfo = Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0.Decode((JsonObject) json["packageInfo"], agent);
            value.channel = (int)json["channel"];
            value.doorStateName = (string)json["doorStateName"];
            value.doorHandleName = (string)json["doorHandleName"];
            value.doorLockName = (string)json["doorLockName"];

            return value;
        }
    }
    public class DoorForcedOpenEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public DoorForcedOpenEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.DoorForcedOpenEvent.typeInfo, new DoorForcedOpenEvent_ValObjCodec());
        }

        /// <summary>
        /// This uses the same key layout as MechanicallyUnlockedEvent, so apart from what the base
        /// codec writes, both events produce JSON of identical shape.
        /// </summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.DoorForcedOpenEvent value = (Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.DoorForcedOpenEvent) vo;
            json["packageInfo"] = value.packageInfo.Encode();
            json["channel"] = (double?) value.channel;
            json["doorStateName"] = value.doorStateName;
            json["doorHandleName"] = value.doorHandleName;
            json["doorLockName"] = value.doorLockName;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.DoorForcedOpenEvent value;
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.DoorForcedOpenEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DoorHandleControllerPackage_3_0_3.DoorForcedOpenEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            value.packageInfo = Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0.Decode((JsonObject) json["packageInfo"], agent);
            value.channel = (int)json["channel"];
            value.doorStateName = (string)json["doorStateName"];
            value.doorHandleName = (string)json["doorHandleName"];
            value.doorLockName = (string)json["doorLockName"];

            return value;
        }
    }
}
