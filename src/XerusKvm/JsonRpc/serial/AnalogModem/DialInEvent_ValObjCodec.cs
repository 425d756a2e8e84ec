using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.serial.AnalogModem
{
    /// <summary>
    /// ValueObject codec for the DialInEvent Value Object.
    /// </summary>
    public class DialInEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing DialInEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent.typeInfo, new DialInEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the DialInEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent theVo = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent)vo;
            json["number"] = (JsonValue)theVo.number;
        }

        /// <summary>
        /// Allocates a new DialInEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>DialInEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.serial.AnalogModem.DialInEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            theObject.number = (string)json["number"];

            return theObject;
        }
    }
}
