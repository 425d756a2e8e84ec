/*
 * Converts the settings-changed event of this outlet interface between its value object and JSON,
 * storing the settings before and after the change under "oldSettings" and "newSettings". The
 * codec must be registered once before the shared table can map the event's type info to it.
 * Encoding and decoding each call the base event codec before handling the two settings members,
 * and the member names match in both directions so a round trip keeps both settings.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_0_0 {

    /// <summary>Codec for encoding and decoding Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.SettingsChangedEvent value objects.</summary>
    public class SettingsChangedEvent_ValObjCodec : global::Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec() {}
        /// <summary>
        /// Register this codec in the value object endec. This need be called only once.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// The base codec writes the inherited event fields into the same JSON object before the
        /// settings are added.
        /// </summary>
        public override void EncodeValObj(global::LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            var obj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.SettingsChangedEvent)vo;
            json[@"oldSettings"] = obj.oldSettings.Encode();
            json[@"newSettings"] = obj.newSettings.Encode();
        }

        /// <summary>
        /// The vo argument is either null, which creates a new event, or an existing instance of
        /// this event type that is filled and returned.
        /// </summary>
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, global::LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.SettingsChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.SettingsChangedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.SettingsChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // Each settings member must hold a JSON object, because the value is cast to
            // JsonObject before the Settings type decodes it.
            obj.oldSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.Settings.Decode((global::LightJson.JsonObject)json[@"oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_0_0.Settings.Decode((global::LightJson.JsonObject)json[@"newSettings"], agent);
            return obj;
        }
    } // SettingsChangedEvent_ValObjCodec
} // Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_0_0
