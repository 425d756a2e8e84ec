/*
 * Converts three channel notifications between value objects and JSON: a switch to a port, a
 * change of the attached port, and a new video resolution. Port references are remote objects
 * rather than values. Encoding writes the reference's own Encode output, or JSON null when none is
 * set. Decoding rebuilds the reference with ObjectProxy.Decode and narrows it through
 * KvmPort_2_0_0.StaticCast. Each codec calls its base event codec before handling its own keys,
 * and its static Register enters it into the codec registry.
 */
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel_1_1_0 {
    /// <summary>
    /// Derives from the user-event codec and adds the port reference, a connected flag, a count of
    /// connected remote clients, and a flag for a local client.
    /// </summary>
    public class KvmSwitchEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
      public KvmSwitchEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.KvmSwitchEvent.typeInfo, new KvmSwitchEvent_ValObjCodec());
      }
    
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.KvmSwitchEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.KvmSwitchEvent)vo;
        // A null port is written as JSON null instead of being dereferenced, so a switch event
        // without a port still encodes.
        json["port"] = (obj.port != null) ? obj.port.Encode() : JsonValue.Null;
        json["connected"] = obj.connected;
        json["connectedRemoteClients"] = obj.connectedRemoteClients;
        json["hasLocalClient"] = obj.hasLocalClient;
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.KvmSwitchEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.KvmSwitchEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.KvmSwitchEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        // Apart from the base call, the agent is used here only for the port reference. The three
        // scalar fields are plain casts of their JSON values.
        returnValue.port = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.StaticCast(ObjectProxy.Decode((JsonObject)json["port"], agent));
        returnValue.connected = (bool)json["connected"];
        returnValue.connectedRemoteClients = (int)json["connectedRemoteClients"];
        returnValue.hasLocalClient = (bool)json["hasLocalClient"];
        return returnValue;
      }
    }
    
    /// <summary> Event generated whenever attached port is changed.</summary>
    public class AttachedKvmPortChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
      public AttachedKvmPortChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.AttachedKvmPortChangedEvent.typeInfo, new AttachedKvmPortChangedEvent_ValObjCodec());
      }
    
      /// <summary>
      /// Only newPort is added to the base event keys. It follows the same rule as the switch
      /// event: a null reference becomes JSON null.
      /// </summary>
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.AttachedKvmPortChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.AttachedKvmPortChangedEvent)vo;
        json["newPort"] = (obj.newPort != null) ? obj.newPort.Encode() : JsonValue.Null;
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.AttachedKvmPortChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.AttachedKvmPortChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.AttachedKvmPortChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        // Decoded along the same ObjectProxy.Decode and StaticCast path as the switch event's
        // port.
        returnValue.newPort = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.StaticCast(ObjectProxy.Decode((JsonObject)json["newPort"], agent));
        return returnValue;
      }
    }
    
    /// <summary> Annoucement sent when video resolution changes.</summary>
    public class VideoResolutionChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
      public VideoResolutionChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.VideoResolutionChangedEvent.typeInfo, new VideoResolutionChangedEvent_ValObjCodec());
      }
    
      /// <summary>
      /// A null port is written as JSON null, but newResolution is encoded unconditionally through
      /// its own Encode method. newResolution is a VideoResolution from the radm namespace.
      /// </summary>
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.VideoResolutionChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.VideoResolutionChangedEvent)vo;
        json["port"] = (obj.port != null) ? obj.port.Encode() : JsonValue.Null;
        json["newResolution"] = obj.newResolution.Encode();
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.VideoResolutionChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.VideoResolutionChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel_1_1_0.VideoResolutionChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        returnValue.port = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort_2_0_0.StaticCast(ObjectProxy.Decode((JsonObject)json["port"], agent));
        // newResolution is cast to JsonObject and passed with the agent to VideoResolution.Decode,
        // which mirrors its Encode.
        returnValue.newResolution = (Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution)Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution.Decode((JsonObject)json["newResolution"], agent);
        return returnValue;
      }
    }
}
