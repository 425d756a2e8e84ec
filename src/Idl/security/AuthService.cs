/*
 * Two plain data records, an SSH key fingerprint and an IP-range role access rule, convert to and
 * from LightJson objects and can copy themselves. Encode writes each field under a key matching
 * its name, storing enum fields as their integer values. The static Decode reads the same keys
 * back and casts those integers to the enum types, so both sides must agree on the numeric values.
 * Clone builds a new instance with the same field values.
 */
using System;

using Com.Jalsarix.JsonRpc;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.Idl.security
{
    public class SSHKeyFingerprint : System.ICloneable
    {
        public string fingerprint = "";
        /// <summary>
        /// Defaults to the MD5 hex kind when no type is set.
        /// </summary>
        public Com.Jalsarix.Idl.security.SSHKeyFingerprintType type = Com.Jalsarix.Idl.security.SSHKeyFingerprintType.SSH_KEY_FPRINT_TYPE_MD5_HEX;

        public SSHKeyFingerprint()
        {
        }

        public object Clone()
        {
            // Both fields are a string and an enum, neither of which can be changed in place, so
            // the copy is fully independent.
            return new SSHKeyFingerprint { fingerprint = fingerprint, type = type };
        }

        public JsonObject Encode()
        {
            JsonObject result = new JsonObject();
            result[ "fingerprint" ] = fingerprint;
            result[ "type" ] = (int)type;

            return result;
        }

        public static SSHKeyFingerprint Decode( JsonObject json, Com.Jalsarix.JsonRpc.Agent agent )
        {
            Com.Jalsarix.Idl.security.SSHKeyFingerprint result = new Com.Jalsarix.Idl.security.SSHKeyFingerprint();

            result.fingerprint = (string)json[ "fingerprint" ];
            // C# enum casts do not validate, so an integer with no matching member still yields a
            // value of this enum type.
            result.type = (Com.Jalsarix.Idl.security.SSHKeyFingerprintType)(int)json[ "type" ];
            return result;
        }
    }

    public class RoleAccessRule : System.ICloneable
    {
        public string startIp = "";
        public string endIp = "";
        public int roleId = 0;
        /// <summary>
        /// A new rule allows access unless the policy is changed.
        /// </summary>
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
            JsonObject result = new JsonObject();
            result[ "startIp" ] = startIp;
            result[ "endIp" ] = endIp;
            result[ "roleId" ] = roleId;
            result[ "policy" ] = (int)policy;

            return result;
        }

        public static RoleAccessRule Decode( JsonObject json, Com.Jalsarix.JsonRpc.Agent agent )
        {
            Com.Jalsarix.Idl.security.RoleAccessRule result = new Com.Jalsarix.Idl.security.RoleAccessRule();

            result.startIp = (string)json[ "startIp" ];
            result.endIp = (string)json[ "endIp" ];
            result.roleId = (int)json[ "roleId" ];
            // Reverses the integer encoding that Encode applies to the policy.
            result.policy = (Com.Jalsarix.Idl.security.RoleAccessPolicy)(int)json[ "policy" ];
            return result;
        }
    }
}
