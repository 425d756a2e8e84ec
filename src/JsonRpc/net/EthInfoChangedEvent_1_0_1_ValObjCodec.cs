/*
 * Maps an Ethernet change event to and from JSON as three keys: the interface name, its label and
 * a nested ethInfo object. Register adds this converter to the shared codec table under the
 * event's type info. Encoding and decoding both run the Event base codec first, then handle this
 * type's keys under the same names in both directions, so renaming a key on one side alone breaks
 * the round trip.
 */
using System;
using LightJson;
namespace Com.Jalsarix.JsonRpc.net
{
    // Internal. DO NOT USE.
    public class EthInfoChangedEvent_1_0_1_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public EthInfoChangedEvent_1_0_1_ValObjCodec()
            : base()
        {
        }

        public static void Register() 
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.net.EthInfoChangedEvent_1_0_1.typeInfo,
                            new EthInfoChangedEvent_1_0_1_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) 
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.net.EthInfoChangedEvent_1_0_1 value = (Com.Jalsarix.Idl.net.EthInfoChangedEvent_1_0_1)vo;
            json["ifName"] = (JsonValue)value.ifName;
            json["ifLabel"] = (JsonValue)value.ifLabel;
            json["ethInfo"] = (JsonValue)value.ethInfo.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) 
        {
            Com.Jalsarix.Idl.net.EthInfoChangedEvent_1_0_1 value;
            if (null == vo)
            {
                value = new Com.Jalsarix.Idl.net.EthInfoChangedEvent_1_0_1();
            }
            else
            {
                value = (Com.Jalsarix.Idl.net.EthInfoChangedEvent_1_0_1)vo;
            }

            base.DecodeValObj(value, json, agent);
            value.ifName = (String) json["ifName"];
            value.ifLabel = (String) json["ifLabel"];
            // ethInfo is read back through EthInfo_1_0_1.Decode, unlike the unversioned Ethernet
            // event, which reads the same key through EthInfo.
            value.ethInfo = Com.Jalsarix.Idl.net.EthInfo_1_0_1.Decode((JsonObject) json["ethInfo"], agent);
            return value;
        }
    }
}
