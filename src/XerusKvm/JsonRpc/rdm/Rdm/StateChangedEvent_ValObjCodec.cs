using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.rdm.Rdm
{
    /// <summary>
    /// ValueObject codec for the StateChangedEvent Value Object.
    /// </summary>
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing StateChangedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the StateChangedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent)vo;
            json["oldState"] = (JsonValue)theVo.oldState.Encode();
            json["newState"] = (JsonValue)theVo.newState.Encode();
        }

        /// <summary>
        /// Allocates a new StateChangedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>StateChangedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.StateChangedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            theObject.oldState = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State.Decode((JsonObject)json["oldState"], agent);
            theObject.newState = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.State.Decode((JsonObject)json["newState"], agent);

            return theObject;
        }
    }
}
