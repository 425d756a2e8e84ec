/*
 * Maps a firmware update state change event to a JSON object and back. After the base event codec
 * handles its part, the one field of its own, the update state, travels as a number. Register
 * stores one instance under the event's type info.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.assetmgrmodel.AssetStrip_2_0_4
{
    public class FirmwareUpdateStateChangedEvent_ValObjCodec : Event_ValObjCodec
    {
        public FirmwareUpdateStateChangedEvent_ValObjCodec() : base() {
        }
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.FirmwareUpdateStateChangedEvent.typeInfo, new FirmwareUpdateStateChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.FirmwareUpdateStateChangedEvent inst = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.FirmwareUpdateStateChangedEvent) vo;
            // The enum is cast to its underlying int and then widened to double, since JSON
            // numbers are doubles. A state whose value is 3 is written as 3.0.
            json["state"] = (double) (int) inst.state;
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.FirmwareUpdateStateChangedEvent retVal;
            if (vo == null) {
                retVal = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.FirmwareUpdateStateChangedEvent();
            } else {
                retVal = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.FirmwareUpdateStateChangedEvent) vo;
            }
            base.DecodeValObj(retVal, json, agent);
            // The number is cast to int, then to the enum. C# does not check enum casts, so an
            // unknown number yields an unnamed state rather than an error.
            retVal.state = (Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_4.FirmwareUpdateState) (int) json["state"];
            return retVal;
        }
    }
}
