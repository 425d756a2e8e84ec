/*
 * Codec for the package-added event, which adds no fields of its own. Encoding and decoding defer
 * entirely to the package-event codec it extends. Register binds this codec to the added event's
 * type info in the shared ValueObjectCodec registry.
 */
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_6
{
    public class PackageAddedEvent_ValObjCodec : peripheral.DeviceManager_5_3_6.PackageEvent_ValObjCodec
    {

        public PackageAddedEvent_ValObjCodec()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.PackageAddedEvent.typeInfo, new peripheral.DeviceManager_5_3_6.PackageAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.PackageAddedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.PackageAddedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.PackageAddedEvent _vo;
            if (vo == null) {
                // The subclass instance is created here before the base call. The base then fills
                // the inherited fields, and the result keeps the PackageAddedEvent type.
                _vo = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.PackageAddedEvent();
            } else {
                _vo = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.PackageAddedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }

    }

}
