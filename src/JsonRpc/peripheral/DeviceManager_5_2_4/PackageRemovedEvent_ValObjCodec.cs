/*
 * Converts the package-removed event to and from a JSON object wholly through the PackageEvent
 * codec, so its JSON holds the packageInfos and allPackages arrays and nothing more. Register
 * files an instance under the event's type info.
 */
using Com.Jalsarix.Util;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_2_4;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_2_4
{
    public class PackageRemovedEvent_ValObjCodec : PackageEvent_ValObjCodec
    {

        public PackageRemovedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageRemovedEvent.typeInfo, new PackageRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PackageRemovedEvent _vo = (PackageRemovedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            PackageRemovedEvent _vo;
            // A null target yields a new event, which the PackageEvent decode then fills with both
            // package lists.
            if (vo == null)
            {
                _vo = new PackageRemovedEvent();
            }
            else
            {
                _vo = (PackageRemovedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }

    }

}	// idl.peripheral.DeviceManager_5_2_4
