/*
 * Converts a PDU settings-change event between its value object and JSON, keeping the settings
 * from before and after the change. Register ties a codec instance to the event's type info in
 * ValueObjectCodec. Each direction lets the base codec process inherited fields first, then moves
 * oldSettings and newSettings through Pdu_5_0_0.Settings. That type shares its name with the power
 * meter settings type but comes from a different namespace.
 */
using System;
using Com.Jalsarix.JsonRpc.idl;
using LightJson;
using JsonObject = LightJson.JsonObject;
using Com.Jalsarix.JsonRpc;

using static Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_5_0_0 {

/***************  User Event Value Object Encoder / Decoder   ***************/
#pragma warning disable 1591
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

    public SettingsChangedEvent_ValObjCodec() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        // A value object of any other type makes this cast throw.
        Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.SettingsChangedEvent) vo;
        json["oldSettings"] = valObj.oldSettings.Encode();
        json["newSettings"] = valObj.newSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.SettingsChangedEvent valObj; 
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.SettingsChangedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.SettingsChangedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        valObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.Settings.Decode((JsonObject)json["oldSettings"], agent);
        valObj.newSettings = Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.Settings.Decode((JsonObject)json["newSettings"], agent);
        return valObj;
    }
}
#pragma warning restore 1591
}
