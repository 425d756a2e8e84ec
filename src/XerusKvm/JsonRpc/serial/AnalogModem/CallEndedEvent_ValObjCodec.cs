using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.AnalogModem
{
    /// <summary>
    /// ValueObject codec for the CallEndedEvent Value Object.
    /// </summary>
    public class CallEndedEvent_ValObjCodec : DialInEvent_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing CallEndedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent.typeInfo, new CallEndedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the CallEndedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent)vo;
            json["disconnectedRemotely"] = (JsonValue)theVo.disconnectedRemotely;
        }

        /// <summary>
        /// Allocates a new CallEndedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>CallEndedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.CallEndedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            theObject.disconnectedRemotely = (bool)json["disconnectedRemotely"];

            return theObject;
        }
    }
}
