/*
 * Round-trips a port-appeared event through JSON on top of the plain event codec. After the base
 * fields, the port with its properties is written as one nested object under "port" and rebuilt
 * with PortWithProperties.Decode. Register stores an instance in the shared table, keyed by the
 * event's type info.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7
{
    public class PortAppearedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public PortAppearedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortAppearedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7.PortAppearedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortAppearedEvent obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortAppearedEvent)vo;
            // A null port throws NullReferenceException here, since Encode is called on it without
            // a check.
            json["port"] = obj.port.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortAppearedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortAppearedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortAppearedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            obj.port = Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortWithProperties.Decode((JsonObject)json["port"], agent);
            return obj;
        }
    }
}
