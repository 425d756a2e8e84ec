/*
 * Converts a package-removed event to and from JSON and adds no fields, leaving all field encoding
 * and decoding to PackageEvent_2_0_0_ValObjCodec. Register adds an instance of this codec to
 * ValueObjectCodec under the event's type info.
 */
using static Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1;


using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_1
{
    public class PackageRemovedEvent_2_0_0_ValObjCodec : PackageEvent_2_0_0_ValObjCodec
    {
        public PackageRemovedEvent_2_0_0_ValObjCodec() : base()
        {   
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageRemovedEvent_2_0_0.typeInfo, new PackageRemovedEvent_2_0_0_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            
            // A value object of another type makes this cast throw InvalidCastException once json
            // already holds the base fields.
            var vc_PackageRemovedEvent_2_0_0 = (PackageRemovedEvent_2_0_0)vo;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            PackageRemovedEvent_2_0_0 vc_PackageRemovedEvent_2_0_0;
            
            // A null target yields a new removed-event instance, and any other target must already
            // be one.
            if (vo == null)
                vc_PackageRemovedEvent_2_0_0 = new PackageRemovedEvent_2_0_0();
            else
                vc_PackageRemovedEvent_2_0_0 = (PackageRemovedEvent_2_0_0)vo;
            
            // The base codec fills the shared package fields into this instance, which is
            // returned.
            base.DecodeValObj(vc_PackageRemovedEvent_2_0_0, json, agent);
            
            return vc_PackageRemovedEvent_2_0_0;
        }
    }
}
