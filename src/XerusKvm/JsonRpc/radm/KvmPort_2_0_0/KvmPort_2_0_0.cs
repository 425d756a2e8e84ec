/*
 * Converts the module details, group placement and change notifications of the KVM port types in
 * the KvmPort_2_0_0 namespace between their value objects and JSON objects. Each codec class is
 * made known by its static Register, which passes one new instance and the type's typeInfo to
 * ValueObjectCodec.RegisterCodec. Encoding writes keys into a JsonObject that the caller supplies.
 * Decoding fills a new object when no target is given, or fills the one a derived codec passes in.
 * The event codecs and the multi-monitor codec call their base codec before writing their own
 * keys, so inherited keys and their own keys end up in one flat JSON object. Nested values travel
 * either through their own Encode and Decode methods or through the shared ValueObjectCodec entry
 * points.
 */
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0 {
    /// <summary>
    /// This is a plain value codec with no base keys. Each of the five string fields becomes a JSON
    /// key of the same name, and decoding reads the same five keys back.
    /// </summary>
    public class CimInfo_ValObjCodec : ValueObjectCodec {
      public CimInfo_ValObjCodec() {
      }
    
      /// <summary>
      /// The registry key is CimInfo.typeInfo from the KvmPort_2_0_0 namespace. The codec with the
      /// same name in the unversioned KvmPort namespace passes that namespace's typeInfo instead.
      /// </summary>
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo.typeInfo, new CimInfo_ValObjCodec());
      }
    
      /// <summary>
      /// The cast requires vo to be a CimInfo from this namespace; any other value object type
      /// makes the cast throw InvalidCastException.
      /// </summary>
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo)vo;
        json["cimName"] = obj.cimName;
        json["serialNumber"] = obj.serialNumber;
        json["cimType"] = obj.cimType;
        json["fwVersion"] = obj.fwVersion;
        json["hwVersion"] = obj.hwVersion;
      }
    
      /// <summary>
      /// When vo is null, a new CimInfo is created. Otherwise vo must already be a CimInfo, and it
      /// becomes the target whose five fields are overwritten from json. Every decoder here follows
      /// the same pattern.
      /// </summary>
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo)vo;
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
    /// Derives from the user-event codec. The old and new settings are nested JSON objects produced
    /// by the Settings type's own Encode and read back by its static Decode, without calling
    /// ValueObjectCodec.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
      public SettingsChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
      }
    
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        // The base call comes first and writes the inherited event keys into the same json, so
        // oldSettings and newSettings sit beside them rather than in a separate object.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.SettingsChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.SettingsChangedEvent)vo;
        json["oldSettings"] = obj.oldSettings.Encode();
        json["newSettings"] = obj.newSettings.Encode();
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.SettingsChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.SettingsChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.SettingsChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        // Each key is cast to JsonObject before Settings.Decode, so both keys are expected to hold
        // JSON objects rather than scalars.
        returnValue.oldSettings = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.Settings)Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.Settings.Decode((JsonObject)json["oldSettings"], agent);
        returnValue.newSettings = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.Settings)Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.Settings.Decode((JsonObject)json["newSettings"], agent);
        return returnValue;
      }
    }
    
    /// <summary> Event generated whenever CIM information has changed.</summary>
    public class CimInfoChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
      public CimInfoChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfoChangedEvent.typeInfo, new CimInfoChangedEvent_ValObjCodec());
      }
    
      /// <summary>
      /// Unlike Settings, the nested CimInfo values go through the static ValueObjectCodec.Encode
      /// rather than a method on CimInfo itself.
      /// </summary>
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfoChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfoChangedEvent)vo;
        json["oldCimInfo"] = ValueObjectCodec.Encode(obj.oldCimInfo);
        json["newCimInfo"] = ValueObjectCodec.Encode(obj.newCimInfo);
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfoChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfoChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfoChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        // DecodeAs is given CimInfo.typeInfo, which names the expected type of each nested object
        // explicitly.
        returnValue.oldCimInfo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo)ValueObjectCodec.DecodeAs((JsonObject)json["oldCimInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo.typeInfo);
        returnValue.newCimInfo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo)ValueObjectCodec.DecodeAs((JsonObject)json["newCimInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CimInfo.typeInfo);
        return returnValue;
      }
    }
    
    /// <summary>
    /// Codec for a group id string and an integer position. MultiMonitorGroupInfo_ValObjCodec below
    /// extends it and calls these two methods to handle groupId and positionInGroup.
    /// </summary>
    public class GroupInfo_ValObjCodec : ValueObjectCodec {
      public GroupInfo_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo.typeInfo, new GroupInfo_ValObjCodec());
      }
    
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo)vo;
        json["groupId"] = obj.groupId;
        json["positionInGroup"] = obj.positionInGroup;
      }
    
      /// <summary>
      /// positionInGroup is read with an int cast on the JSON value.
      /// </summary>
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo)vo;
        }
        returnValue.groupId = (string)json["groupId"];
        returnValue.positionInGroup = (int)json["positionInGroup"];
        return returnValue;
      }
    }
    
    /// <summary> Event generated whenever active USB profile has changed.</summary>
    public class ActiveUsbProfileChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
      public ActiveUsbProfileChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.ActiveUsbProfileChangedEvent.typeInfo, new ActiveUsbProfileChangedEvent_ValObjCodec());
      }
    
      /// <summary>
      /// Besides the inherited event keys, the profile is sent as its name string and its
      /// profileKey. On decoding, profileKey is read back with a long cast.
      /// </summary>
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.ActiveUsbProfileChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.ActiveUsbProfileChangedEvent)vo;
        json["profileName"] = obj.profileName;
        json["profileKey"] = obj.profileKey;
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.ActiveUsbProfileChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.ActiveUsbProfileChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.ActiveUsbProfileChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        returnValue.profileName = (string)json["profileName"];
        returnValue.profileKey = (long)json["profileKey"];
        return returnValue;
      }
    }
    
    /// <summary>
    /// Extends the GroupInfo codec, so a multi-monitor member's JSON carries the two base keys plus
    /// three of its own. For example, groupId "g", positionInGroup 1, isPrimary true,
    /// horizontalPosition 0 and verticalPosition 0 all become keys of one object.
    /// </summary>
    public class MultiMonitorGroupInfo_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmPort_2_0_0.GroupInfo_ValObjCodec {
      public MultiMonitorGroupInfo_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.MultiMonitorGroupInfo.typeInfo, new MultiMonitorGroupInfo_ValObjCodec());
      }
    
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        // base.EncodeValObj casts vo to GroupInfo, so a MultiMonitorGroupInfo must satisfy that
        // cast for this call to succeed.
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.MultiMonitorGroupInfo obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.MultiMonitorGroupInfo)vo;
        json["isPrimary"] = obj.isPrimary;
        json["horizontalPosition"] = obj.horizontalPosition;
        json["verticalPosition"] = obj.verticalPosition;
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.MultiMonitorGroupInfo returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.MultiMonitorGroupInfo();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.MultiMonitorGroupInfo)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        // These reads match the encoder's keys: isPrimary is cast to bool and both positions are
        // cast to int.
        returnValue.isPrimary = (bool)json["isPrimary"];
        returnValue.horizontalPosition = (int)json["horizontalPosition"];
        returnValue.verticalPosition = (int)json["verticalPosition"];
        return returnValue;
      }
    }
    
    /// <summary>
    /// Has the same shape as the settings event: old and new capabilities are nested objects built
    /// by Capabilities.Encode and read by Capabilities.Decode. The base here is the plain event
    /// codec, not the user-event codec.
    /// </summary>
    public class CapabilitiesChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
      public CapabilitiesChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CapabilitiesChangedEvent.typeInfo, new CapabilitiesChangedEvent_ValObjCodec());
      }
    
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CapabilitiesChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CapabilitiesChangedEvent)vo;
        json["oldCapabilities"] = obj.oldCapabilities.Encode();
        json["newCapabilities"] = obj.newCapabilities.Encode();
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CapabilitiesChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CapabilitiesChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.CapabilitiesChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        returnValue.oldCapabilities = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.Capabilities)Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.Capabilities.Decode((JsonObject)json["oldCapabilities"], agent);
        returnValue.newCapabilities = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.Capabilities)Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.Capabilities.Decode((JsonObject)json["newCapabilities"], agent);
        return returnValue;
      }
    }
    
    /// <summary> Event generated whenever GroupInfo has changed.</summary>
    public class GroupInfoChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
      public GroupInfoChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfoChangedEvent.typeInfo, new GroupInfoChangedEvent_ValObjCodec());
      }
    
      /// <summary>
      /// Nested group info goes through ValueObjectCodec.Encode, as in the CimInfo event. The base
      /// is the user-event codec, as for SettingsChangedEvent.
      /// </summary>
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfoChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfoChangedEvent)vo;
        json["oldGroupInfo"] = ValueObjectCodec.Encode(obj.oldGroupInfo);
        json["newGroupInfo"] = ValueObjectCodec.Encode(obj.newGroupInfo);
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfoChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfoChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfoChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        // DecodeAs is given GroupInfo.typeInfo, so both nested objects are requested as GroupInfo.
        returnValue.oldGroupInfo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo)ValueObjectCodec.DecodeAs((JsonObject)json["oldGroupInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo.typeInfo);
        returnValue.newGroupInfo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo)ValueObjectCodec.DecodeAs((JsonObject)json["newGroupInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.GroupInfo.typeInfo);
        return returnValue;
      }
    }
}
