using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.GsmModem_1_0_2
{
    /// <summary>
    /// ValueObject codec for the SimSecurityStatusChangedEvent Value Object.
    /// </summary>
    public class SimSecurityStatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing SimSecurityStatusChangedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent.typeInfo, new SimSecurityStatusChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the SimSecurityStatusChangedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent)vo;
            json["newSimStatus"] = (JsonValue)((long)theVo.newSimStatus);
        }

        /// <summary>
        /// Allocates a new SimSecurityStatusChangedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>SimSecurityStatusChangedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatusChangedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            theObject.newSimStatus = (Com.Jalsarix.XerusKvm.Idl.serial.GsmModem_1_0_2.SimSecurityStatus)(int)json["newSimStatus"];

            return theObject;
        }
    }
}
