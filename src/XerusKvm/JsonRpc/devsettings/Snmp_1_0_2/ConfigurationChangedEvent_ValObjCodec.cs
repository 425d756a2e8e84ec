/*
 * Converts the SNMP configuration-changed event between its object form and a LightJson object, on
 * top of the generic event codec. Encoding lets the base codec write the inherited keys into the
 * same JsonObject, then adds the user name, the ipAddr string and both configurations. Decoding
 * fills one instance in the same order. Register hands this codec to ValueObjectCodec under the
 * event's typeInfo.
 */
using LightJson;

using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using static Com.Jalsarix.XerusKvm.Idl.devsettings.Snmp_1_0_2;

namespace Com.Jalsarix.XerusKvm.JsonRpc.devsettings.Snmp_1_0_2
{    
    public class ConfigurationChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public ConfigurationChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(ConfigurationChangedEvent.typeInfo, new ConfigurationChangedEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            ConfigurationChangedEvent valueObj = (ConfigurationChangedEvent)vo;
            json["userName"] = valueObj.userName;
            json["ipAddr"] = valueObj.ipAddr;
            // oldConfig and newConfig must be non-null, since Encode is called on each. Each is
            // stored as a nested JSON object under its own key rather than merged into this one.
            json["oldConfig"] = valueObj.oldConfig.Encode();
            json["newConfig"] = valueObj.newConfig.Encode();
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            ConfigurationChangedEvent valueObj;
            if (vo == null)
            {
                valueObj = new ConfigurationChangedEvent();                
            }
            else
            {
                valueObj = (ConfigurationChangedEvent)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            valueObj.userName = (string)json["userName"];
            valueObj.ipAddr = (string)json["ipAddr"];
            // Mirrors the Encode calls in EncodeValObj, passing the same agent down, so the old
            // and new configurations round-trip as nested objects; the key strings must match
            // those written above.
            valueObj.oldConfig = Configuration.Decode((JsonObject)json["oldConfig"], agent);
            valueObj.newConfig = Configuration.Decode((JsonObject)json["newConfig"], agent);

            return valueObj;
        }
    }
} // end namespace Com.Jalsarix.XerusKvm.JsonRpc.devsettings.Snmp_1_0_2
