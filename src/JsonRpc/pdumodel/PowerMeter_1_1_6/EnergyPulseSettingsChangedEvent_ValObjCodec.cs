/*
 * Converts a power meter's energy pulse settings-change event between its value object and JSON.
 * The settings from before and after the change go under the oldSettings and newSettings keys.
 * Register must be called so ValueObjectCodec can find this codec by the event's type info.
 * Encoding and decoding each hand the inherited event fields to the base codec before touching the
 * two settings keys. The nested values are converted by EnergyPulseSettings.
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
public class EnergyPulseSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

    public EnergyPulseSettingsChangedEvent_ValObjCodec() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.EnergyPulseSettingsChangedEvent.typeInfo, new EnergyPulseSettingsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        // The cast throws InvalidCastException if a value object of any other type is routed here.
        Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.EnergyPulseSettingsChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.EnergyPulseSettingsChangedEvent) vo;
        json["oldSettings"] = valObj.oldSettings.Encode();
        json["newSettings"] = valObj.newSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.EnergyPulseSettingsChangedEvent valObj; 
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.EnergyPulseSettingsChangedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.EnergyPulseSettingsChangedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        // The same agent is passed to both nested decodes, so they share the event's decoding
        // context.
        valObj.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.EnergyPulseSettings.Decode((JsonObject)json["oldSettings"], agent);
        valObj.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.EnergyPulseSettings.Decode((JsonObject)json["newSettings"], agent);
        return valObj;
    }
}
#pragma warning restore 1591
}
