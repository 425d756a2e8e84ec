/*
 * Converts three bulk-configuration events of the BulkConfiguration_1_0_2 interface between typed
 * objects and JSON, each layered on UserEvent_ValObjCodec. When encoding, the parent codec writes
 * its keys into the shared JSON object before this codec adds its own. When decoding, the parent
 * runs first and then this type's keys are read. The settings-changed event adds no keys, while
 * the saved and restored events each add a single isBackup flag. Each Register call files one
 * codec instance under its event's typeInfo.
 */
using Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.Idl.event_;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.bulkcfg.BulkConfiguration_1_0_2
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent obj;
            // Null vo means a new event is built here; otherwise the given object is cast and
            // reused, and that cast fails with InvalidCastException for a different event type.
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            return obj;
        }
    }

    public class RestoredEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public RestoredEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent.typeInfo, new RestoredEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent obj = (Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent)vo;
            // The flag is written as a JSON boolean next to whatever keys the parent codec put
            // into the same object.
            json["isBackup"] = obj.isBackup;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent)vo;
            base.DecodeValObj(obj, json, agent);

            // The flag is read only after the parent step has run, and it is taken from the
            // isBackup key with an explicit boolean cast.
            obj.isBackup = (bool)json["isBackup"];
            return obj;
        }
    }

    /// <summary>
    /// Shares its key layout with the restored-event codec, so the JSON bodies the two write hold
    /// the same keys. Only the typeInfo they are registered under separates them.
    /// </summary>
    public class SavedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SavedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent.typeInfo, new SavedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent obj = (Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent)vo;
            // Written after base.EncodeValObj, so the parent's keys are already in json when
            // isBackup is added.
            json["isBackup"] = obj.isBackup;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent)vo;
            base.DecodeValObj(obj, json, agent);

            // Same read as for the restored event: the parent step runs first, then isBackup is
            // cast from the JSON value.
            obj.isBackup = (bool)json["isBackup"];
            return obj;
        }
    }

}
