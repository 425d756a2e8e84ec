using System;

using Com.Jalsarix.JsonRpc;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.Idl.security
{
    public class SSHKeyFingerprint : System.ICloneable
    {
        public string fingerprint = "";
        public Com.Jalsarix.Idl.security.SSHKeyFingerprintType type = Com.Jalsarix.Idl.security.SSHKeyFingerprintType.SSH_KEY_FPRINT_TYPE_MD5_HEX;

        public SSHKeyFingerprint()
        {
        }

        public object Clone()
        {
            return new SSHKeyFingerprint { fingerprint = fingerprint, type = type };
        }

        public JsonObject Encode()
        {
            JsonObject _agent__compound_helper = new JsonObject();
            _agent__compound_helper[ "fingerprint" ] = fingerprint;
            _agent__compound_helper[ "type" ] = (int)type;

            return _agent__compound_helper;
        }

        public static SSHKeyFingerprint Decode( JsonObject json, Com.Jalsarix.JsonRpc.Agent agent )
        {
            Com.Jalsarix.Idl.security.SSHKeyFingerprint _agent__compound_helper = new Com.Jalsarix.Idl.security.SSHKeyFingerprint();

            _agent__compound_helper.fingerprint = (string)json[ "fingerprint" ];
            _agent__compound_helper.type = (Com.Jalsarix.Idl.security.SSHKeyFingerprintType)(int)json[ "type" ];
            return _agent__compound_helper;
        }
    }

    public class RoleAccessRule : System.ICloneable
    {
        public string startIp = "";
        public string endIp = "";
        public int roleId = 0;
        public Com.Jalsarix.Idl.security.RoleAccessPolicy policy = Com.Jalsarix.Idl.security.RoleAccessPolicy.ALLOW;

        public RoleAccessRule()
        {
        }

        public object Clone()
        {
            return new RoleAccessRule { startIp = startIp, endIp = endIp, roleId = roleId, policy = policy };
        }

        public JsonObject Encode()
        {
            JsonObject _agent__compound_helper = new JsonObject();
            _agent__compound_helper[ "startIp" ] = startIp;
            _agent__compound_helper[ "endIp" ] = endIp;
            _agent__compound_helper[ "roleId" ] = roleId;
            _agent__compound_helper[ "policy" ] = (int)policy;

            return _agent__compound_helper;
        }

        public static RoleAccessRule Decode( JsonObject json, Com.Jalsarix.JsonRpc.Agent agent )
        {
            Com.Jalsarix.Idl.security.RoleAccessRule _agent__compound_helper = new Com.Jalsarix.Idl.security.RoleAccessRule();

            _agent__compound_helper.startIp = (string)json[ "startIp" ];
            _agent__compound_helper.endIp = (string)json[ "endIp" ];
            _agent__compound_helper.roleId = (int)json[ "roleId" ];
            _agent__compound_helper.policy = (Com.Jalsarix.Idl.security.RoleAccessPolicy)(int)json[ "policy" ];
            return _agent__compound_helper;
        }
    }
}
