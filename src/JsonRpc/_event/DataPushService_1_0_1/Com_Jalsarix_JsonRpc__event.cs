/*
 * THIS FILE IS GENERATED FROM jalsarix-idl INTERFACE FILES
 */
using LightJson;

using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc._event.DataPushService_1_0_1
{
    /// <summary>
    /// Values passed to event callback functions for Event
    /// EntryDeletedEvent.
    /// </summary>
    public class EntryDeletedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public EntryDeletedEvent_ValObjCodec() {}

        /// <summary>
        /// Registration for codec classes
        /// </summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryDeletedEvent.typeInfo,
                                           new EntryDeletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryDeletedEvent value = (Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryDeletedEvent)vo;
            json["entryId"] = new JsonValue((double)value.entryId);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryDeletedEvent ret;
            if (vo == null)
            {
                // Default constructor, codec is allowed to instantiate
                ret = new Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryDeletedEvent();
            }
            else
            {
                // An already allocated object, codec is not allowed to instantiate (example exception proxy)
                ret = (Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryDeletedEvent)vo;
            }
            base.DecodeValObj(ret, json, agent);
            ret.entryId = (int)json["entryId"];
            return ret;
        }

    }

    /// <summary>
    /// Values passed to event callback functions for Event
    /// EntryStatusChangedEvent.
    /// </summary>
    public class EntryStatusChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public EntryStatusChangedEvent_ValObjCodec() {}

        /// <summary>
        /// Registration for codec classes
        /// </summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryStatusChangedEvent.typeInfo,
                                           new EntryStatusChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryStatusChangedEvent value = (Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryStatusChangedEvent)vo;
            json["entryId"] = new JsonValue((double)value.entryId);
            json["newStatus"] = value.newStatus.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryStatusChangedEvent ret;
            if (vo == null)
            {
                // Default constructor, codec is allowed to instantiate
                ret = new Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryStatusChangedEvent();
            }
            else
            {
                // An already allocated object, codec is not allowed to instantiate (example exception proxy)
                ret = (Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryStatusChangedEvent)vo;
            }
            base.DecodeValObj(ret, json, agent);
            ret.entryId = (int)json["entryId"];
            ret.newStatus = Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryStatus.Decode((JsonObject)json["newStatus"], agent);
            return ret;
        }

    }

    /// <summary>
    /// Values passed to event callback functions for Event
    /// EntryModifiedEvent.
    /// </summary>
    public class EntryModifiedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public EntryModifiedEvent_ValObjCodec() {}

        /// <summary>
        /// Registration for codec classes
        /// </summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryModifiedEvent.typeInfo,
                                           new EntryModifiedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryModifiedEvent value = (Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryModifiedEvent)vo;
            json["entryId"] = new JsonValue((double)value.entryId);
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryModifiedEvent ret;
            if (vo == null)
            {
                // Default constructor, codec is allowed to instantiate
                ret = new Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryModifiedEvent();
            }
            else
            {
                // An already allocated object, codec is not allowed to instantiate (example exception proxy)
                ret = (Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryModifiedEvent)vo;
            }
            base.DecodeValObj(ret, json, agent);
            ret.entryId = (int)json["entryId"];
            ret.oldSettings = Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntrySettings.Decode((JsonObject)json["oldSettings"], agent);
            ret.newSettings = Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntrySettings.Decode((JsonObject)json["newSettings"], agent);
            return ret;
        }

    }

    /// <summary>
    /// Values passed to event callback functions for Event
    /// EntryAddedEvent.
    /// </summary>
    public class EntryAddedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public EntryAddedEvent_ValObjCodec() {}

        /// <summary>
        /// Registration for codec classes
        /// </summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryAddedEvent.typeInfo,
                                           new EntryAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryAddedEvent value = (Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryAddedEvent)vo;
            json["entryId"] = new JsonValue((double)value.entryId);
            json["settings"] = value.settings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryAddedEvent ret;
            if (vo == null)
            {
                // Default constructor, codec is allowed to instantiate
                ret = new Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryAddedEvent();
            }
            else
            {
                // An already allocated object, codec is not allowed to instantiate (example exception proxy)
                ret = (Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntryAddedEvent)vo;
            }
            base.DecodeValObj(ret, json, agent);
            ret.entryId = (int)json["entryId"];
            ret.settings = Com.Jalsarix.Idl._event.DataPushService_1_0_1.EntrySettings.Decode((JsonObject)json["settings"], agent);
            return ret;
        }

    }


}

namespace Com.Jalsarix.JsonRpc._event.AlarmManager
{
    /// <summary>
    /// Values passed to event callback functions for Event
    /// AlarmAcknowledgedEvent.
    /// </summary>
    public class AlarmAcknowledgedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public AlarmAcknowledgedEvent_ValObjCodec() {}

        /// <summary>
        /// Registration for codec classes
        /// </summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl._event.AlarmManager.AlarmAcknowledgedEvent.typeInfo,
                                           new AlarmAcknowledgedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl._event.AlarmManager.AlarmAcknowledgedEvent value = (Com.Jalsarix.Idl._event.AlarmManager.AlarmAcknowledgedEvent)vo;
            json["alarmId"] = new JsonValue(value.alarmId);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl._event.AlarmManager.AlarmAcknowledgedEvent ret;
            if (vo == null)
            {
                // Default constructor, codec is allowed to instantiate
                ret = new Com.Jalsarix.Idl._event.AlarmManager.AlarmAcknowledgedEvent();
            }
            else
            {
                // An already allocated object, codec is not allowed to instantiate (example exception proxy)
                ret = (Com.Jalsarix.Idl._event.AlarmManager.AlarmAcknowledgedEvent)vo;
            }
            base.DecodeValObj(ret, json, agent);
            ret.alarmId = (string)json["alarmId"];
            return ret;
        }

    }

    /// <summary>
    /// Values passed to event callback functions for Event
    /// AlarmAddedEvent.
    /// </summary>
    public class AlarmAddedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public AlarmAddedEvent_ValObjCodec() {}

        /// <summary>
        /// Registration for codec classes
        /// </summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl._event.AlarmManager.AlarmAddedEvent.typeInfo,
                                           new AlarmAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl._event.AlarmManager.AlarmAddedEvent value = (Com.Jalsarix.Idl._event.AlarmManager.AlarmAddedEvent)vo;
            json["alarm"] = value.alarm.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl._event.AlarmManager.AlarmAddedEvent ret;
            if (vo == null)
            {
                // Default constructor, codec is allowed to instantiate
                ret = new Com.Jalsarix.Idl._event.AlarmManager.AlarmAddedEvent();
            }
            else
            {
                // An already allocated object, codec is not allowed to instantiate (example exception proxy)
                ret = (Com.Jalsarix.Idl._event.AlarmManager.AlarmAddedEvent)vo;
            }
            base.DecodeValObj(ret, json, agent);
            ret.alarm = Com.Jalsarix.Idl._event.AlarmManager.Alarm.Decode((JsonObject)json["alarm"], agent);
            return ret;
        }

    }

    /// <summary>
    /// Values passed to event callback functions for Event
    /// AlarmUpdatedEvent.
    /// </summary>
    public class AlarmUpdatedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public AlarmUpdatedEvent_ValObjCodec() {}

        /// <summary>
        /// Registration for codec classes
        /// </summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl._event.AlarmManager.AlarmUpdatedEvent.typeInfo,
                                           new AlarmUpdatedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl._event.AlarmManager.AlarmUpdatedEvent value = (Com.Jalsarix.Idl._event.AlarmManager.AlarmUpdatedEvent)vo;
            json["alarm"] = value.alarm.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl._event.AlarmManager.AlarmUpdatedEvent ret;
            if (vo == null)
            {
                // Default constructor, codec is allowed to instantiate
                ret = new Com.Jalsarix.Idl._event.AlarmManager.AlarmUpdatedEvent();
            }
            else
            {
                // An already allocated object, codec is not allowed to instantiate (example exception proxy)
                ret = (Com.Jalsarix.Idl._event.AlarmManager.AlarmUpdatedEvent)vo;
            }
            base.DecodeValObj(ret, json, agent);
            ret.alarm = Com.Jalsarix.Idl._event.AlarmManager.Alarm.Decode((JsonObject)json["alarm"], agent);
            return ret;
        }

    }
}

namespace Com.Jalsarix.JsonRpc._event
{
    /// <summary>
    /// Values passed to event callback functions for Event UserEvent.
    /// </summary>
    public class UserEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public UserEvent_ValObjCodec() {}

        /// <summary>
        /// Registration for codec classes
        /// </summary>
        public new static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl._event.UserEvent.typeInfo,
                                           new UserEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl._event.UserEvent value = (Com.Jalsarix.Idl._event.UserEvent)vo;
            json["actUserName"] = new JsonValue(value.actUserName);
            json["actIpAddr"] = new JsonValue(value.actIpAddr);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl._event.UserEvent ret;
            if (vo == null)
            {
                // Default constructor, codec is allowed to instantiate
                ret = new Com.Jalsarix.Idl._event.UserEvent();
            }
            else
            {
                // An already allocated object, codec is not allowed to instantiate (example exception proxy)
                ret = (Com.Jalsarix.Idl._event.UserEvent)vo;
            }
            base.DecodeValObj(ret, json, agent);
            ret.actUserName = (string)json["actUserName"];
            ret.actIpAddr = (string)json["actIpAddr"];
            return ret;
        }

    }


}
