/*
 * Converts the event that carries the full set of power devices, keyed by string, between object
 * and JSON form, on top of the user-event codec base. EncodeValObj writes the dictionary as an
 * array of key/value objects, and DecodeValObj rebuilds the pairs and hands them to
 * DictionaryHelper.Create. Each device is an object reference, encoded through its own Encode and
 * decoded through ObjectProxy.Decode with the agent, then narrowed with PowerDevice.StaticCast.
 */
using System.Collections.Generic;
using System.Linq;

using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager;
using Com.Jalsarix.XerusKvm.Idl.radm;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDeviceManager
{
    public class PowerDeviceChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {

        public PowerDeviceChangedEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent.typeInfo,
                new PowerDeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent)vo;
            // Each entry becomes its own object. For example, a map holding "a" → device and "b" →
            // null yields [{"key":"a","value":<device JSON>},{"key":"b","value":null}], because a
            // null device is written as JSON null rather than calling Encode on it.
            json ["powerDevices"] = new JsonArray (obj.powerDevices.Select (_entry => {
                    return (JsonValue)new JsonObject {
                        ["key"] = _entry.Key,
                        ["value"] = _entry.Value != null ? _entry.Value.Encode() : JsonValue.Null
                    };
                }));
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.powerDevices = DictionaryHelper.Create(json ["powerDevices"].AsJsonArray.Select (_value => {
                    return new KeyValuePair<string, Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice> (
                        (string)_value ["key"],
                        Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.StaticCast(ObjectProxy.Decode ((JsonObject)_value ["value"], agent))
                    );
                }));
            return obj;
        }
    }
}
