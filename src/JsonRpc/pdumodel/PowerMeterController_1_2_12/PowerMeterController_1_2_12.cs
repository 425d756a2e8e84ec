/*
 * Codecs for power meter controller events turn panel and power meter creation and deletion events
 * into LightJson objects and back. Each panel codec inherits from the matching power meter codec,
 * so a panel event is written and read as that power meter event's fields plus a panelSettings
 * object. For a deleted panel, one flat object holds the user event fields, config, settings and
 * panelSettings. Each class registers only itself against its event's typeInfo, and the parent
 * codecs need their own registration to handle plain power meter events.
 */
using static Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12;
using static Com.Jalsarix.Idl.pdumodel.Panel_2_0_4;
using static Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4;
using LightJson;
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_2_12 {
    /// <summary>
    /// This event is sent when a panel has been created.
    /// </summary>
    public class PanelCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_2_12.PowerMeterCreatedEvent_ValObjCodec {
        
        public PanelCreatedEvent_ValObjCodec() : 
                base() {
        }
        
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelCreatedEvent.typeInfo, new PanelCreatedEvent_ValObjCodec());
        }
        
        /// <summary>
        /// The created-power-meter codec runs first and fills the shared object, then panelSettings
        /// is added beside its keys.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelCreatedEvent theStruct = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelCreatedEvent)vo;
            json["panelSettings"] = theStruct.panelSettings.Encode();
        }
        
        /// <summary>
        /// Passing null makes a new PanelCreatedEvent; otherwise the given event is filled and
        /// returned.
        /// </summary>
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelCreatedEvent theObj;
            if (vo == null) {
                theObj = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelCreatedEvent();
            }
            else {
                theObj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelCreatedEvent)vo;
            }
            // The created-power-meter codec reads its fields from the same JSON object before
            // panelSettings is read.
            base.DecodeValObj(theObj, json, agent);
            // The settings type comes from the Panel_2_0_4 model namespace, so the shape of this
            // nested object follows that model's Decode and Encode.
            theObj.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettings.Decode(((LightJson.JsonObject)(json["panelSettings"])), agent);
            return theObj;
        }
    }
    
    /// <summary>
    /// This event is sent when a power meter has been deleted.
    /// </summary>
    public class PowerMeterDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        
        public PowerMeterDeletedEvent_ValObjCodec() : 
                base() {
        }
        
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PowerMeterDeletedEvent.typeInfo, new PowerMeterDeletedEvent_ValObjCodec());
        }
        
        /// <summary>
        /// Config and settings, both PowerMeter_2_0_4 types, go out as two nested objects.
        /// PanelDeletedEvent_ValObjCodec reaches this method through base, so renaming these keys
        /// also changes panel deletion JSON.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PowerMeterDeletedEvent theStruct = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PowerMeterDeletedEvent)vo;
            json["config"] = theStruct.config.Encode();
            json["settings"] = theStruct.settings.Encode();
        }
        
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PowerMeterDeletedEvent theObj;
            if (vo == null) {
                theObj = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PowerMeterDeletedEvent();
            }
            else {
                theObj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PowerMeterDeletedEvent)vo;
            }
            // The user event codec reads the inherited fields before config and settings are
            // rebuilt from their nested objects.
            base.DecodeValObj(theObj, json, agent);
            // Config.Decode and Settings.Decode each receive the agent along with their own nested
            // object.
            theObj.config = Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.Config.Decode(((LightJson.JsonObject)(json["config"])), agent);
            theObj.settings = Com.Jalsarix.Idl.pdumodel.PowerMeter_2_0_4.Settings.Decode(((LightJson.JsonObject)(json["settings"])), agent);
            return theObj;
        }
    }
    
    /// <summary>
    /// This event is sent when a panel has been deleted.
    /// </summary>
    public class PanelDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_2_12.PowerMeterDeletedEvent_ValObjCodec {
        
        public PanelDeletedEvent_ValObjCodec() : 
                base() {
        }
        
        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelDeletedEvent.typeInfo, new PanelDeletedEvent_ValObjCodec());
        }
        
        /// <summary>
        /// The deleted-power-meter encoder runs first and writes the user event fields, config and
        /// settings, then panelSettings is added, so a deleted panel's JSON is a superset of a
        /// deleted power meter's.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelDeletedEvent theStruct = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelDeletedEvent)vo;
            json["panelSettings"] = theStruct.panelSettings.Encode();
        }
        
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelDeletedEvent theObj;
            if (vo == null) {
                theObj = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelDeletedEvent();
            }
            else {
                theObj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_2_12.PanelDeletedEvent)vo;
            }
            // The deleted-power-meter codec handles the user event fields, config and settings,
            // and only panelSettings is read here.
            base.DecodeValObj(theObj, json, agent);
            // The settings are rebuilt through the same PanelSettings.Decode that the
            // panel-created codec uses.
            theObj.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_2_0_4.PanelSettings.Decode(((LightJson.JsonObject)(json["panelSettings"])), agent);
            return theObj;
        }
    }
}
