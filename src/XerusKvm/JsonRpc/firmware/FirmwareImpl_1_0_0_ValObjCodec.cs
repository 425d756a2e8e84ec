/*
 * Holds the JSON codecs for the firmware and system lifecycle events, arranged in the same chain
 * as their event types. Shutdown, validation-failed and the FirmwareUpdateEvent codec build on
 * UserEvent_ValObjCodec, startup builds on the generic idl event codec, and the completed, started
 * and failed update codecs build on FirmwareUpdateEvent_ValObjCodec. Every EncodeValObj first lets
 * its base write the inherited keys into the shared JsonObject. Every DecodeValObj creates or
 * reuses one instance and passes it down before reading its own keys. Only the shutdown codec and
 * FirmwareUpdateEvent_ValObjCodec add keys of their own.
 */
using LightJson;

using Com.Jalsarix.XerusKvm.JsonRpc._event;

using Com.Jalsarix.XerusKvm.Idl.firmware;

namespace Com.Jalsarix.XerusKvm.JsonRpc.firmware
{    
    /// <summary>
    /// Adds one boolean key to whatever UserEvent_ValObjCodec writes and reads for a
    /// SystemShutdownEvent_1_0_1.
    /// </summary>
    public class SystemShutdownEvent_1_0_1_ValObjCodec : UserEvent_ValObjCodec
    {
        public SystemShutdownEvent_1_0_1_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(SystemShutdownEvent_1_0_1.typeInfo, new SystemShutdownEvent_1_0_1_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            SystemShutdownEvent_1_0_1 valueObj = (SystemShutdownEvent_1_0_1)vo;
            // The bool converts implicitly to a JSON boolean. The key string must stay identical
            // to the one DecodeValObj reads, or the flag will not round-trip.
            json["resettingToFactoryDefaults"] = valueObj.resettingToFactoryDefaults;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            SystemShutdownEvent_1_0_1 valueObj;
            if (vo == null)
            {
                valueObj = new SystemShutdownEvent_1_0_1();                
            }
            else
            {
                valueObj = (SystemShutdownEvent_1_0_1)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            // Reads back, with a bool cast, the flag written by EncodeValObj, after the base has
            // already filled the inherited fields of the same instance.
            valueObj.resettingToFactoryDefaults = (bool)json["resettingToFactoryDefaults"];

            return valueObj;
        }   
    }    
    
    public class FirmwareValidationFailedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        public FirmwareValidationFailedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(FirmwareValidationFailedEvent.typeInfo, new FirmwareValidationFailedEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            // This event adds no keys, so the output is exactly what UserEvent_ValObjCodec writes.
            // The cast still throws InvalidCastException if vo is some other type.
            FirmwareValidationFailedEvent valueObj = (FirmwareValidationFailedEvent)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            FirmwareValidationFailedEvent valueObj;
            if (vo == null)
            {
                valueObj = new FirmwareValidationFailedEvent();                
            }
            else
            {
                valueObj = (FirmwareValidationFailedEvent)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Unlike the other firmware codecs, this one derives from the idl Event_ValObjCodec instead of
    /// UserEvent_ValObjCodec, so its JSON holds only the keys that codec handles.
    /// </summary>
    public class SystemStartupEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public SystemStartupEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(SystemStartupEvent.typeInfo, new SystemStartupEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            SystemStartupEvent valueObj = (SystemStartupEvent)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            SystemStartupEvent valueObj;
            if (vo == null)
            {
                valueObj = new SystemStartupEvent();                
            }
            else
            {
                valueObj = (SystemStartupEvent)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Adds nothing to FirmwareUpdateEvent_ValObjCodec, so an encoded completed event carries the
    /// UserEvent keys plus oldVersion and newVersion, written by its base.
    /// </summary>
    public class FirmwareUpdateCompletedEvent_ValObjCodec : FirmwareUpdateEvent_ValObjCodec
    {
        public FirmwareUpdateCompletedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(FirmwareUpdateCompletedEvent.typeInfo, new FirmwareUpdateCompletedEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            FirmwareUpdateCompletedEvent valueObj = (FirmwareUpdateCompletedEvent)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            FirmwareUpdateCompletedEvent valueObj;
            if (vo == null)
            {
                valueObj = new FirmwareUpdateCompletedEvent();                
            }
            else
            {
                valueObj = (FirmwareUpdateCompletedEvent)vo;
            }           
            // The instance is passed down so FirmwareUpdateEvent_ValObjCodec fills oldVersion and
            // newVersion on this same object. That base casts it to FirmwareUpdateEvent, and its
            // return value is discarded here, so the fields must land in valueObj itself.
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Shares the completed-event layout. Apart from the typeInfo it registers under, it differs
    /// from that codec only in the concrete type it creates and casts to.
    /// </summary>
    public class FirmwareUpdateStartedEvent_ValObjCodec : FirmwareUpdateEvent_ValObjCodec
    {
        public FirmwareUpdateStartedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(FirmwareUpdateStartedEvent.typeInfo, new FirmwareUpdateStartedEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            FirmwareUpdateStartedEvent valueObj = (FirmwareUpdateStartedEvent)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            FirmwareUpdateStartedEvent valueObj;
            if (vo == null)
            {
                valueObj = new FirmwareUpdateStartedEvent();                
            }
            else
            {
                valueObj = (FirmwareUpdateStartedEvent)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Same layout again, registered for FirmwareUpdateFailedEvent; no failure-specific keys are
    /// written or read here.
    /// </summary>
    public class FirmwareUpdateFailedEvent_ValObjCodec : FirmwareUpdateEvent_ValObjCodec
    {
        public FirmwareUpdateFailedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(FirmwareUpdateFailedEvent.typeInfo, new FirmwareUpdateFailedEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            base.EncodeValObj(json, vo);
            
            FirmwareUpdateFailedEvent valueObj = (FirmwareUpdateFailedEvent)vo;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            FirmwareUpdateFailedEvent valueObj;
            if (vo == null)
            {
                valueObj = new FirmwareUpdateFailedEvent();                
            }
            else
            {
                valueObj = (FirmwareUpdateFailedEvent)vo;
            }           
            base.DecodeValObj(valueObj, json, agent);
            
            return valueObj;
        }   
    }    
    
    /// <summary>
    /// Middle link of the update-event chain. It is registered for FirmwareUpdateEvent in its own
    /// right and also called as the base by the completed, started and failed codecs, which each
    /// pass in their own instance.
    /// </summary>
    public class FirmwareUpdateEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public FirmwareUpdateEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.RegisterCodec(FirmwareUpdateEvent.typeInfo, new FirmwareUpdateEvent_ValObjCodec());
        }        
        
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo)
        {                        
            // UserEvent_ValObjCodec writes its keys first, then the two version strings follow in
            // the same JsonObject. The subclass codecs depend on this step to emit the versions
            // for them.
            base.EncodeValObj(json, vo);
            
            FirmwareUpdateEvent valueObj = (FirmwareUpdateEvent)vo;
            // With an oldVersion of "1.0" and a newVersion of "1.1", the object ends up holding
            // "oldVersion":"1.0" and "newVersion":"1.1" next to the inherited UserEvent keys.
            json["oldVersion"] = valueObj.oldVersion;
            json["newVersion"] = valueObj.newVersion;
        }
        
        
        public override Com.Jalsarix.XerusKvm.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.XerusKvm.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            FirmwareUpdateEvent valueObj;
            // vo is null only when this codec is the outermost one. When called from a subclass
            // codec, vo is that subclass's instance, and the cast below succeeds only if it is a
            // FirmwareUpdateEvent.
            if (vo == null)
            {
                valueObj = new FirmwareUpdateEvent();                
            }
            else
            {
                valueObj = (FirmwareUpdateEvent)vo;
            }           
            // Inherited UserEvent fields are filled before the versions, the same order in which
            // EncodeValObj writes them.
            base.DecodeValObj(valueObj, json, agent);
            
            // The key strings here must match those written in EncodeValObj for the versions to
            // round-trip.
            valueObj.oldVersion = (string)json["oldVersion"];
            valueObj.newVersion = (string)json["newVersion"];

            return valueObj;
        }   
    }    
} // end namespace Com.Jalsarix.XerusKvm.JsonRpc.firmware
