/*
 * Converts pdumodel event value objects to and from LightJson objects, with one codec class per
 * event type across several versioned namespaces. Each Register call gives
 * ValueObjectCodec.RegisterCodec one fresh codec instance keyed by that event's typeInfo.
 * EncodeValObj lets the base codec write the inherited fields first, then adds the event's own
 * keys to the same JsonObject. DecodeValObj fills a given object or a new one, lets the base codec
 * read the inherited fields, then reads back the keys that encoding wrote. Nested settings and
 * metadata go through their own Encode and Decode methods, enums travel as ints and flags as JSON
 * booleans.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Circuit_1_0_3 {


/// <summary>Event_ValObjCodec for Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.SettingsChangedEvent object.</summary>
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
public SettingsChangedEvent_ValObjCodec() {
}
public static void Register() {
// The key is the Circuit_1_0_3 event's typeInfo, so the same-named codec classes in the other
// namespaces below each need their own Register call.
ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
}
public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
// The base call runs first and writes into the same JsonObject, so a key assigned below with the
// same name as a base key replaces the base's value.
base.EncodeValObj(json, vo);
// The cast throws InvalidCastException if vo is any other event type, so this codec only works for
// the type it was registered under.
Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.SettingsChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.SettingsChangedEvent)vo;
	// Both settings are encoded by calling a method on them, so oldSettings and newSettings must
	// be non-null or a NullReferenceException is thrown.
	json["oldSettings"] = val.oldSettings.Encode();
	json["newSettings"] = val.newSettings.Encode();
}
public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.SettingsChangedEvent val;
// A null vo means decoding from scratch; a non-null vo is filled in place, which lets a caller
// supply an already created instance.
if (vo == null){
val = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.SettingsChangedEvent();
} else {
val = (Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.SettingsChangedEvent)vo;
}

// val is passed rather than vo, so the inherited fields land on the same object even when vo was
// null.
base.DecodeValObj(val, json, agent);
	// These keys mirror the ones EncodeValObj writes, so a round trip restores both Settings
	// through Settings.Decode, passing the same agent along.
	val.oldSettings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
	val.newSettings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_3.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
// The returned object is the same instance as vo whenever vo was non-null.
return val;
}
} /* SettingsChangedEvent_ValObjCodec */

  
} /* Com.Jalsarix.JsonRpc.pdumodel.Circuit_1_0_3 */
namespace Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_4_0_4 {


/// <summary>Event_ValObjCodec for Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.SettingsChangedEvent object.</summary>
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
public SettingsChangedEvent_ValObjCodec() {
}
public static void Register() {
// Registered under the OverCurrentProtector_4_0_4 typeInfo, which keeps it apart from the
// same-named Circuit and Inlet codecs.
ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
}
public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
base.EncodeValObj(json, vo);
Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.SettingsChangedEvent val = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.SettingsChangedEvent)vo;
	// Same layout as the Circuit event: the two settings are written as nested objects under
	// oldSettings and newSettings.
	json["oldSettings"] = val.oldSettings.Encode();
	json["newSettings"] = val.newSettings.Encode();
}
public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.SettingsChangedEvent val;
if (vo == null){
val = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.SettingsChangedEvent();
} else {
val = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.SettingsChangedEvent)vo;
}

base.DecodeValObj(val, json, agent);
	// Decoding uses this namespace's Settings type, so a payload is read with the field layout of
	// the version it was registered for.
	val.oldSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
	val.newSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_4_0_4.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
return val;
}
} /* SettingsChangedEvent_ValObjCodec */

  
} /* Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_4_0_4 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_5 {


/// <summary>Event_ValObjCodec for Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.EnableStateChangedEvent object.</summary>
public class EnableStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
public EnableStateChangedEvent_ValObjCodec() {
}
public static void Register() {
ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.EnableStateChangedEvent.typeInfo, new EnableStateChangedEvent_ValObjCodec());
}
public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
base.EncodeValObj(json, vo);
Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.EnableStateChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.EnableStateChangedEvent)vo;
	// The bool is stored directly, so the JSON holds true or false under enabled.
	json["enabled"] = val.enabled;
}
public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.EnableStateChangedEvent val;
if (vo == null){
val = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.EnableStateChangedEvent();
} else {
val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.EnableStateChangedEvent)vo;
}

base.DecodeValObj(val, json, agent);
	// The explicit bool conversion reads back the value written by EncodeValObj; a round trip of
	// true gives true.
	val.enabled = (bool)json["enabled"];
return val;
}
} /* EnableStateChangedEvent_ValObjCodec */



/// <summary>Event_ValObjCodec for Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.SettingsChangedEvent object.</summary>
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
public SettingsChangedEvent_ValObjCodec() {
}
public static void Register() {
ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
}
public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
base.EncodeValObj(json, vo);
Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.SettingsChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.SettingsChangedEvent)vo;
	// Inlet_2_0_5 settings use the same old and new key pair as the other settings events.
	json["oldSettings"] = val.oldSettings.Encode();
	json["newSettings"] = val.newSettings.Encode();
}
public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.SettingsChangedEvent val;
if (vo == null){
val = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.SettingsChangedEvent();
} else {
val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.SettingsChangedEvent)vo;
}

base.DecodeValObj(val, json, agent);
	// Settings here is the Inlet_2_0_5 type, decoded with the agent passed to this call.
	val.oldSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
	val.newSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_5.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
return val;
}
} /* SettingsChangedEvent_ValObjCodec */

  
} /* Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_5 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Controller_4_0_1 {


/// <summary>Event_ValObjCodec for Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.MetaDataChangedEvent object.</summary>
public class MetaDataChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
public MetaDataChangedEvent_ValObjCodec() {
}
public static void Register() {
ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.MetaDataChangedEvent.typeInfo, new MetaDataChangedEvent_ValObjCodec());
}
public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
// This codec derives from idl.Event_ValObjCodec rather than UserEvent_ValObjCodec, so the
// inherited fields written here come from that base class.
base.EncodeValObj(json, vo);
Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.MetaDataChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.MetaDataChangedEvent)vo;
	// Metadata is nested through MetaData.Encode, so both values must be non-null.
	json["oldMetaData"] = val.oldMetaData.Encode();
	json["newMetaData"] = val.newMetaData.Encode();
}
public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.MetaDataChangedEvent val;
if (vo == null){
val = new Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.MetaDataChangedEvent();
} else {
val = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.MetaDataChangedEvent)vo;
}

base.DecodeValObj(val, json, agent);
	// Mirrors the encoding keys, so oldMetaData and newMetaData are rebuilt through
	// MetaData.Decode.
	val.oldMetaData = Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.MetaData.Decode((LightJson.JsonObject)json["oldMetaData"], agent);
	val.newMetaData = Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.MetaData.Decode((LightJson.JsonObject)json["newMetaData"], agent);
return val;
}
} /* MetaDataChangedEvent_ValObjCodec */



/// <summary>Event_ValObjCodec for Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.StatusChangedEvent object.</summary>
public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
public StatusChangedEvent_ValObjCodec() {
}
public static void Register() {
ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.StatusChangedEvent.typeInfo, new StatusChangedEvent_ValObjCodec());
}
public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
base.EncodeValObj(json, vo);
Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.StatusChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.StatusChangedEvent)vo;
	// The enum goes out as its underlying int, with no name; for example, a Status whose value is
	// 2 is written as 2.
	json["oldStatus"] = (int)val.oldStatus;
	json["newStatus"] = (int)val.newStatus;
}
public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.StatusChangedEvent val;
if (vo == null){
val = new Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.StatusChangedEvent();
} else {
val = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.StatusChangedEvent)vo;
}

base.DecodeValObj(val, json, agent);
	// The int is cast back to Status without a range check, so an int that matches no declared
	// member still becomes a Status value.
	val.oldStatus = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.Status)(int)json["oldStatus"];
	val.newStatus = (Com.Jalsarix.Idl.pdumodel.Controller_4_0_1.Status)(int)json["newStatus"];
return val;
}
} /* StatusChangedEvent_ValObjCodec */

  
} /* Com.Jalsarix.JsonRpc.pdumodel.Controller_4_0_1 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_2 {


/// <summary>Event_ValObjCodec for Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.EnableStateChangedEvent object.</summary>
public class EnableStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
public EnableStateChangedEvent_ValObjCodec() {
}
public static void Register() {
// Registered under the Inlet_2_0_2 typeInfo, separate from the Inlet_2_0_5 codec even though the
// JSON layout is identical.
ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.EnableStateChangedEvent.typeInfo, new EnableStateChangedEvent_ValObjCodec());
}
public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
base.EncodeValObj(json, vo);
Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.EnableStateChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.EnableStateChangedEvent)vo;
	// Same single enabled key as the Inlet_2_0_5 event.
	json["enabled"] = val.enabled;
}
public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.EnableStateChangedEvent val;
if (vo == null){
val = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.EnableStateChangedEvent();
} else {
val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_2.EnableStateChangedEvent)vo;
}

base.DecodeValObj(val, json, agent);
	// Reads enabled as a bool; the base codec has already filled the inherited fields on val.
	val.enabled = (bool)json["enabled"];
return val;
}
} /* EnableStateChangedEvent_ValObjCodec */

  
} /* Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_2 */
