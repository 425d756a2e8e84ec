/*
 * Converts an outlet group's settings-changed event to and from JSON. The user-event base codec
 * covers the inherited fields, and this codec adds the before and after Settings under oldSettings
 * and newSettings. Register ties the codec to the OutletGroup_1_0_2 event's type info.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_0_2 {
    //idl mapping

    // codec for SettingsChangedEvent

    public class SettingsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The base writes first, and assigning through the indexer replaces an existing key,
            // so this codec's keys must stay distinct from the inherited ones.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SettingsChangedEvent realVo = vo as Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SettingsChangedEvent;
            json["oldSettings"] = realVo.oldSettings.Encode();
            json["newSettings"] = realVo.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SettingsChangedEvent realVo;
            if (vo == null)
                realVo = new Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SettingsChangedEvent();
            else
                realVo = vo as Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.SettingsChangedEvent;
            base.DecodeValObj(realVo, json, agent);
            // Both values go through Settings.Decode with the caller's agent, the same one handed
            // to the base.
            realVo.oldSettings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.Settings.Decode(json["oldSettings"].AsJsonObject, agent);
            realVo.newSettings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_2.Settings.Decode(json["newSettings"].AsJsonObject, agent);
return realVo;
        }
    }
}
