/*
 * Registers a codec for the port group configuration that writes no fields and reads none.
 * Encoding leaves the JSON object as it was passed in, and decoding returns either the supplied
 * instance or a new empty configuration.
 */
using LightJson;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup
{
    public class GroupConfig_ValObjCodec : ValueObjectCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig.typeInfo, new GroupConfig_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig _vo = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.GroupConfig)vo;
            }
            // Nothing is read from json, so any content under any key is ignored.
            return _vo;
        }
    }
}
