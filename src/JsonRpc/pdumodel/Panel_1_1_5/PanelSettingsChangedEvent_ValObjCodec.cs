/*
 * Converts a panel settings-changed event to and from a JSON object. The user-event base codec
 * handles the inherited fields first. This codec then adds oldSettings and newSettings, each a
 * PanelSettings value that encodes and decodes itself through its own type.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_5 {
    //idl mapping

    // codec for PanelSettingsChangedEvent

    public class PanelSettingsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {
        public PanelSettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            // One instance of this codec holds no state and serves every event of this type, keyed
            // by the event's type info.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettingsChangedEvent.typeInfo, new PanelSettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettingsChangedEvent realVo = vo as Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettingsChangedEvent;
            json["oldSettings"] = realVo.oldSettings.Encode();
            json["newSettings"] = realVo.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettingsChangedEvent realVo;
            // Reusing a supplied vo lets a caller fill an existing object; otherwise a fresh event
            // is created, filled and returned.
            if (vo == null)
                realVo = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettingsChangedEvent();
            else
                realVo = vo as Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettingsChangedEvent;
            base.DecodeValObj(realVo, json, agent);
            // The JSON keys must match the remote side exactly, and both values decode with the
            // same agent that is passed to the base.
            realVo.oldSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettings.Decode(json["oldSettings"].AsJsonObject, agent);
            realVo.newSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettings.Decode(json["newSettings"].AsJsonObject, agent);
return realVo;
        }
    }
}
