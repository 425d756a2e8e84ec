using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.AnalogModem
{
    /// <summary>
    /// ValueObject codec for the CallReceivedEvent Value Object.
    /// </summary>
    public class CallReceivedEvent_ValObjCodec : DialInEvent_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing CallReceivedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent.typeInfo, new CallReceivedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the CallReceivedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent)vo;
        }

        /// <summary>
        /// Allocates a new CallReceivedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>CallReceivedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallReceivedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            return theObject;
        }
    }
}
