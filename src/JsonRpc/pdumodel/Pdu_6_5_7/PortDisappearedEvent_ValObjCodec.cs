/*
 * Handles JSON for a port-disappeared event, extending the plain event codec. Only the port's id
 * string is sent, under "portId", rather than a nested port object. Register adds this codec to
 * the shared table for the event's type info.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7
{
    public class PortDisappearedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public PortDisappearedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortDisappearedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7.PortDisappearedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortDisappearedEvent obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortDisappearedEvent)vo;
            json["portId"] = obj.portId;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortDisappearedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortDisappearedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.PortDisappearedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // The decoded event holds just this id string. It is set after the base fields have
            // been read into the same object.
            obj.portId = (string)json["portId"];
            return obj;
        }
    }
}
