/*
 * Carries an inlet enable-state-changed event to and from JSON. The user-event base codec writes
 * and reads the inherited fields, and this codec adds the single boolean under the key "enabled".
 * Register puts an instance in the shared codec table under the event's type info.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_3_0_4
{
    public class EnableStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public EnableStateChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4.EnableStateChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Inlet_3_0_4.EnableStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4.EnableStateChangedEvent obj = (Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4.EnableStateChangedEvent)vo;
            json["enabled"] = obj.enabled;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4.EnableStateChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4.EnableStateChangedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Inlet_3_0_4.EnableStateChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // The key read here must match the one written in EncodeValObj. The base fields have
            // already been filled on obj by this point.
            obj.enabled = (bool)json["enabled"];
            return obj;
        }
    }
}
