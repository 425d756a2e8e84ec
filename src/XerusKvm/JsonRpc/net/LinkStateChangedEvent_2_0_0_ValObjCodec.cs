/*
 * Converts the link state change notice to and from JSON after the base event keys are handled.
 * The interface name and label travel as strings. The interface type and operational state travel
 * as the plain integer values of their enums, not their names. Decoding reverses each step under
 * the same keys.
 */
using Com.Jalsarix.XerusKvm.Idl.net;

namespace Com.Jalsarix.XerusKvm.JsonRpc.net
{
    public class LinkStateChangedEvent_2_0_0_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public LinkStateChangedEvent_2_0_0_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers a fresh converter instance under LinkStateChangedEvent_2_0_0's typeInfo.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.net.LinkStateChangedEvent_2_0_0.typeInfo, new LinkStateChangedEvent_2_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.net.LinkStateChangedEvent_2_0_0 value = (Com.Jalsarix.XerusKvm.Idl.net.LinkStateChangedEvent_2_0_0)vo;
            json["ifName"] = value.ifName;
            json["ifLabel"] = value.ifLabel;
            // Enum values are written as their underlying integers, so an ifType whose value is 3
            // appears in the JSON as 3.
            json["ifType"] = (int)value.ifType;
            json["ifState"] = (int)value.ifState;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.net.LinkStateChangedEvent_2_0_0 value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.net.LinkStateChangedEvent_2_0_0() : (Com.Jalsarix.XerusKvm.Idl.net.LinkStateChangedEvent_2_0_0)vo;

            base.DecodeValObj(value, json, agent);

            value.ifName = (string)json["ifName"];
            value.ifLabel = (string)json["ifLabel"];
            // An integer from the JSON is cast straight to the enum without a range check, so any
            // number, including one no enum member names, becomes an enum value.
            value.ifType = (Com.Jalsarix.XerusKvm.Idl.net.InterfaceType_2_0_0)(int)json["ifType"];
            value.ifState = (Com.Jalsarix.XerusKvm.Idl.net.InterfaceOpState)(int)json["ifState"];
            return value;
        }
    }
}
