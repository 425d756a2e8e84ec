/*
 * Converts a KeySetsChangedEvent to and from a JSON object. It adds a newKeySets array to the
 * members handled by the UserEvent codec it extends, and Register files one instance under the
 * event's type info.
 */
using System.Linq;
using System.Collections.Generic;
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.KeySetManager;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KeySetManager {
public class KeySetsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.KeySetsChangedEvent.typeInfo, new KeySetsChangedEvent_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        IDL.KeySetsChangedEvent _KeySetsChangedEvent_val = (IDL.KeySetsChangedEvent)vo;
        // KeySets are encoded one by one in list order, so an empty list yields an empty array.
        json["newKeySets"] = new JsonArray((from _value in _KeySetsChangedEvent_val.newKeySets select (LightJson.JsonValue)(_value.Encode())).Cast<LightJson.JsonValue>());
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.KeySetsChangedEvent _KeySetsChangedEvent_val;

        if (vo == null)
            _KeySetsChangedEvent_val = new IDL.KeySetsChangedEvent();
        else
            _KeySetsChangedEvent_val = (IDL.KeySetsChangedEvent)vo;

        // Passing this instance lets the base codec fill the inherited members onto it instead of
        // creating its own object.
        base.DecodeValObj(_KeySetsChangedEvent_val, json, agent);
        // Each array element is read as a JSON object and decoded with the same agent, and the new
        // list keeps the array's order.
        _KeySetsChangedEvent_val.newKeySets = new List<IDL.KeySet>((from _value in ((JsonValue)json["newKeySets"]).AsJsonArray select IDL.KeySet.Decode((JsonObject)_value, agent)));

        return (ValueObject)_KeySetsChangedEvent_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.KeySetManager
