/*
 * Handles three configuration events built on the user-event codec: a settings change with no
 * fields of its own, and restore and save events that each add one boolean "isBackup". Every class
 * follows the same order. Encoding runs the base first and then writes its own key. Decoding
 * reuses or creates the typed instance, lets the base fill the inherited fields, and then reads
 * its key. Each Register call ties only its own event type to its codec.
 */
namespace Com.Jalsarix.JsonRpc.bulkcfg.BulkConfiguration_1_0_2
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // With no fields of its own, the JSON produced is exactly what the base codec writes.
            base.EncodeValObj(json, vo);
            // The cast still throws InvalidCastException if vo is not a SettingsChangedEvent.
            Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent voCasted = (Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent();
            }
            else
            {
                // Taken when a caller passes an existing instance to be filled in place; the cast
                // rejects any other event type.
                voTyped = ((Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SettingsChangedEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            return voTyped;
        }
    }

    public class RestoredEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public RestoredEvent_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent.typeInfo, new Com.Jalsarix.JsonRpc.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent voCasted = (Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent) vo;
            // SavedEvent_ValObjCodec writes the same key name, so this field alone does not tell a
            // restored event from a saved one in the raw JSON.
            json["isBackup"] = voCasted.isBackup;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.RestoredEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            // Reads back the key written in EncodeValObj; renaming one side without the other
            // breaks the round trip.
            voTyped.isBackup = ((bool) json["isBackup"]);
            return voTyped;
        }
    }

    public class SavedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SavedEvent_ValObjCodec()
        {
        }

        public static  void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent.typeInfo, new Com.Jalsarix.JsonRpc.bulkcfg.BulkConfiguration_1_0_2.SavedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent voCasted = (Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent) vo;
            json["isBackup"] = voCasted.isBackup;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent voTyped;
            if ((vo == null))
            {
                voTyped = new Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent();
            }
            else
            {
                voTyped = ((Com.Jalsarix.Idl.bulkcfg.BulkConfiguration_1_0_2.SavedEvent) (vo));
            }
            base.DecodeValObj(voTyped, json, agent);
            // Example: a saved backup encodes as the base fields plus "isBackup": true, and
            // decoding that object sets isBackup to true on a new or supplied SavedEvent.
            voTyped.isBackup = ((bool) json["isBackup"]);
            return voTyped;
        }
    }
}
