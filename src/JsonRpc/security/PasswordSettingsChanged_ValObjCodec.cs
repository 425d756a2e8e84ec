/*
 * THIS FILE IS GENERATED FROM jalsarix-idl INTERFACE FILES
 */
using LightJson;

using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.security
{
    /// <summary>
    /// Values passed to event callback functions for Event
    /// PasswordSettingsChanged.
    /// </summary>
    public class PasswordSettingsChanged_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public PasswordSettingsChanged_ValObjCodec() {}

        /// <summary>
        /// Registration for codec classes
        /// </summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.security.PasswordSettingsChanged.typeInfo,
                                           new PasswordSettingsChanged_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.security.PasswordSettingsChanged value = (Com.Jalsarix.Idl.security.PasswordSettingsChanged)vo;
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.security.PasswordSettingsChanged ret;
            if (vo == null)
            {
                // Default constructor, codec is allowed to instantiate
                ret = new Com.Jalsarix.Idl.security.PasswordSettingsChanged();
            }
            else
            {
                // An already allocated object, codec is not allowed to instantiate (example exception proxy)
                ret = (Com.Jalsarix.Idl.security.PasswordSettingsChanged)vo;
            }
            base.DecodeValObj(ret, json, agent);
            ret.oldSettings = Com.Jalsarix.Idl.security.PasswordSettings.Decode((JsonObject)json["oldSettings"], agent);
            ret.newSettings = Com.Jalsarix.Idl.security.PasswordSettings.Decode((JsonObject)json["newSettings"], agent);
            return ret;
        }

    }


}
