/*
 * Converts a panel's circuit-deleted event between its value object and JSON. Unlike the created
 * event, it carries no circuit reference, only the removed circuit's config and settings, both
 * typed from Circuit_1_0_2. Register makes the codec known to ValueObjectCodec under the event's
 * type info. Encoding and decoding both run the base codec for inherited fields before handling
 * the two keys.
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
public class CircuitDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

    public CircuitDeletedEvent_ValObjCodec() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitDeletedEvent.typeInfo, new CircuitDeletedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitDeletedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitDeletedEvent) vo;
        // Neither field has a null check, so both must be non-null here.
        json["config"] = valObj.config.Encode();
        json["settings"] = valObj.settings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitDeletedEvent valObj; 
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitDeletedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitDeletedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        // Keys are read under exactly the names EncodeValObj writes, so renaming one side breaks
        // round-tripping.
        valObj.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Config.Decode((JsonObject)json["config"], agent);
        valObj.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Settings.Decode((JsonObject)json["settings"], agent);
        return valObj;
    }
}
#pragma warning restore 1591
}
