/*
 * Converts a TerminalBlock SettingsChangedEvent to and from JSON with the same old and new
 * Settings layout as the other SettingsChangedEvent codecs. Here the IDL alias binds it to
 * TerminalBlock's event and Settings types.
 */
using Com.Jalsarix.Util;
using LightJson;
using IDL = Com.Jalsarix.XerusKvm.Idl.radm.TerminalBlock;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock {
public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec 
{
    public static void Register()
    {
        RegisterCodec(IDL.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
    }


    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        IDL.SettingsChangedEvent _SettingsChangedEvent_val = (IDL.SettingsChangedEvent)vo;
        // Each Settings value encodes itself, so the nested JSON shape comes from that type.
        json["oldSettings"] = _SettingsChangedEvent_val.oldSettings.Encode();
        json["newSettings"] = _SettingsChangedEvent_val.newSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) 
    {
        IDL.SettingsChangedEvent _SettingsChangedEvent_val;

        if (vo == null)
            _SettingsChangedEvent_val = new IDL.SettingsChangedEvent();
        else
            _SettingsChangedEvent_val = (IDL.SettingsChangedEvent)vo;

        // The base fills the inherited members into this instance, and then old and new Settings
        // are decoded separately with the caller's agent.
        base.DecodeValObj(_SettingsChangedEvent_val, json, agent);
        _SettingsChangedEvent_val.oldSettings = IDL.Settings.Decode((JsonObject)json["oldSettings"], agent);
        _SettingsChangedEvent_val.newSettings = IDL.Settings.Decode((JsonObject)json["newSettings"], agent);

        return (ValueObject)_SettingsChangedEvent_val;
    }
}

} // Com.Jalsarix.XerusKvm.JsonRpc.radm.TerminalBlock
