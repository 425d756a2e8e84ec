using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.auth
{
    // Parameters:
    //     type
    //     useLocalIfRemoteFailed
    public class Policy_2_0_0 : ICloneable
    {
        public Type_2_0_0 type = Type_2_0_0.LOCAL;
        public bool useLocalIfRemoteFailed = false;

        public object Clone()
        {
            return new Policy_2_0_0
            {
            type = this.type,
            useLocalIfRemoteFailed = this.useLocalIfRemoteFailed,
            };
        }

        public JsonObject Encode()
        {
            return new JsonObject
            {
            ["type"] = (int)type,
            ["useLocalIfRemoteFailed"] = useLocalIfRemoteFailed,
            };
        }

        public static Policy_2_0_0 Decode(JsonObject json, Agent agent)
        {
            return new Policy_2_0_0
            {
                type = (Type_2_0_0)(int)json["type"],
                useLocalIfRemoteFailed = (bool)json["useLocalIfRemoteFailed"],
            };
        }
    }
} // namespace Com.Jalsarix.XerusKvm.Idl.auth
