/*
 * Translates an outlet settings-changed event between its typed value object and a JSON object
 * that holds the settings from before and after the change. Register puts one instance in the
 * shared codec table under the event's type info. EncodeValObj and DecodeValObj both let the base
 * event codec handle the inherited event fields first. They then write or read the two settings
 * objects through the Settings type's own Encode and Decode.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_1 {

    /// <summary>Codec for encoding and decoding Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.SettingsChangedEvent value objects.</summary>
    public class SettingsChangedEvent_ValObjCodec : global::Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public SettingsChangedEvent_ValObjCodec() {}
        /// <summary>
        /// Register this codec in the value object endec. This need be called only once.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// Expects vo to be this event type; any other value object makes the cast fail with an
        /// InvalidCastException.
        /// </summary>
        public override void EncodeValObj(global::LightJson.JsonObject json, global::Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            var obj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.SettingsChangedEvent)vo;
            json[@"oldSettings"] = obj.oldSettings.Encode();
            json[@"newSettings"] = obj.newSettings.Encode();
        }

        /// <summary>
        /// A null vo makes this method build a new event; a non-null vo is filled in place and
        /// returned, so the caller gets its own instance back.
        /// </summary>
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, global::LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.SettingsChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.SettingsChangedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.SettingsChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // The agent is passed to the nested Settings decoding, so both settings objects are
            // read with the same agent as the event.
            obj.oldSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.Settings.Decode((global::LightJson.JsonObject)json[@"oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_1.Settings.Decode((global::LightJson.JsonObject)json[@"newSettings"], agent);
            return obj;
        }
    } // SettingsChangedEvent_ValObjCodec
} // Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_1
