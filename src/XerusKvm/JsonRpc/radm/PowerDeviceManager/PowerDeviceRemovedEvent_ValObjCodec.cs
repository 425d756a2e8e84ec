/*
 * Converts the power-device-removed event. Its codec extends the power-device-changed codec, so
 * its JSON holds the user-event fields, then the powerDevices array, then the removed device's id
 * and name as plain strings.
 */
using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerDeviceManager
{
    public class PowerDeviceRemovedEvent_ValObjCodec : PowerDeviceChangedEvent_ValObjCodec
    {

        public PowerDeviceRemovedEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent.typeInfo,
                new PowerDeviceRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            // The base override casts vo to PowerDeviceChangedEvent, so the removed event has to
            // be that type or derive from it. Otherwise encoding fails with an
            // InvalidCastException before the id and name are written.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent)vo;
            json ["deviceId"] = obj.deviceId;
            json ["deviceName"] = obj.deviceName;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.PowerDeviceManager.PowerDeviceRemovedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            obj.deviceId = (string)json ["deviceId"];
            obj.deviceName = (string)json ["deviceName"];
            return obj;
        }
    }
}
