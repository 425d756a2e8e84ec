using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.GsmModem_1_0_2
{
    /// <summary>
    /// ValueObject codec for the SimPinUpdatedEvent Value Object.
    /// </summary>
    public class SimPinUpdatedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing SimPinUpdatedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent.typeInfo, new SimPinUpdatedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the SimPinUpdatedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent)vo;
            json["newPin"] = (JsonValue)theVo.newPin;
        }

        /// <summary>
        /// Allocates a new SimPinUpdatedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>SimPinUpdatedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimPinUpdatedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            theObject.newPin = (string)json["newPin"];

            return theObject;
        }
    }
}
