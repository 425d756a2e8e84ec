/*
 * Converts the front-panel privileges change notice to and from JSON on top of the user-event
 * converter: the inherited keys plus oldPrivileges and newPrivileges as arrays of strings.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Idl.security;

namespace Com.Jalsarix.XerusKvm.JsonRpc.security
{
    /// <summary>
    /// Deriving from the user-event codec lets the base calls handle the keys that user events
    /// share.
    /// </summary>
    public class FrontPanelPrivilegesChanged_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public FrontPanelPrivilegesChanged_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Adds this codec to the shared registry under the notice's type info.
            ValueObjectCodec.RegisterCodec(FrontPanelPrivilegesChanged.typeInfo, new FrontPanelPrivilegesChanged_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            FrontPanelPrivilegesChanged value = (FrontPanelPrivilegesChanged)vo;
            // Each string becomes one array element in list order, and an empty list is written as
            // [].
            json["oldPrivileges"] = new LightJson.JsonArray(value.oldPrivileges.Select(_value => (LightJson.JsonValue)_value));
            json["newPrivileges"] = new LightJson.JsonArray(value.newPrivileges.Select(_value => (LightJson.JsonValue)_value));
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // As in the other codecs, a null vo gets a new instance and a given one is filled in
            // place.
            FrontPanelPrivilegesChanged value = vo == null ? new FrontPanelPrivilegesChanged() : (FrontPanelPrivilegesChanged)vo;

            base.DecodeValObj(value, json, agent);

            // New lists are built from the arrays, with (string) applied to each element. For
            // example, ["a","b"] gives a two-item list.
            value.oldPrivileges = new List<string>(json["oldPrivileges"].AsJsonArray.Select(_value => (string)_value));
            value.newPrivileges = new List<string>(json["newPrivileges"].AsJsonArray.Select(_value => (string)_value));
            return value;
        }
    }
}
