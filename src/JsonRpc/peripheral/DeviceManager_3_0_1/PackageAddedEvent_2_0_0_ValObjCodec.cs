/*
 * Converts a package-added event to and from JSON, with no fields beyond those of
 * PackageEvent_2_0_0_ValObjCodec, which does all the field work in both directions. Register adds
 * an instance of this codec to ValueObjectCodec under the event's type info.
 */
using static Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_1;


using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_1
{
    public class PackageAddedEvent_2_0_0_ValObjCodec : PackageEvent_2_0_0_ValObjCodec
    {
        public PackageAddedEvent_2_0_0_ValObjCodec() : base()
        {   
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageAddedEvent_2_0_0.typeInfo, new PackageAddedEvent_2_0_0_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            
            // For a value object of another type this cast throws InvalidCastException, after the
            // base fields are already in json.
            var vc_PackageAddedEvent_2_0_0 = (PackageAddedEvent_2_0_0)vo;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            PackageAddedEvent_2_0_0 vc_PackageAddedEvent_2_0_0;
            
            // Creating the concrete added-event type here means the base codec fills and returns
            // that type.
            if (vo == null)
                vc_PackageAddedEvent_2_0_0 = new PackageAddedEvent_2_0_0();
            else
                vc_PackageAddedEvent_2_0_0 = (PackageAddedEvent_2_0_0)vo;
            
            base.DecodeValObj(vc_PackageAddedEvent_2_0_0, json, agent);
            
            return vc_PackageAddedEvent_2_0_0;
        }
    }
}
