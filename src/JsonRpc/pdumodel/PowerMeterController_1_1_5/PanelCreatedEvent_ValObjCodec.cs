/*
 * Converts a power-meter-controller panel-created event between its value object and JSON. The
 * codec extends the power-meter-created codec, so a panel-created event carries every field of a
 * power-meter-created event and then adds panelSettings. Register adds it to ValueObjectCodec
 * under the panel event's own type info, separate from the parent's entry.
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
public class PanelCreatedEvent_ValObjCodec : PowerMeterCreatedEvent_ValObjCodec {

    public PanelCreatedEvent_ValObjCodec() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PanelCreatedEvent.typeInfo, new PanelCreatedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        // The parent codec writes the power meter fields before panelSettings is added to the same
        // JSON object.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PanelCreatedEvent valObj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PanelCreatedEvent) vo;
        json["panelSettings"] = valObj.panelSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PanelCreatedEvent valObj; 
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PanelCreatedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_5.PanelCreatedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        // The settings type comes from Panel_1_1_5, not from the controller's own namespace.
        valObj.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_5.PanelSettings.Decode((JsonObject)json["panelSettings"], agent);
        return valObj;
    }
}
#pragma warning restore 1591
}
