using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.SerialPort_3_0_1
{
    /// <summary>
    /// ValueObject codec for the ModemRemovedEvent Value Object.
    /// </summary>
    public class ModemRemovedEvent_ValObjCodec : ModemEvent_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing ModemRemovedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent.typeInfo, new ModemRemovedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the ModemRemovedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent)vo;
        }

        /// <summary>
        /// Allocates a new ModemRemovedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>ModemRemovedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.serial.SerialPort_3_0_1.ModemRemovedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            return theObject;
        }
    }
}
