/*
 * Converts the notification about which power outlets are linked to an access port, carrying the
 * lists from before and after the change on top of the user event fields. Outlets travel as
 * encoded object references. Encoding writes each one, with null entries as JSON null, and
 * decoding turns each element back into an outlet proxy through the agent.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.AccessPort {
    public class AssociatedOutletsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec {

        public AssociatedOutletsChangedEvent_ValObjCodec() {
        }

        public static new void Register() {
            ValueObjectCodec.RegisterCodec(Idl.radm.AccessPort.AssociatedOutletsChangedEvent.typeInfo, new AssociatedOutletsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Idl.radm.AccessPort.AssociatedOutletsChangedEvent _vo = (Idl.radm.AccessPort.AssociatedOutletsChangedEvent)vo;
            // List order is kept, so [o1, null] becomes [<o1 encoded>, null].
            json["oldAssociatedOutlets"] = new JsonArray(_vo.oldAssociatedOutlets.Select(_value => (_value == null) ? JsonValue.Null : _value.Encode()));
            json["newAssociatedOutlets"] = new JsonArray(_vo.newAssociatedOutlets.Select(_value => (_value == null) ? JsonValue.Null : _value.Encode()));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Idl.radm.AccessPort.AssociatedOutletsChangedEvent _vo;
            if(vo == null) {
                _vo = new Idl.radm.AccessPort.AssociatedOutletsChangedEvent();
            } else {
                _vo = (Idl.radm.AccessPort.AssociatedOutletsChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Each element goes through ObjectProxy.Decode with the agent and is typed by
            // StaticCast; the List constructor decodes all entries at once.
            _vo.oldAssociatedOutlets = new System.Collections.Generic.List<Idl.radm.OutletPort>(json["oldAssociatedOutlets"].AsJsonArray.Select(_value => Idl.radm.OutletPort.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))));
            _vo.newAssociatedOutlets = new System.Collections.Generic.List<Idl.radm.OutletPort>(json["newAssociatedOutlets"].AsJsonArray.Select(_value => Idl.radm.OutletPort.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent))));
            return _vo;
        }
    }
}
