/*
 * Converts the over-current protector's settings-changed event between its value object and a JSON
 * object with "oldSettings" and "newSettings" members. Register stores a single codec instance in
 * the shared table under the event's type info, and the table uses it for this type afterwards.
 * Both directions call the base event codec first for the inherited fields. They then pass each
 * settings object to the protector's Settings type, which encodes or decodes it.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_2_1_2 {

    /// <summary>Codec for encoding and decoding Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_2.SettingsChangedEvent value objects.</summary>
    public class SettingsChangedEvent_ValObjCodec : global::Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec() {}
        /// <summary>
        /// Register this codec in the value object endec. This need be called only once.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// The cast requires vo to be this protector event; any other value object makes it throw
        /// an InvalidCastException before any settings are written.
        /// </summary>
        public override void EncodeValObj(global::LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            var obj = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_2.SettingsChangedEvent)vo;
            json[@"oldSettings"] = obj.oldSettings.Encode();
            json[@"newSettings"] = obj.newSettings.Encode();
        }

        /// <summary>
        /// When vo is null a new event is created; otherwise the given instance is filled and
        /// returned, so decoding never replaces an object the caller supplied.
        /// </summary>
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, global::LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_2.SettingsChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_2.SettingsChangedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_2.SettingsChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // Both members are read the same way, each as a JsonObject decoded with the same
            // agent, so old and new settings always come back as the same Settings type.
            obj.oldSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_2.Settings.Decode((global::LightJson.JsonObject)json[@"oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_2.Settings.Decode((global::LightJson.JsonObject)json[@"newSettings"], agent);
            return obj;
        }
    } // SettingsChangedEvent_ValObjCodec
} // Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_2_1_2
