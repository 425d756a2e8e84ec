/*
 * Three codecs convert device chaining events between their value objects and LightJson objects.
 * Each one is linked to its event type's typeInfo by a static Register call, so the shared
 * ValueObjectCodec lookup can find it. On encode, the base codec writes its fields first and the
 * event's own keys follow. On decode, a supplied object is reused or a new one is built, the base
 * decoder runs, and the same keys are read back. The port-status codec passes its nested status
 * objects to LinkPortStatus, while the two unit codecs store the unit type as a plain integer.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl;
namespace  Com.Jalsarix.JsonRpc.cascading.CascadeManager_3_0_0 {
    //Type definition for com.jalsarix.idl.cascading.CascadeManager
    public class LinkPortStatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public LinkPortStatusChangedEvent_ValObjCodec() {
        }
        /// <summary>
        /// Call this before this event is encoded or decoded; it stores a new codec instance under
        /// the event's typeInfo.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkPortStatusChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.cascading.CascadeManager_3_0_0.LinkPortStatusChangedEvent_ValObjCodec());
        }
    
        override public void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkPortStatusChangedEvent valObj = (Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkPortStatusChangedEvent)vo;
            // Each status becomes whatever its own Encode returns, so the nested layout is defined
            // by LinkPortStatus rather than here.
            json["oldStatus"] = valObj.oldStatus.Encode();
            json["newStatus"] = valObj.newStatus.Encode();
        }

        /// <summary>
        /// The returned object is vo itself when one is given, so a caller's instance is filled in
        /// place; a null vo yields a newly created event.
        /// </summary>
        override public Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkPortStatusChangedEvent valObj;
            if (vo == null) {
                valObj = new Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkPortStatusChangedEvent();
            }
            else {
                valObj = (Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkPortStatusChangedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            // The key names read here must match those written in EncodeValObj; each nested object
            // is rebuilt by LinkPortStatus.Decode with the same agent.
            valObj.oldStatus = Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkPortStatus.Decode((LightJson.JsonObject)json["oldStatus"], agent);
            valObj.newStatus = Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkPortStatus.Decode((LightJson.JsonObject)json["newStatus"], agent);
            return valObj;
        }
    }

    //Type definition for com.jalsarix.idl.cascading.CascadeManager
    public class LinkUnitAddedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public LinkUnitAddedEvent_ValObjCodec() {
        }
        /// <summary>
        /// Registers under LinkUnitAddedEvent's typeInfo, separate from the released event even
        /// though both use the same keys.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitAddedEvent.typeInfo, new Com.Jalsarix.JsonRpc.cascading.CascadeManager_3_0_0.LinkUnitAddedEvent_ValObjCodec());
        }
    
        override public void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitAddedEvent valObj = (Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitAddedEvent)vo;
            json["linkId"] = valObj.linkId;
            // The enum is written as its underlying integer, so a member whose value is 2 appears
            // as 2 in the JSON.
            json["type"] = (int)valObj.type;
            json["host"] = valObj.host;
        }

        override public Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitAddedEvent valObj;
            if (vo == null) {
                valObj = new Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitAddedEvent();
            }
            else {
                valObj = (Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitAddedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.linkId = (System.Int32)json["linkId"];
            // The integer is cast straight back to LinkUnitType; C# does not check enum casts, so
            // an integer with no matching member still decodes without error.
            valObj.type = (Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitType)(System.Int32)json["type"];
            // The host is read as a string under the same key used in EncodeValObj.
            valObj.host = (System.String)json["host"];
            return valObj;
        }
    }

    //Type definition for com.jalsarix.idl.cascading.CascadeManager
    public class LinkUnitReleasedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public LinkUnitReleasedEvent_ValObjCodec() {
        }
        /// <summary>
        /// Registers under LinkUnitReleasedEvent's typeInfo; without this call the shared lookup
        /// has no codec for released events.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitReleasedEvent.typeInfo, new Com.Jalsarix.JsonRpc.cascading.CascadeManager_3_0_0.LinkUnitReleasedEvent_ValObjCodec());
        }
    
        override public void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitReleasedEvent valObj = (Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitReleasedEvent)vo;
            json["linkId"] = valObj.linkId;
            // As in the added-event codec, the type is stored as an integer, so renumbering
            // LinkUnitType changes the JSON.
            json["type"] = (int)valObj.type;
            json["host"] = valObj.host;
        }

        override public Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitReleasedEvent valObj;
            if (vo == null) {
                valObj = new Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitReleasedEvent();
            }
            else {
                valObj = (Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitReleasedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.linkId = (System.Int32)json["linkId"];
            // Reverses the integer encoding above; both sides must agree on LinkUnitType's
            // numbering.
            valObj.type = (Com.Jalsarix.Idl.cascading.CascadeManager_3_0_0.LinkUnitType)(System.Int32)json["type"];
            valObj.host = (System.String)json["host"];
            return valObj;
        }
    }
}
