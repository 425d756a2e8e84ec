/*
 * Three codecs turn outlet group event objects into LightJson objects and back. Each one is filed
 * in the ValueObjectCodec registry under its event type's typeInfo by a static Register call,
 * which must run before that event type can be looked up. Encoding and decoding both run the
 * parent codec first, so inherited event fields and this event's own fields share one flat JSON
 * object. Scalar fields are written as they are. Nested settings and sensor structures are written
 * through their own Encode methods and rebuilt by their static Decode methods, which also receive
 * the agent.
 */
using static Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11;
using static Com.Jalsarix.Idl.pdumodel.Outlet_3_0_4;
using LightJson;
namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_1_11 {
    /// <summary>
    /// Indicates a power control operation on the outlet group.
    /// </summary>
    public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        
        public PowerControlEvent_ValObjCodec() : 
                base() {
        }
        
        /// <summary>
        /// The new modifier hides the parent codec's static Register, and this body does not call
        /// it, so only this event type is registered here; parent event types need their own
        /// Register calls.
        /// </summary>
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }
        
        /// <summary>
        /// The parent codec writes first, then state and cycle are added beside its keys in the
        /// same object.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            // A value object that is not a PowerControlEvent makes this cast throw
            // InvalidCastException.
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.PowerControlEvent theStruct = (Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.PowerControlEvent)vo;
            // JSON numbers carry no enum type, so the PowerState is stored as its underlying
            // integer widened to double; a state whose underlying value is 2 goes out as 2.0.
            json["state"] = (double)((int)theStruct.state);
            json["cycle"] = theStruct.cycle;
        }
        
        /// <summary>
        /// A caller may pass an existing event to fill, or null to get a new one; the returned
        /// object is always the one whose own fields are set below.
        /// </summary>
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.PowerControlEvent theObj;
            if (vo == null) {
                theObj = new Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.PowerControlEvent();
            }
            else {
                theObj = (Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.PowerControlEvent)vo;
            }
            // The parent codec reads the inherited event fields from the same JSON object before
            // this class reads its own keys.
            base.DecodeValObj(theObj, json, agent);
            // The number is cast back through int to PowerState, so 2.0 becomes the member with
            // value 2; an enum cast does not check that the value is a defined member.
            theObj.state = ((Com.Jalsarix.Idl.pdumodel.Outlet_3_0_4.PowerState)((int)(json["state"])));
            // The cycle flag is read straight back as a JSON boolean.
            theObj.cycle = ((bool)(json["cycle"]));
            return theObj;
        }
    }
    
    /// <summary>
    /// Indicates that the outlet group settings have
    /// been changed.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        
        public SettingsChangedEvent_ValObjCodec() : 
                base() {
        }
        
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SettingsChangedEvent theStruct = (Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SettingsChangedEvent)vo;
            // The old and new snapshots become two separate nested objects, under oldSettings and
            // newSettings, each built by the Settings type's own Encode.
            json["oldSettings"] = theStruct.oldSettings.Encode();
            json["newSettings"] = theStruct.newSettings.Encode();
        }
        
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SettingsChangedEvent theObj;
            if (vo == null) {
                theObj = new Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SettingsChangedEvent();
            }
            else {
                theObj = (Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(theObj, json, agent);
            // Each nested object is rebuilt by Settings.Decode, which is given the same agent the
            // caller supplied.
            theObj.oldSettings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.Settings.Decode(((LightJson.JsonObject)(json["oldSettings"])), agent);
            theObj.newSettings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.Settings.Decode(((LightJson.JsonObject)(json["newSettings"])), agent);
            return theObj;
        }
    }
    
    /// <summary>
    /// Indicates that the sensor summaries of the OutletGroup
    /// sensors have changed.
    /// </summary>
    public class SensorsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        
        public SensorsChangedEvent_ValObjCodec() : 
                base() {
        }
        
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SensorsChangedEvent.typeInfo, new SensorsChangedEvent_ValObjCodec());
        }
        
        /// <summary>
        /// This codec builds on the plain event codec, not the user event codec, so the JSON holds
        /// whatever that codec writes plus the two sensor snapshots.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SensorsChangedEvent theStruct = (Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SensorsChangedEvent)vo;
            // Both sensor summaries go out as nested objects through the Sensors type's Encode.
            json["oldSensors"] = theStruct.oldSensors.Encode();
            json["newSensors"] = theStruct.newSensors.Encode();
        }
        
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SensorsChangedEvent theObj;
            if (vo == null) {
                theObj = new Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SensorsChangedEvent();
            }
            else {
                theObj = (Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.SensorsChangedEvent)vo;
            }
            base.DecodeValObj(theObj, json, agent);
            // Sensors.Decode rebuilds each summary from its nested object and also receives the
            // agent.
            theObj.oldSensors = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.Sensors.Decode(((LightJson.JsonObject)(json["oldSensors"])), agent);
            theObj.newSensors = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_1_11.Sensors.Decode(((LightJson.JsonObject)(json["newSensors"])), agent);
            return theObj;
        }
    }
}
