/*
 * Registers and implements the JSON codecs for two event types in the rdm.Rdm namespace. Each
 * codec's static Register files one instance under that event's typeInfo. EncodeValObj and
 * DecodeValObj first hand off to the parent codec and then deal only with the fields their own
 * type adds. The stopped event adds no fields, so its JSON is exactly what the user-event codec
 * produces. The state-change event adds an old state and a new state, each stored as a nested JSON
 * object.
 */
namespace Com.Jalsarix.XerusKvm.JsonRpc.rdm.Rdm {
	 public class ManagementStoppedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		 public ManagementStoppedEvent_ValObjCodec() {
		 }
		 public static void Register() {
			 ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent.typeInfo, new ManagementStoppedEvent_ValObjCodec());
		 }
		 public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
			 base.EncodeValObj(json, vo);
			 Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent o;
			 o = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent) vo;
		 }
		 public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
			 Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent o;
			 // With no existing instance a new event is built. Otherwise the caller's object is
			 // cast and filled in place, and that same object is returned.
			 if (vo == null) {
				 o = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent();
			 }
			 else {
				 o = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent) vo;
			 }
			 base.DecodeValObj(o, json, agent);
			 return o;
		 }
	 }
	 public class StateChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		 public StateChangedEvent_ValObjCodec() {
		 }
		 public static void Register() {
			 ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
		 }
		 public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
			 base.EncodeValObj(json, vo);
			 Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent o;
			 o = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent) vo;
			 // Both states go through State.Encode, so both must be set before encoding. A null
			 // state fails here, before its key is written.
			 json["oldState"] = (LightJson.JsonValue) o.oldState.Encode();
			 json["newState"] = (LightJson.JsonValue) o.newState.Encode();
		 }
		 public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
			 Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent o;
			 if (vo == null) {
				 o = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent();
			 }
			 else {
				 o = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent) vo;
			 }
			 base.DecodeValObj(o, json, agent);
			 // Each state key is cast to JsonObject and passed to State.Decode with the same
			 // agent, so the payload must hold both states as objects, not as strings or numbers.
			 o.oldState = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State.Decode((LightJson.JsonObject) json["oldState"], agent);
			 o.newState = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State.Decode((LightJson.JsonObject) json["newState"], agent);
			 return o;
		 }
	 }
}
