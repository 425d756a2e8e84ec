/*
 * Converts firmware-update events to and from JSON. It adds the oldVersion and newVersion strings
 * to whatever the user-event base codec handles. The started, completed and failed codecs derive
 * from it and get both fields through their base calls.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.firmware
{
    public class FirmwareUpdateEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public FirmwareUpdateEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent.typeInfo, new FirmwareUpdateEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent evt = (Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent) vo;
            // Base fields are written first, then the two versions under their own keys;
            // oldVersion "a" and newVersion "b" add "oldVersion": "a" and "newVersion": "b".
            json["oldVersion"] = evt.oldVersion;
            json["newVersion"] = evt.newVersion;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent evt;
            if (vo == null)
            {
                evt = new Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent();
            }
            else
            {
                evt = (Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent) vo;
            }
            base.DecodeValObj(evt, json, agent);
            // Both keys are read with a string cast after the base decode, using the same names
            // the encoder writes.
            evt.oldVersion = (string) json["oldVersion"];
            evt.newVersion = (string) json["newVersion"];
            return evt;
        }
    }
}
