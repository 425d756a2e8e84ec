/*
 * Converts an outlet group's sensors-changed event to and from JSON, storing the old and new
 * Sensors values under oldSensors and newSensors. Unlike the settings events here, it builds on
 * the general event base codec rather than the user-event one, so the inherited fields it writes
 * and reads come from that base.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_0_2 {
    //idl mapping

    // codec for SensorsChangedEvent

    public class SensorsChangedEvent_ValObjCodec : idl.Event_ValObjCodec {
        public SensorsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SensorsChangedEvent.typeInfo, new SensorsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SensorsChangedEvent realVo = vo as Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SensorsChangedEvent;
            // vo must be this event type; each Sensors value encodes itself into a nested JSON
            // object.
            json["oldSensors"] = realVo.oldSensors.Encode();
            json["newSensors"] = realVo.newSensors.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SensorsChangedEvent realVo;
            if (vo == null)
                realVo = new Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SensorsChangedEvent();
            else
                realVo = vo as Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SensorsChangedEvent;
            base.DecodeValObj(realVo, json, agent);
            // Decoding reads the same two keys that the encoder wrote.
            realVo.oldSensors = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.Sensors.Decode(json["oldSensors"].AsJsonObject, agent);
            realVo.newSensors = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.Sensors.Decode(json["newSensors"].AsJsonObject, agent);
return realVo;
        }
    }
}
