/*
 * Converts the test event, which carries a name string and a numeric value, between its object
 * form and a JSON object. Register puts one shared instance into the codec registry under the
 * event's type info, so the client can find it there.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.test
{
    public class MyEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public MyEvent_ValObjCodec()
        {
        }

        /// <summary>
        /// Must run before any test event passes through the registry.
        /// </summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.test.MyEvent.typeInfo, new MyEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.test.MyEvent valObj = (Com.Jalsarix.Idl.test.MyEvent) vo;
            // With name "t" and value 2.5, the object gains "name":"t" and "value":2.5 next to
            // whatever the base codec wrote.
            json["name"] = valObj.name;
            json["value"] = valObj.value;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.test.MyEvent valObj;

            if( vo == null)
            {
                valObj = new Com.Jalsarix.Idl.test.MyEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.test.MyEvent) vo;
            }
            
            base.DecodeValObj(valObj, json, agent);
            valObj.name = (string)json["name"];
            valObj.value = (double)json["value"];
            return valObj;
        }
    }
}
