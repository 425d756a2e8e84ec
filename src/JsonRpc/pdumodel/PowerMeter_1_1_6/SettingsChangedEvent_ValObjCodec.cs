/*
 * Converts a power meter settings-change event between its value object and a JSON object holding
 * the settings from before and after the change. Register binds one codec instance to the event's
 * type info in ValueObjectCodec, which is how the codec is found for this type. In both directions
 * the base codec handles the inherited event fields first, and then this event's two keys are
 * written or read.
 */
using System;
using Com.Jalsarix.JsonRpc.idl;
using LightJson;
using JsonObject = LightJson.JsonObject;
using Com.Jalsarix.JsonRpc;

using static Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_6 {

/***************  User Event Value Object Encoder / Decoder   ***************/
#pragma warning disable 1591
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

    public SettingsChangedEvent_ValObjCodec() {
    }

    /// <summary>
    /// The codec is keyed by type info, so one instance serves every event of this type.
    /// </summary>
    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.SettingsChangedEvent) vo;
        json["oldSettings"] = valObj.oldSettings.Encode();
        json["newSettings"] = valObj.newSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.SettingsChangedEvent valObj; 
        // With no object given, a fresh event is built. Otherwise the given object is cast and
        // filled in, and the cast throws if the object is of another type.
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.SettingsChangedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.SettingsChangedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        valObj.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.Settings.Decode((JsonObject)json["oldSettings"], agent);
        valObj.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.Settings.Decode((JsonObject)json["newSettings"], agent);
        return valObj;
    }
}
#pragma warning restore 1591
}
