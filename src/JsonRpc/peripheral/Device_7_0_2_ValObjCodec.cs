/*
 * Converts a Device_7_0_2 value object to and from a LightJson object with the keys deviceID,
 * position, packageClass and device. Register puts one instance into the ValueObjectCodec table
 * under the type's typeInfo. The encoder and the decoder read and write the same four keys, so
 * renaming a key in one means renaming it in the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral
{

    ///<summary>
    ///Codec for value object <see cref="Device_7_0_2"/>.
    ///</summary>
    public class Device_7_0_2_ValObjCodec : ValueObjectCodec
    {

        ///<summary>
        ///Register this codec with the global <see cref="Codec"/>.
        ///</summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(
                Com.Jalsarix.Idl.peripheral.Device_7_0_2.typeInfo,
                new Device_7_0_2_ValObjCodec());
        }
        
        ///<summary>
        ///Encoder for the Device_7_0_2
        ///</summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            Com.Jalsarix.Idl.peripheral.Device_7_0_2 value = (Com.Jalsarix.Idl.peripheral.Device_7_0_2) vo;
            json["deviceID"] = value.deviceID.Encode();
            // Position elements are encoded in list order, so an empty list becomes an empty array
            // and the decoder rebuilds the same order.
            json["position"] = new JsonArray(value.position.Select(_value => {
                return (JsonValue)_value.Encode();
            }));
            json["packageClass"] = value.packageClass;
            // An absent device is written as JSON null rather than left out, so the device key is
            // always present.
            json["device"] = (null == value.device) ? JsonValue.Null : value.device.Encode();
        }
        
        ///<summary>
        ///Decoder for the Device_7_0_2
        ///</summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // When vo is null a new instance is filled; otherwise the caller's object is
            // overwritten and returned.
            Com.Jalsarix.Idl.peripheral.Device_7_0_2 value = (null == vo) ? new Com.Jalsarix.Idl.peripheral.Device_7_0_2() : (Com.Jalsarix.Idl.peripheral.Device_7_0_2) vo;
            value.deviceID = Com.Jalsarix.Idl.peripheral.DeviceID_5_0_0.Decode((JsonObject) json["deviceID"], agent);
            value.position = new List<Com.Jalsarix.Idl.peripheral.PosElement_2_0_0>((json["position"].AsJsonArray).Select(_value => {
                return Com.Jalsarix.Idl.peripheral.PosElement_2_0_0.Decode((JsonObject) (_value), agent);
            }));
            value.packageClass = (System.String) json["packageClass"];
            // The device comes back as a proxy decoded from its JSON object, then narrowed with
            // Sensor_4_0_7.StaticCast.
            value.device = Com.Jalsarix.Idl.sensors.Sensor_4_0_7.StaticCast(ObjectProxy.Decode((JsonObject) json["device"], agent));
            return value;
        }

    }

}
