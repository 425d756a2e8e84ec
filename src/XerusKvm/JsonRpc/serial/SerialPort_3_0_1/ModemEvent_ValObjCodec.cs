using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.SerialPort_3_0_1
{
    /// <summary>
    /// ValueObject codec for the ModemEvent Value Object.
    /// </summary>
    public class ModemEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing ModemEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent.typeInfo, new ModemEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the ModemEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent theVo = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent)vo;
            json["modem"] = theVo.modem != null ? theVo.modem.Encode() : JsonValue.Null;
        }

        /// <summary>
        /// Allocates a new ModemEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>ModemEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            theObject.modem = ObjectProxy.Decode((JsonObject)json["modem"], agent);

            return theObject;
        }
    }
}
