/*
 * Converts a panel's circuit-deleted event between object form and JSON. It carries only config
 * and settings typed from Circuit_1_0_4, and no circuit reference. Register installs an instance
 * in the shared ValueObjectCodec table under the event's type info. Encoding and decoding let the
 * base event codec process the inherited fields before handling the two fields of this event.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_6
{
    public class CircuitDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitDeletedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitDeletedEvent.typeInfo, new CircuitDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The inherited fields share the JsonObject with config and settings.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitDeletedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitDeletedEvent)vo;
            json["config"] = valObj.config.Encode();
            json["settings"] = valObj.settings.Encode();
            return;
        }

        /// <summary>
        /// Returns the caller's vo when one is given, otherwise a new event. The keys read here
        /// must match those EncodeValObj writes.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitDeletedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitDeletedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.CircuitDeletedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Config.Decode((JsonObject)json["config"], agent);
            valObj.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings.Decode((JsonObject)json["settings"], agent);
            return valObj;
        }
    }
}
