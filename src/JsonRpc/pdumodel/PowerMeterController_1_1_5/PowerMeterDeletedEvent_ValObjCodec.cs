/*
 * Converts a power-meter-deleted event from the power meter controller between its value object
 * and JSON. The event keeps the removed meter's config and settings rather than a reference to the
 * meter itself. Register files the codec in ValueObjectCodec under the event's type info. Both
 * directions let the base user-event codec handle inherited fields before the config and settings
 * keys.
 */
using System;
using Com.Jalsarix.JsonRpc.idl;
using LightJson;
using JsonObject = LightJson.JsonObject;
using Com.Jalsarix.JsonRpc;

using static Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_5 {

/***************  User Event Value Object Encoder / Decoder   ***************/
#pragma warning disable 1591
public class PowerMeterDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

    public PowerMeterDeletedEvent_ValObjCodec() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PowerMeterDeletedEvent.typeInfo, new PowerMeterDeletedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PowerMeterDeletedEvent valObj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PowerMeterDeletedEvent) vo;
        // Neither field is null-checked, so both must be set before encoding.
        json["config"] = valObj.config.Encode();
        json["settings"] = valObj.settings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PowerMeterDeletedEvent valObj; 
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PowerMeterDeletedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PowerMeterDeletedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        // Config and settings are typed from PowerMeter_1_1_5, a different namespace from the
        // controller event itself.
        valObj.config = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.Config.Decode((JsonObject)json["config"], agent);
        valObj.settings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.Settings.Decode((JsonObject)json["settings"], agent);
        return valObj;
    }
}
#pragma warning restore 1591
}
