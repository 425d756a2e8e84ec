/*
 * Converts power meter controller events to and from JSON: panel creation and power meter
 * deletion. The panel creation codec extends the power meter creation codec, so the JSON for a new
 * panel holds the power meter creation fields plus a panelSettings object. The deletion codec
 * extends the plain user-event codec and carries the meter's config and settings. Each codec
 * becomes active only after its static Register call adds it to the shared registry under the
 * event's type info.
 */
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_4;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_4 {
#pragma warning disable 108


public class PanelCreatedEvent_ValObjCodec : PowerMeterCreatedEvent_ValObjCodec
{

    public PanelCreatedEvent_ValObjCodec() : base() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelCreatedEvent.typeInfo,
                                       new Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_4.PanelCreatedEvent_ValObjCodec());
    }

    public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo) {
        // The parent codec writes its power meter fields first, and panelSettings is then added to
        // the same JSON object, so the two must not use the same key.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelCreatedEvent obj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelCreatedEvent)vo;
        json["panelSettings"] = obj.panelSettings.Encode();
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
         Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelCreatedEvent obj;
        if (vo == null) {
            obj = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelCreatedEvent();
        }
        else{
            obj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PanelCreatedEvent)vo;
        }
 
        // The parent codec decodes the power meter creation fields before panelSettings is read.
        base.DecodeValObj(obj, json, agent);
        
        obj.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_4.PanelSettings.Decode((LightJson.JsonObject)json["panelSettings"], agent);
 
        return obj;
    }
       
}


public class PowerMeterDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{

    public PowerMeterDeletedEvent_ValObjCodec() : base() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PowerMeterDeletedEvent.typeInfo,
                                       new Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_4.PowerMeterDeletedEvent_ValObjCodec());
    }

    public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PowerMeterDeletedEvent obj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PowerMeterDeletedEvent)vo;
        // Config and settings are both dereferenced with no null check, so a deletion event must
        // carry both before it can be encoded.
        json["config"] = obj.config.Encode();
        json["settings"] = obj.settings.Encode();
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
         Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PowerMeterDeletedEvent obj;
        if (vo == null) {
            obj = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PowerMeterDeletedEvent();
        }
        else{
            obj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_4.PowerMeterDeletedEvent)vo;
        }
 
        base.DecodeValObj(obj, json, agent);
        
        // Both parts are decoded with the agent that was passed in, in the same way as the
        // settings of the other events.
        obj.config = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.Config.Decode((LightJson.JsonObject)json["config"], agent);
        obj.settings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_4.Settings.Decode((LightJson.JsonObject)json["settings"], agent);
 
        return obj;
    }
       
}
#pragma warning restore 108
}
