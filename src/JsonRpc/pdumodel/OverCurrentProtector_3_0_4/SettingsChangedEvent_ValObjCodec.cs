/*
 * Converts an over-current protector settings-change event to and from a JSON object that carries
 * both the old and the new settings. Register adds this codec to the shared registry under the
 * event's type info, and it must run before the codec can be used. Encoding and decoding each run
 * the base user-event step first and then write or read the two settings objects.
 */
using Com.Jalsarix.Idl;
using static Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_4;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_3_0_4;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_3_0_4 {
#pragma warning disable 108


public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
{

    public SettingsChangedEvent_ValObjCodec() : base() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_4.SettingsChangedEvent.typeInfo,
                                       new Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_3_0_4.SettingsChangedEvent_ValObjCodec());
    }

    /// <summary>
    /// Both settings are dereferenced with no null check, so an event with a null oldSettings or
    /// newSettings throws a NullReferenceException here instead of writing JSON null.
    /// </summary>
    public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_4.SettingsChangedEvent obj = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_4.SettingsChangedEvent)vo;
        json["oldSettings"] = obj.oldSettings.Encode();
        json["newSettings"] = obj.newSettings.Encode();
    }
    
    public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
         Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_4.SettingsChangedEvent obj;
        // A null vo builds a fresh event; a non-null vo is filled in place and returned.
        if (vo == null) {
            obj = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_4.SettingsChangedEvent();
        }
        else{
            obj = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_4.SettingsChangedEvent)vo;
        }
 
        base.DecodeValObj(obj, json, agent);
        
        obj.oldSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_4.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
        obj.newSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_4.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
 
        return obj;
    }
       
}
#pragma warning restore 108
}
