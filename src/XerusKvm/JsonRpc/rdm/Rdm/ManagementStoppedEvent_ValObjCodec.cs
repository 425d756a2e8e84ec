using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.rdm.Rdm
{
    /// <summary>
    /// ValueObject codec for the ManagementStoppedEvent Value Object.
    /// </summary>
    public class ManagementStoppedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing ManagementStoppedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent.typeInfo, new ManagementStoppedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the ManagementStoppedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent)vo;
        }

        /// <summary>
        /// Allocates a new ManagementStoppedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>ManagementStoppedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.ManagementStoppedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            return theObject;
        }
    }
}
