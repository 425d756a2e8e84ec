/*
 * Codecs for power device manager events: settings changes and the adding, removing or changing of
 * power devices. The added and removed codecs inherit from the changed-event codec, so their
 * EncodeValObj writes the "powerDevices" list before its own fields. A dictionary travels as a
 * JSON array of key/value objects rather than as a JSON object. Device references travel as object
 * proxies, resolved with the agent on decoding.
 */
using LightJson;
using System.Linq;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDeviceManager
{
    /// <summary>
    /// Carries the whole settings structure from before and after the change.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.radm.PowerDeviceManager.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.radm.PowerDeviceManager.SettingsChangedEvent targetVal = (Idl.radm.PowerDeviceManager.SettingsChangedEvent)vo;

            // Both settings are encoded as separate nested objects, with no null check, unlike the
            // proxy fields below.
            json["oldSettings"] = targetVal.oldSettings.Encode();
            json["newSettings"] = targetVal.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.radm.PowerDeviceManager.SettingsChangedEvent result;
            if (vo == null)
            {
                result = new Idl.radm.PowerDeviceManager.SettingsChangedEvent();
            }
            else
            {
                result = (Idl.radm.PowerDeviceManager.SettingsChangedEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // Each side is rebuilt by Settings.Decode from its own nested object, using the same
            // agent.
            result.oldSettings = Idl.radm.PowerDeviceManager.Settings.Decode(json["oldSettings"].AsJsonObject, agent);
            result.newSettings = Idl.radm.PowerDeviceManager.Settings.Decode(json["newSettings"].AsJsonObject, agent);
            return result;
        }
    }

    /// <summary>
    /// Base codec for the added and removed events, which adds the current id-to-device dictionary.
    /// </summary>
    public class PowerDeviceChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent.typeInfo, new PowerDeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent targetVal = (Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent)vo;

            // Each dictionary entry becomes {"key":id,"value":proxy}; for example, an entry with
            // key "p1" and no device becomes {"key":"p1","value":null}, and the order follows the
            // dictionary's enumeration.
            json["powerDevices"] = new JsonArray(targetVal.powerDevices.Select(_entry => new JsonObject(new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, LightJson.JsonValue>>()
            {
                new System.Collections.Generic.KeyValuePair<string, LightJson.JsonValue>("key", _entry.Key),
                new System.Collections.Generic.KeyValuePair<string, LightJson.JsonValue>("value", (_entry.Value != null) ? _entry.Value.Encode() : JsonValue.Null),
            })));;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent result;
            if (vo == null)
            {
                result = new Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent();
            }
            else
            {
                result = (Idl.radm.PowerDeviceManager.PowerDeviceChangedEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // Reads the array back, builds a KeyValuePair from each element's "key" string and its
            // decoded, StaticCast "value" proxy, then lets DictionaryHelper.Create build the
            // dictionary.
            result.powerDevices = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice>(json["powerDevices"].AsJsonArray.Select(_entry => new System.Collections.Generic.KeyValuePair<string, Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice>((string)_entry["key"], Com.Jalsarix.XerusKvm.Idl.radm.PowerDevice.StaticCast(ObjectProxy.Decode(_entry["value"].AsJsonObject, agent)))));;
            return result;
        }
    }

    /// <summary>
    /// Inherits the powerDevices handling and adds the removed device's id and name.
    /// </summary>
    public class PowerDeviceRemovedEvent_ValObjCodec : PowerDeviceChangedEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent.typeInfo, new PowerDeviceRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // The base call writes "powerDevices" into the same JSON object first, then the two
            // strings are added next to it.
            base.EncodeValObj(json, vo);
            Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent targetVal = (Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent)vo;

            json["deviceId"] = targetVal.deviceId;
            json["deviceName"] = targetVal.deviceName;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent result;
            if (vo == null)
            {
                result = new Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent();
            }
            else
            {
                result = (Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // Both strings are read by LightJson's implicit string conversion after the base
            // decode has run on the same result.
            result.deviceId = json["deviceId"];
            result.deviceName = json["deviceName"];
            return result;
        }
    }

    /// <summary>
    /// Inherits the powerDevices handling and adds a proxy for the new device.
    /// </summary>
    public class PowerDeviceAddedEvent_ValObjCodec : PowerDeviceChangedEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent.typeInfo, new PowerDeviceAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent targetVal = (Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent)vo;

            // A null device is written as JSON null, like the null dictionary values in the base
            // codec.
            json["device"] = (targetVal.device != null) ? targetVal.device.Encode() : JsonValue.Null;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent result;
            if (vo == null)
            {
                result = new Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent();
            }
            else
            {
                result = (Idl.radm.PowerDeviceManager.PowerDeviceAddedEvent)vo;
            }

            base.DecodeValObj(result, json, agent);

            // The device proxy is decoded with the agent and cast to PowerDevice by StaticCast.
            result.device = Idl.radm.PowerDevice.StaticCast(ObjectProxy.Decode(json["device"].AsJsonObject, agent));
            return result;
        }
    }
}
