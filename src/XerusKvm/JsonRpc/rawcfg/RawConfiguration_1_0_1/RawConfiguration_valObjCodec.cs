/*
 * Provides the JSON codecs for the two raw-configuration events, each layered directly on
 * UserEvent_ValObjCodec. Neither adds keys of its own, so encoding writes only what the base codec
 * writes. Decoding creates the concrete event, or reuses one passed in, and lets the base fill it.
 * Register ties each codec to its event's typeInfo in ValueObjectCodec.
 */
using LightJson;

using Com.Jalsarix.XerusKvm.JsonRpc._event;

using static Com.Jalsarix.XerusKvm.Idl.rawcfg.RawConfiguration_1_0_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.rawcfg.RawConfiguration_1_0_1
{    
    /// <summary>
    /// The update and download codecs are alike except for the type they cast to, create and
    /// register. The concrete type is what distinguishes the two events, since their encoded keys
    /// are the same.
    /// </summary>
    public class RawConfigUpdatedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        public RawConfigUpdatedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(RawConfigUpdatedEvent.typeInfo, new RawConfigUpdatedEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            RawConfigUpdatedEvent valueObj = (RawConfigUpdatedEvent)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            RawConfigUpdatedEvent valueObj;
            // Creating the concrete RawConfigUpdatedEvent here, not in the base, is what gives the
            // decoded object the right type even though only base fields are filled.
            if (vo == null)
            {
                valueObj = new RawConfigUpdatedEvent();                
            }
            else
            {
                valueObj = (RawConfigUpdatedEvent)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Same layout as the update codec, registered for RawConfigDownloadedEvent.
    /// </summary>
    public class RawConfigDownloadedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        public RawConfigDownloadedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(RawConfigDownloadedEvent.typeInfo, new RawConfigDownloadedEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            RawConfigDownloadedEvent valueObj = (RawConfigDownloadedEvent)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            RawConfigDownloadedEvent valueObj;
            if (vo == null)
            {
                valueObj = new RawConfigDownloadedEvent();                
            }
            else
            {
                valueObj = (RawConfigDownloadedEvent)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
} // end namespace Com.Jalsarix.XerusKvm.JsonRpc.rawcfg.RawConfiguration_1_0_1
