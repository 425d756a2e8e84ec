using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.rdm.Rdm
{
    /// <summary>
    /// ValueObject codec for the SettingsChangedEvent Value Object.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing SettingsChangedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the SettingsChangedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent)vo;
            json["oldSettings"] = (JsonValue)theVo.oldSettings.Encode();
            json["newSettings"] = (JsonValue)theVo.newSettings.Encode();
        }

        /// <summary>
        /// Allocates a new SettingsChangedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>SettingsChangedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            theObject.oldSettings = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings.Decode((JsonObject)json["oldSettings"], agent);
            theObject.newSettings = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings.Decode((JsonObject)json["newSettings"], agent);

            return theObject;
        }
    }
}
