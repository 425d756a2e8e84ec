/*
 * Converts the two time-service events of the DateTime_4_0_0 interface between typed event objects
 * and JSON objects. Both codecs build on Event_ValObjCodec. When encoding, the base first writes
 * its source key into the shared JSON object and then the codec adds its own keys. When decoding,
 * the base step runs first and then the codec's own keys are read. The configuration-change event
 * adds no keys, while the clock-change event carries its old and new times as whole seconds since
 * the Unix epoch.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.datetime.DateTime_4_0_0
{
    public class ConfigurationChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public ConfigurationChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ConfigurationChangedEvent.typeInfo, new ConfigurationChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ConfigurationChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ConfigurationChangedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ConfigurationChangedEvent obj;
            // A supplied vo is cast and filled, which throws InvalidCastException for another
            // event type; null means a fresh event is created here.
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ConfigurationChangedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ConfigurationChangedEvent)vo;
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
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ClockChangedEvent.typeInfo, new ClockChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ClockChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ClockChangedEvent)vo;
            // The time is converted to UTC, the epoch's ticks are subtracted, and the result is
            // divided by 10,000,000 ticks per second. The integer division drops fractions, so
            // 2000-01-01 00:00:00.9 UTC gives 946684800. ToUniversalTime treats an Unspecified
            // kind as local time.
            json["oldTime"] = (long)(obj.oldTime.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond;
            json["newTime"] = (long)(obj.newTime.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ClockChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ClockChangedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.datetime.DateTime_4_0_0.ClockChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);

            // Reverses the encoding: seconds times 10,000,000 plus the epoch's ticks gives a UTC
            // instant, which is then shifted to local time. Decoded values therefore have Local
            // kind and no sub-second part, and a value outside the DateTime range makes the
            // constructor throw.
            obj.oldTime = new System.DateTime((long)json["oldTime"]*TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime();
            obj.newTime = new System.DateTime((long)json["newTime"]*TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime();
            return obj;
        }
    }

}
