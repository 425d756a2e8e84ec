/*
 * Serializes the Zeroconf settings-changed event to and from LightJson on top of the generic event
 * codec, whose inherited keys are handled first in both directions. The old and new settings
 * travel as nested objects built by their own Encode and rebuilt by Settings.Decode. Register
 * binds this codec to the event's typeInfo in ValueObjectCodec.
 */
using LightJson;

using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using static Com.Jalsarix.XerusKvm.Idl.devsettings.Zeroconf_2_0_0;

namespace Com.Jalsarix.XerusKvm.JsonRpc.devsettings.Zeroconf_2_0_0
{    
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() : base()
        {
        }


        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            SettingsChangedEvent valueObj = (SettingsChangedEvent)vo;
            json["oldSettings"] = valueObj.oldSettings.Encode();
            json["newSettings"] = valueObj.newSettings.Encode();
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            SettingsChangedEvent valueObj;
            // A null vo makes this codec allocate the event itself. A caller that already holds an
            // instance can pass it instead, to have it filled in place.
            if (vo == null)
            {
                valueObj = new SettingsChangedEvent();                
            }
            else
            {
                valueObj = (SettingsChangedEvent)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            valueObj.oldSettings = Settings.Decode((JsonObject)json["oldSettings"], agent);
            valueObj.newSettings = Settings.Decode((JsonObject)json["newSettings"], agent);

            return valueObj;
        }
    }
} // end namespace Com.Jalsarix.XerusKvm.JsonRpc.devsettings.Zeroconf_2_0_0
