/*
 * Encodes and decodes the session manager's session-created and session-closed events as flat JSON
 * objects. Both codecs extend the generic event codec and run it first, then add sessionId,
 * username and remoteIp under fixed keys. The closed event also writes its reason as an integer.
 * Decoding reads the same keys back, so the key names in each encoder must match its decoder and
 * whatever the other side sends.
 */
namespace Com.Jalsarix.XerusKvm.JsonRpc.session.SessionManager_2_0_1 {
	 public class SessionClosedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		 public SessionClosedEvent_ValObjCodec() {
		 }
		 public static void Register() {
			 ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent.typeInfo, new SessionClosedEvent_ValObjCodec());
		 }
		 public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
			 base.EncodeValObj(json, vo);
			 Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent o;
			 o = (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent) vo;
			 // The keys here are the exact names DecodeValObj reads. Renaming a key on only one
			 // side breaks the round trip for that field.
			 json["sessionId"] = (LightJson.JsonValue) o.sessionId;
			 json["username"] = (LightJson.JsonValue) o.username;
			 json["remoteIp"] = (LightJson.JsonValue) o.remoteIp;
			 // The enum is stored as its underlying integer, so a reason whose value is 2 goes out
			 // as "reason": 2.
			 json["reason"] = (LightJson.JsonValue) (int) o.reason;
		 }
		 public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
			 Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent o;
			 if (vo == null) {
				 o = new Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent();
			 }
			 else {
				 o = (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionClosedEvent) vo;
			 }
			 base.DecodeValObj(o, json, agent);
			 o.sessionId = (int) json["sessionId"];
			 o.username = (string) json["username"];
			 o.remoteIp = (string) json["remoteIp"];
			 // On the way back the number is cast straight to CloseReason. C# does not check enum
			 // casts, so a value with no named member, such as 99, still decodes without error and
			 // must be handled by whatever reads reason.
			 o.reason = (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.CloseReason) (int) json["reason"];
			 return o;
		 }
	 }
	 public class SessionCreatedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		 public SessionCreatedEvent_ValObjCodec() {
		 }
		 public static void Register() {
			 ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent.typeInfo, new SessionCreatedEvent_ValObjCodec());
		 }
		 public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
			 base.EncodeValObj(json, vo);
			 Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent o;
			 o = (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent) vo;
			 // Same three keys and types as the closed event, but with no reason field. A created
			 // payload therefore decodes cleanly through this codec only.
			 json["sessionId"] = (LightJson.JsonValue) o.sessionId;
			 json["username"] = (LightJson.JsonValue) o.username;
			 json["remoteIp"] = (LightJson.JsonValue) o.remoteIp;
		 }
		 public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
			 Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent o;
			 if (vo == null) {
				 o = new Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent();
			 }
			 else {
				 o = (Com.Jalsarix.XerusKvm.Idl.session.SessionManager_2_0_1.SessionCreatedEvent) vo;
			 }
			 base.DecodeValObj(o, json, agent);
			 // sessionId is read back as int, matching the int written by EncodeValObj above.
			 o.sessionId = (int) json["sessionId"];
			 o.username = (string) json["username"];
			 o.remoteIp = (string) json["remoteIp"];
			 return o;
		 }
	 }
}
