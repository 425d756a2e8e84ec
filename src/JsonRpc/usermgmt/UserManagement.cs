/*
 * Holds the JSON codecs for user-management events, each turning one event type into a LightJson
 * object and back. Two chains build on the user-event base codec: the account chain adds
 * "username" and the role chain adds "rolename". The leaf codecs for password changed, account
 * changed or removed, and role changed or removed derive from these two. Every encode and decode
 * calls its parent first on the same json object or instance, so fields accumulate from the root
 * down. Each codec's Register binds an instance to its own event typeInfo.
 */
using System;
using LightJson;

using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.usermgmt
{
    /// <summary>
    /// Adds no keys of its own, so the JSON is exactly what AccountEvent_ValObjCodec writes. The
    /// difference is that decoding with a null vo creates a PasswordChanged.
    /// </summary>
    public class PasswordChanged_ValObjCodec : Com.Jalsarix.JsonRpc.usermgmt.AccountEvent_ValObjCodec
    {
        public PasswordChanged_ValObjCodec() : base() { }
        /// <summary>
        /// Passes PasswordChanged.typeInfo with a new codec instance to
        /// ValueObjectCodec.RegisterCodec. Each codec in this file has its own Register that has to
        /// be called separately, since none of them calls another.
        /// </summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.usermgmt.PasswordChanged.typeInfo, new Com.Jalsarix.JsonRpc.usermgmt.PasswordChanged_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            // The parent chain writes the user-event fields and then username; nothing further is
            // added here.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.usermgmt.PasswordChanged dataVo = (Com.Jalsarix.Idl.usermgmt.PasswordChanged)vo;
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.usermgmt.PasswordChanged dataVo;
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.usermgmt.PasswordChanged();
            else
                dataVo = (Com.Jalsarix.Idl.usermgmt.PasswordChanged)vo;
            // Passing the new PasswordChanged down means the account codec fills username into it
            // instead of creating an AccountEvent, since that codec creates one only when vo is
            // null.
            base.DecodeValObj(dataVo, json, agent);
            return dataVo;
        }
    }
    /// <summary>
    /// Codec for role events, adding a "rolename" string to the user-event base fields; the
    /// RoleRemoved and RoleChanged codecs derive from it.
    /// </summary>
    public class RoleEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public RoleEvent_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.usermgmt.RoleEvent.typeInfo, new Com.Jalsarix.JsonRpc.usermgmt.RoleEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.usermgmt.RoleEvent dataVo = (Com.Jalsarix.Idl.usermgmt.RoleEvent)vo;
            json[@"rolename"] = dataVo.rolename;
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.usermgmt.RoleEvent dataVo;
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.usermgmt.RoleEvent();
            else
                dataVo = (Com.Jalsarix.Idl.usermgmt.RoleEvent)vo;
            base.DecodeValObj(dataVo, json, agent);
            // rolename is read back with a direct string cast from the same key the encoder wrote.
            dataVo.rolename = (System.String)json[@"rolename"];
            return dataVo;
        }
    }
    /// <summary>
    /// Adds old and new UserInfo snapshots under "oldSettings" and "newSettings" after the account
    /// fields. The resulting order is the user-event fields, then "username", then the two nested
    /// objects.
    /// </summary>
    public class AccountChanged_ValObjCodec : Com.Jalsarix.JsonRpc.usermgmt.AccountEvent_ValObjCodec
    {
        public AccountChanged_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.usermgmt.AccountChanged.typeInfo, new Com.Jalsarix.JsonRpc.usermgmt.AccountChanged_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.usermgmt.AccountChanged dataVo = (Com.Jalsarix.Idl.usermgmt.AccountChanged)vo;
            json[@"oldSettings"] = dataVo.oldSettings.Encode();
            json[@"newSettings"] = dataVo.newSettings.Encode();
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.usermgmt.AccountChanged dataVo;
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.usermgmt.AccountChanged();
            else
                dataVo = (Com.Jalsarix.Idl.usermgmt.AccountChanged)vo;
            base.DecodeValObj(dataVo, json, agent);
            // Both snapshots use UserInfo.Decode on the nested objects, with the agent passed
            // through.
            dataVo.oldSettings = Com.Jalsarix.Idl.usermgmt.UserInfo.Decode((LightJson.JsonObject)json[@"oldSettings"], agent);
            dataVo.newSettings = Com.Jalsarix.Idl.usermgmt.UserInfo.Decode((LightJson.JsonObject)json[@"newSettings"], agent);
            return dataVo;
        }
    }
    /// <summary>
    /// Like PasswordChanged, adds nothing to the JSON; decoding with a null vo yields a RoleRemoved
    /// carrying only rolename and the user-event fields.
    /// </summary>
    public class RoleRemoved_ValObjCodec : Com.Jalsarix.JsonRpc.usermgmt.RoleEvent_ValObjCodec
    {
        public RoleRemoved_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.usermgmt.RoleRemoved.typeInfo, new Com.Jalsarix.JsonRpc.usermgmt.RoleRemoved_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.usermgmt.RoleRemoved dataVo = (Com.Jalsarix.Idl.usermgmt.RoleRemoved)vo;
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.usermgmt.RoleRemoved dataVo;
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.usermgmt.RoleRemoved();
            else
                dataVo = (Com.Jalsarix.Idl.usermgmt.RoleRemoved)vo;
            base.DecodeValObj(dataVo, json, agent);
            return dataVo;
        }
    }
    /// <summary>
    /// Middle codec of the account chain: it writes and reads "username" and is also registered for
    /// AccountEvent itself.
    /// </summary>
    public class AccountEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public AccountEvent_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.usermgmt.AccountEvent.typeInfo, new Com.Jalsarix.JsonRpc.usermgmt.AccountEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.usermgmt.AccountEvent dataVo = (Com.Jalsarix.Idl.usermgmt.AccountEvent)vo;
            json[@"username"] = dataVo.username;
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.usermgmt.AccountEvent dataVo;
            // This null check lets subclasses reuse the method: they pass their own instance, so a
            // new AccountEvent is created only when decoding an AccountEvent directly.
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.usermgmt.AccountEvent();
            else
                dataVo = (Com.Jalsarix.Idl.usermgmt.AccountEvent)vo;
            base.DecodeValObj(dataVo, json, agent);
            dataVo.username = (System.String)json[@"username"];
            return dataVo;
        }
    }
    /// <summary>
    /// Adds no keys; a decoded AccountRemoved holds only username and the user-event fields.
    /// </summary>
    public class AccountRemoved_ValObjCodec : Com.Jalsarix.JsonRpc.usermgmt.AccountEvent_ValObjCodec
    {
        public AccountRemoved_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.usermgmt.AccountRemoved.typeInfo, new Com.Jalsarix.JsonRpc.usermgmt.AccountRemoved_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.usermgmt.AccountRemoved dataVo = (Com.Jalsarix.Idl.usermgmt.AccountRemoved)vo;
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.usermgmt.AccountRemoved dataVo;
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.usermgmt.AccountRemoved();
            else
                dataVo = (Com.Jalsarix.Idl.usermgmt.AccountRemoved)vo;
            base.DecodeValObj(dataVo, json, agent);
            return dataVo;
        }
    }
    /// <summary>
    /// Adds old and new Role.Info snapshots as nested objects after rolename. It uses the same key
    /// names as AccountChanged but decodes them with a different type.
    /// </summary>
    public class RoleChanged_ValObjCodec : Com.Jalsarix.JsonRpc.usermgmt.RoleEvent_ValObjCodec
    {
        public RoleChanged_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.usermgmt.RoleChanged.typeInfo, new Com.Jalsarix.JsonRpc.usermgmt.RoleChanged_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.usermgmt.RoleChanged dataVo = (Com.Jalsarix.Idl.usermgmt.RoleChanged)vo;
            json[@"oldSettings"] = dataVo.oldSettings.Encode();
            json[@"newSettings"] = dataVo.newSettings.Encode();
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.usermgmt.RoleChanged dataVo;
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.usermgmt.RoleChanged();
            else
                dataVo = (Com.Jalsarix.Idl.usermgmt.RoleChanged)vo;
            base.DecodeValObj(dataVo, json, agent);
            // Each snapshot is rebuilt with Role.Info.Decode, passing the agent.
            dataVo.oldSettings = Com.Jalsarix.Idl.usermgmt.Role.Info.Decode((LightJson.JsonObject)json[@"oldSettings"], agent);
            dataVo.newSettings = Com.Jalsarix.Idl.usermgmt.Role.Info.Decode((LightJson.JsonObject)json[@"newSettings"], agent);
            return dataVo;
        }
    }
}
