using System;
using System.Net.NetworkInformation;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.datetime.DateTime_3_0_3
{
    /// <summary>
    /// ValueObject codec for the ClockChangedEvent Value Object.
    /// </summary>
    public class ClockChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Registers the codec with the framework for serializing/deserializing ClockChangedEvent Value Objects.
        /// </summary>
        public static new void Register()
        {   
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent.typeInfo, new ClockChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// Retrieves the JSON encoded representation of the ClockChangedEvent value object.
        /// </summary>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="vo">The value object to encode.</param>
        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent theVo = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent)vo;
            json["oldTime"] = (JsonValue)(double)((theVo.oldTime.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond);
            json["newTime"] = (JsonValue)(double)((theVo.newTime.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond);
        }

        /// <summary>
        /// Allocates a new ClockChangedEvent and initializes it with the contents of the JSON object.
        /// </summary>
        /// <param name="vo">The value object to decode.</param>
        /// <param name="json">JSON object representing the value object.</param>
        /// <param name="agent">Agent instance allowing communication with the server.</param>
        /// <returns>ClockChangedEvent value object</returns>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent theObject;

            if (vo == null)
                theObject = new Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent();
            else
                theObject = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent)vo;

            base.DecodeValObj(theObject, json, agent);

            theObject.oldTime = new DateTime(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks + ((long)json["oldTime"] * TimeSpan.TicksPerSecond), DateTimeKind.Utc).ToLocalTime();
            theObject.newTime = new DateTime(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks + ((long)json["newTime"] * TimeSpan.TicksPerSecond), DateTimeKind.Utc).ToLocalTime();

            return theObject;
        }
    }
}
