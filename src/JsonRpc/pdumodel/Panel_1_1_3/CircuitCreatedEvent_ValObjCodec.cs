/*
 * Converts a panel's circuit-created event between its value object and JSON: a reference to the
 * new circuit plus its config and settings. Register files the codec under the event's type info
 * in ValueObjectCodec. The circuit is an object reference rather than plain data. It travels as an
 * encoded proxy and is turned back into a typed Circuit_1_0_2 proxy on decode. Config and settings
 * are plain nested structures.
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
public class CircuitCreatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

    public CircuitCreatedEvent_ValObjCodec() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitCreatedEvent.typeInfo, new CircuitCreatedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitCreatedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitCreatedEvent) vo;
        // A missing circuit is written as JSON null. Config and settings have no such check, so
        // they must be set before encoding.
        json["circuit"] = valObj.circuit != null ? valObj.circuit.Encode() : JsonValue.Null;
        json["config"] = valObj.config.Encode();
        json["settings"] = valObj.settings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitCreatedEvent valObj; 
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitCreatedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.Panel_1_1_3.CircuitCreatedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        // ObjectProxy.Decode rebuilds a generic proxy using the agent, and StaticCast then narrows
        // it to the circuit type.
        valObj.circuit = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["circuit"], agent));
        valObj.config = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Config.Decode((JsonObject)json["config"], agent);
        valObj.settings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Settings.Decode((JsonObject)json["settings"], agent);
        return valObj;
    }
}
#pragma warning restore 1591
}
