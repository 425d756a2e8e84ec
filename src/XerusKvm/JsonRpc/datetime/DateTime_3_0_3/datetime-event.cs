/*
 * Maps the configuration-change and clock-change events of the DateTime_3_0_3 interface to and
 * from JSON objects, on top of the generic event codec. Each encode call lets the parent add the
 * source key to the JSON object before adding its own keys, and each decode call runs the parent
 * first. Only the clock event has fields of its own: two instants written as integer seconds
 * counted from 1970-01-01 UTC. Register gives ValueObjectCodec one codec instance per event
 * typeInfo.
 */
using System;
using Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using Com.Jalsarix.XerusKvm.Idl.event_;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.datetime.DateTime_3_0_3
{
    public class ConfigurationChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public ConfigurationChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent.typeInfo, new ConfigurationChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent obj;
            // Null vo means this method creates the event; otherwise the caller's object is cast
            // and reused.
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ConfigurationChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            return obj;
        }
    }

    public class ClockChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public ClockChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent.typeInfo, new ClockChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent)vo;
            // The instant is made UTC, measured in ticks from the epoch and cut to whole seconds.
            // C# integer division truncates toward zero, so 1969-12-31 23:59:59.5 UTC, which is
            // -5,000,000 ticks, becomes 0, the epoch itself.
            json["oldTime"] = (long)(obj.oldTime.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond;
            json["newTime"] = (long)(obj.newTime.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_3_0_3.ClockChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);

            // The whole seconds are scaled back to ticks and offset by the epoch to get a UTC
            // DateTime, which is then returned as local time. As a result, a round trip keeps the
            // instant to the second but not the original DateTimeKind.
            obj.oldTime = new System.DateTime((long)json["oldTime"]*TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime();
            obj.newTime = new System.DateTime((long)json["newTime"]*TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime();
            return obj;
        }
    }

}
