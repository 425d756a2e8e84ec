/*
 * Converts a display default-view-changed event to and from a LightJson object, extending the
 * user-event base codec with a single newView object. Register binds a codec instance to the
 * event's typeInfo. Encode and decode both call the base codec first, on the same json object or
 * event instance, and then handle newView.
 */
using LightJson;

using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.display.DisplayControl_1_0_1
{
    public class DefaultViewChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public DefaultViewChangedEvent_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.display.DisplayControl_1_0_1.DefaultViewChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.display.DisplayControl_1_0_1.DefaultViewChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.display.DisplayControl_1_0_1.DefaultViewChangedEvent dataVo = (Com.Jalsarix.Idl.display.DisplayControl_1_0_1.DefaultViewChangedEvent)vo;
            json[@"newView"] = dataVo.newView.Encode();
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.display.DisplayControl_1_0_1.DefaultViewChangedEvent dataVo;
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.display.DisplayControl_1_0_1.DefaultViewChangedEvent();
            else
                dataVo = (Com.Jalsarix.Idl.display.DisplayControl_1_0_1.DefaultViewChangedEvent)vo;
            base.DecodeValObj(dataVo, json, agent);
            // newView is rebuilt with DefaultViewItem.Decode from the nested object under
            // "newView", with the agent passed along; no previous view is carried.
            dataVo.newView = Com.Jalsarix.Idl.display.DisplayControl_1_0_1.DefaultViewItem.Decode((LightJson.JsonObject)json[@"newView"], agent);
            return dataVo;
        }
    }
}
