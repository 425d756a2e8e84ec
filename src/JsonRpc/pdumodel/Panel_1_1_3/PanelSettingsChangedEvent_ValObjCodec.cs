/*
 * Converts a panel settings-change event between its value object and JSON, storing the panel
 * settings from before and after the change. Register binds a codec instance to the event's type
 * info in ValueObjectCodec. In both directions the base codec handles inherited fields first. The
 * two settings values are then encoded to, or decoded from, nested JSON objects by
 * Panel_1_1_3.PanelSettings.
 */
using System;
using Com.Jalsarix.JsonRpc.idl;
using LightJson;
using JsonObject = LightJson.JsonObject;
using Com.Jalsarix.JsonRpc;

using static Com.Jalsarix.Idl.pdumodel.Panel_1_1_3;

namespace Com.Jalsarix.JsonRpc.pdumodel.Panel_1_1_3 {

/***************  User Event Value Object Encoder / Decoder   ***************/
#pragma warning disable 1591
public class PanelSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

    public PanelSettingsChangedEvent_ValObjCodec() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettingsChangedEvent.typeInfo, new PanelSettingsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettingsChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettingsChangedEvent) vo;
        // oldSettings and newSettings are encoded without null checks, so both must be present.
        json["oldSettings"] = valObj.oldSettings.Encode();
        json["newSettings"] = valObj.newSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettingsChangedEvent valObj; 
        // Decoding into a supplied object lets a caller refill an existing event instead of
        // allocating a new one.
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettingsChangedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettingsChangedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        valObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettings.Decode((JsonObject)json["oldSettings"], agent);
        valObj.newSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.PanelSettings.Decode((JsonObject)json["newSettings"], agent);
        return valObj;
    }
}
#pragma warning restore 1591
}
