using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.datetime.DateTime_3_0_3
{
    /// <summary>
    /// ValueObject codec for the ConfigurationChangedEvent Value Object.
    /// </summary>
    public class ConfigurationChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing ConfigurationChangedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent.typeInfo, new ConfigurationChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the ConfigurationChangedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent)vo;
        }

        /// <summary>
        /// Allocates a new ConfigurationChangedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>ConfigurationChangedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            return theObject;
        }
    }
}
