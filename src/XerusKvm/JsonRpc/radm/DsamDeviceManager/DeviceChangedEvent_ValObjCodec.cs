/*
 * Converts the event that carries the current list of serial-access devices, building on the
 * generic event codec rather than the user-event one. EncodeValObj writes the list as a JSON
 * array, one element per device, and DecodeValObj reads the array back into a List of devices. The
 * removed and attached device codecs extend this one, so they inherit the dsamList key.
 */
using System.Collections.Generic;
using System.Linq;

using LightJson;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using Com.Jalsarix.XerusKvm.Idl.radm;

using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {

        public DeviceChangedEvent_ValObjCodec()
        {
        }

        public static void Register ()
        {
            ValueObjectCodec.RegisterCodec (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent.typeInfo,
                new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj (LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent)vo;
            json ["dsamList"] = new JsonArray (obj.dsamList.Select (_value => {
                    // A null device becomes JSON null, so the array keeps the list's length and
                    // order.
                    return _value != null ? _value.Encode() : JsonValue.Null;
                }));
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent obj;
            if (vo == null) {
                obj = new Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent ();
            } else {
                obj = (Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);
            // The List constructor enumerates the Select at once, so every element is decoded
            // through ObjectProxy.Decode and DsamDevice.StaticCast before DecodeValObj returns.
            obj.dsamList = new List<Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice>(json ["dsamList"].AsJsonArray.Select (_value => {
                    return Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice.StaticCast(ObjectProxy.Decode ((JsonObject)_value, agent));
                }));
            return obj;
        }
    }
}
