using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.idl
{
    /// <summary>
    /// ValueObject codec for the Event Value Object.
    /// </summary>
    public class Event_ValObjCodec : ValueObjectCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing Event Value Objects.
        /// </summary>
        public static void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo, new Event_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the Event value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            Com.Jalsarix.XerusKvm.Idl.idl.Event theVo = (Com.Jalsarix.XerusKvm.Idl.idl.Event)vo;
            json["source"] = theVo.source != null ? theVo.source.Encode() : JsonValue.Null;
        }

        /// <summary>
        /// Allocates a new Event and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>Event value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.idl.Event theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.idl.Event();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.idl.Event)vo;

            theObject.source = ObjectProxy.Decode((JsonObject)json["source"], agent);

            return theObject;
        }
    }
}
