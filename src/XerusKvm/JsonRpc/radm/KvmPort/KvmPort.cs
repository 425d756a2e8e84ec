/*
 * Converts the module details and the settings-change event of the unversioned KvmPort types
 * between value objects and JSON. The top-level keys match the KvmPort_2_0_0 codecs exactly. The
 * two sets differ in the typeInfo each Register passes and in the classes they cast to and create.
 */
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort {
    /// <summary>
    /// The five string fields map one for one to keys of the same names. Decoding fills either a
    /// new CimInfo or the one passed in.
    /// </summary>
    public class CimInfo_ValObjCodec : ValueObjectCodec {
      public CimInfo_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo.typeInfo, new CimInfo_ValObjCodec());
      }
    
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo)vo;
        json["cimName"] = obj.cimName;
        json["serialNumber"] = obj.serialNumber;
        json["cimType"] = obj.cimType;
        json["fwVersion"] = obj.fwVersion;
        json["hwVersion"] = obj.hwVersion;
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.CimInfo)vo;
        }
        returnValue.cimName = (string)json["cimName"];
        returnValue.serialNumber = (string)json["serialNumber"];
        returnValue.cimType = (string)json["cimType"];
        returnValue.fwVersion = (string)json["fwVersion"];
        returnValue.hwVersion = (string)json["hwVersion"];
        return returnValue;
      }
    }
    
    /// <summary>
    /// Derives from the user-event codec. The settings are nested JSON objects built by
    /// KvmPort.Settings.Encode and read back by its static Decode.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
      public SettingsChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
      }
    
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        // The base keys are written into the same json before oldSettings and newSettings.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.SettingsChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.SettingsChangedEvent)vo;
        json["oldSettings"] = obj.oldSettings.Encode();
        json["newSettings"] = obj.newSettings.Encode();
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.SettingsChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.SettingsChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.SettingsChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        // Both keys must hold JSON objects, because each is cast to JsonObject before being
        // decoded with the unversioned Settings type.
        returnValue.oldSettings = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.Settings)Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.Settings.Decode((JsonObject)json["oldSettings"], agent);
        returnValue.newSettings = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.Settings)Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.Settings.Decode((JsonObject)json["newSettings"], agent);
        return returnValue;
      }
    }
}
