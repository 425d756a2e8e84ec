/*
 * Converts two device notifications, a name change and a state change, between value objects and
 * JSON. Names are copied as strings, and states travel as the integer values of the State enum.
 * Each codec writes and reads its base event codec's keys first. Its static Register enters it
 * into the registry under the event's typeInfo.
 */
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.Device {
    /// <summary> Event generated whenever the device name has changed.</summary>
    public class NameChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
      public NameChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.Device.NameChangedEvent.typeInfo, new NameChangedEvent_ValObjCodec());
      }
    
      /// <summary>
      /// Derives from the user-event codec, unlike StateChangedEvent below. The old and new names
      /// are written as string keys.
      /// </summary>
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.Device.NameChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.Device.NameChangedEvent)vo;
        json["oldName"] = obj.oldName;
        json["newName"] = obj.newName;
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.Device.NameChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.Device.NameChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.Device.NameChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        returnValue.oldName = (string)json["oldName"];
        returnValue.newName = (string)json["newName"];
        return returnValue;
      }
    }
    
    /// <summary> Event generated whenever the current device state changes.</summary>
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
      public StateChangedEvent_ValObjCodec() {
      }
    
      public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.Device.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
      }
    
      public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.XerusKvm.Idl.radm.Device.StateChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.Device.StateChangedEvent)vo;
        // States are cast to int, so the JSON holds numbers, not member names. For example, a
        // state whose underlying value is 2 is written as 2.
        json["oldState"] = (int)obj.oldState;
        json["newState"] = (int)obj.newState;
        json["name"] = obj.name;
      }
    
      public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.XerusKvm.Idl.radm.Device.StateChangedEvent returnValue;
        if (vo == null) {
          returnValue = new Com.Jalsarix.XerusKvm.Idl.radm.Device.StateChangedEvent();
        }
        else {
          returnValue = (Com.Jalsarix.XerusKvm.Idl.radm.Device.StateChangedEvent)vo;
        }
        base.DecodeValObj(returnValue, json, agent);
        // The double cast turns the number back into State. C# does not check the result, so an
        // integer with no named member still yields a State value.
        returnValue.oldState = (Com.Jalsarix.XerusKvm.Idl.radm.Device.State)(int)json["oldState"];
        returnValue.newState = (Com.Jalsarix.XerusKvm.Idl.radm.Device.State)(int)json["newState"];
        returnValue.name = (string)json["name"];
        return returnValue;
      }
    }
}
