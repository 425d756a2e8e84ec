/*
 * Converts a panel's circuit-deleted event between object form and JSON. Unlike the created event,
 * it carries no circuit reference, only config and settings typed from Circuit_1_0_2. Register
 * puts an instance in the shared ValueObjectCodec table under the event's type info. In both
 * directions the base event codec processes the inherited fields before the two fields of this
 * event.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_4
{
    public class CircuitDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public CircuitDeletedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitDeletedEvent.typeInfo, new CircuitDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The base fields are written into the same object first, and config and settings are
            // then added under their own keys.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitDeletedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitDeletedEvent)vo;
            json["config"] = valObj.config.Encode();
            json["settings"] = valObj.settings.Encode();
            return;
        }

        /// <summary>
        /// A supplied vo is reused and returned; only a null vo leads to a new event. The keys
        /// "config" and "settings" must match the ones EncodeValObj writes.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitDeletedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitDeletedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.CircuitDeletedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Config.Decode((JsonObject)json["config"], agent);
            valObj.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Settings.Decode((JsonObject)json["settings"], agent);
            return valObj;
        }
    }
}
