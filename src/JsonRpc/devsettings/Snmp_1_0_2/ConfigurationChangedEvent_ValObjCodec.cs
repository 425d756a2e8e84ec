/*
 * Maps an SNMP configuration-changed event to and from a LightJson object. Besides the fields
 * handled by the generic event base codec, it carries the acting user name, an IP address string,
 * and the old and new configuration as nested objects. Register binds a codec instance to the
 * event's typeInfo. Encode and decode each run the base codec first on the same json object or
 * instance, then handle the subclass keys.
 */
using System;
using LightJson;

using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.devsettings.Snmp_1_0_2
{
    public class ConfigurationChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ConfigurationChangedEvent_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.ConfigurationChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.devsettings.Snmp_1_0_2.ConfigurationChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.ConfigurationChangedEvent dataVo = (Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.ConfigurationChangedEvent)vo;
            // Both strings are stored as plain JSON strings, and decoding reads them back from the
            // same keys with a direct cast.
            json[@"userName"] = dataVo.userName;
            json[@"ipAddr"] = dataVo.ipAddr;
            json[@"oldConfig"] = dataVo.oldConfig.Encode();
            json[@"newConfig"] = dataVo.newConfig.Encode();
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.ConfigurationChangedEvent dataVo;
            // When vo is null a fresh event is created; a non-null vo of another concrete type
            // makes the cast below throw InvalidCastException.
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.ConfigurationChangedEvent();
            else
                dataVo = (Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.ConfigurationChangedEvent)vo;
            base.DecodeValObj(dataVo, json, agent);
            dataVo.userName = (System.String)json[@"userName"];
            dataVo.ipAddr = (System.String)json[@"ipAddr"];
            dataVo.oldConfig = Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration.Decode((LightJson.JsonObject)json[@"oldConfig"], agent);
            dataVo.newConfig = Com.Jalsarix.Idl.devsettings.Snmp_1_0_2.Configuration.Decode((LightJson.JsonObject)json[@"newConfig"], agent);
            return dataVo;
        }
    }
}
