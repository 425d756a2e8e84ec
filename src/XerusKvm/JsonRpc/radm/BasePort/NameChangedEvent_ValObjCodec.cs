/*
 * Converts the port name change event to and from JSON, extending the user event codec. Beyond the
 * parent's fields it carries only the old and new names as plain JSON strings.
 */
using System;
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.BasePort
{
    public class NameChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent.typeInfo, new NameChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent)vo;
            // Names are written as given, and both fields are written even when they are equal.
            json["oldName"] = _vo.oldName;
            json["newName"] = _vo.newName;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.BasePort.NameChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Each name is read back by a direct cast from the JSON value under the key the encode
            // writes.
            _vo.oldName = (System.String)json["oldName"];
            _vo.newName = (System.String)json["newName"];
            return _vo;
        }
    }
}
