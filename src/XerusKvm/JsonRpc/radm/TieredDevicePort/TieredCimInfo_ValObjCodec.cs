/*
 * Converts tiered CIM information to and from JSON as a top-level value object codec with no
 * parent fields. It writes the name, the type text, a support flag, the list of selected profile
 * numbers, the active and preferred profile numbers and a nested USB profile settings object, and
 * it reads each back by the same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.TieredDevicePort
{
    public class TieredCimInfo_ValObjCodec : ValueObjectCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo.typeInfo, new TieredCimInfo_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo _vo = (Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo)vo;
            json["name"] = _vo.name;
            json["cimType"] = _vo.cimType;
            json["usbProfilesSupported"] = _vo.usbProfilesSupported;
            // Integers are widened to double to become JSON numbers, so selected profiles 1 and 3
            // become a two-element numeric array in the same order.
            json["selectedProfiles"] = new LightJson.JsonArray(
                    from _value
                    in _vo.selectedProfiles
                    select (LightJson.JsonValue)(double)_value);
            // The same widening applies here: an active profile of 2 is stored as the number 2 and
            // cast back to the integer 2 on decode.
            json["activeProfile"] = (double)_vo.activeProfile;
            json["preferredProfile"] = (double)_vo.preferredProfile;
            json["usbProfile"] = _vo.usbProfile.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo)vo;
            }
            _vo.name = (System.String)json["name"];
            _vo.cimType = (System.String)json["cimType"];
            _vo.usbProfilesSupported = (System.Boolean)json["usbProfilesSupported"];

            // The array is rebuilt as a new list of Int32 by casting each JSON value, and an empty
            // array gives an empty list.
            _vo.selectedProfiles = new System.Collections.Generic.List<System.Int32>(
                from _value
                in json["selectedProfiles"].AsJsonArray
                select (System.Int32)_value);
            _vo.activeProfile = (System.Int32)json["activeProfile"];
            _vo.preferredProfile = (System.Int32)json["preferredProfile"];
            _vo.usbProfile = Com.Jalsarix.XerusKvm.Idl.radm.UsbProfileSettings.Decode((LightJson.JsonObject)json["usbProfile"], agent);
            return _vo;
        }
    }
}
