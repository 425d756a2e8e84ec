/*
 * Converts a logger info change event to and from JSON. The info before and after the change
 * travels as "oldInfo" and "newInfo", on top of the fields handled by the plain event base codec.
 * After Register has stored an instance under the event's typeInfo, encoding runs the base codec
 * and then encodes both Info values. Decoding fills a new or caller-supplied event, runs the base
 * decoder and rebuilds both values through Info.Decode.
 */
using static Com.Jalsarix.Idl.sensors.Logger_3_1_5;
using LightJson;

namespace Com.Jalsarix.JsonRpc.sensors.Logger_3_1_5
{
    public class InfoChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public InfoChangedEvent_ValObjCodec()
            : base ()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Logger_3_1_5.InfoChangedEvent.typeInfo, new InfoChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.sensors.Logger_3_1_5.InfoChangedEvent valObj = (Com.Jalsarix.Idl.sensors.Logger_3_1_5.InfoChangedEvent)vo;

            {
                // oldInfo
                json["oldInfo"] = valObj.oldInfo.Encode();
            }
            {
                // newInfo
                json["newInfo"] = valObj.newInfo.Encode();
            }
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.Logger_3_1_5.InfoChangedEvent valObj;

            if (null == vo)
            {
                valObj = new Com.Jalsarix.Idl.sensors.Logger_3_1_5.InfoChangedEvent();
            }
            else {
                valObj = (Com.Jalsarix.Idl.sensors.Logger_3_1_5.InfoChangedEvent)vo;
            }

            // The agent is handed unchanged to the base decoder and to both Info.Decode calls.
            base.DecodeValObj(valObj, json, agent);

            {//oldInfo
                // These keys must stay identical to the ones written in EncodeValObj so that an
                // encoded event decodes back into the same fields.
                valObj.oldInfo = Com.Jalsarix.Idl.sensors.Logger_3_1_5.Info.Decode((JsonObject)json["oldInfo"], agent);
            }
            {//newInfo
                valObj.newInfo = Com.Jalsarix.Idl.sensors.Logger_3_1_5.Info.Decode((JsonObject)json["newInfo"], agent);
            }

            return valObj;
        }

    }
}
