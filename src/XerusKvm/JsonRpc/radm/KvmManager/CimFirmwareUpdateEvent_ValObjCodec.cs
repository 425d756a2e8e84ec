/*
 * Converts the firmware update event with its old and new version strings to and from JSON, on top
 * of the user event codec. The started and completed event codecs extend this one without adding
 * fields, so these two strings are their whole payload beyond the parent's.
 */
using System;
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager
{
    public class CimFirmwareUpdateEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent.typeInfo, new CimFirmwareUpdateEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent)vo;
            // Strings are assigned directly as JSON values, so a version such as the text 1.2 is
            // written as a JSON string, not a number.
            json["oldVersion"] = _vo.oldVersion;
            json["newVersion"] = _vo.newVersion;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            _vo.oldVersion = (System.String)json["oldVersion"];
            _vo.newVersion = (System.String)json["newVersion"];
            return _vo;
        }
    }
}
