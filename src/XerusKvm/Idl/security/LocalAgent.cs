/*
 * Holds the appliance's security settings as plain records that the remote call layer copies and
 * carries as JSON. Each settings class pairs Encode, which writes its fields under fixed key
 * names, with a static Decode that reads the same keys back into a new instance, so the key
 * strings in both methods must match. The firewall record nests rule records and hands their
 * encoding and decoding to the rule type, passing the agent through. Two event classes each hold
 * an old and a new copy of a settings record and register a versioned type name chained to the
 * user event's type info.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using LightJson.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace Com.Jalsarix.XerusKvm.Idl.security
{
    /** 
     * Settings for IP firewall.
     */
    public  class IpFw_2_0_0 : System.ICloneable
    {
        /// <summary>
        /// Defaults leave the firewall off with both directions set to accept, so a fresh instance
        /// blocks nothing.
        /// </summary>
        public bool enabled = false;
        public IpfwPolicy defaultPolicyIn = IpfwPolicy.ACCEPT;
        public IpfwPolicy defaultPolicyOut = IpfwPolicy.ACCEPT;
        /// <summary>
        /// Starts as an empty List rather than null, so Encode on a fresh instance writes an empty
        /// array instead of failing.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IpfwRule> ruleSetIn = new System.Collections.Generic.List<IpfwRule>();
        public System.Collections.Generic.IEnumerable<IpfwRule> ruleSetOut = new System.Collections.Generic.List<IpfwRule>();

        public IpFw_2_0_0() { }

        public object Clone()
        {
            // Field values are copied as they are, so the clone and the source refer to the same
            // rule collections, and a change made to a rule list through one is seen through the
            // other.
            return new IpFw_2_0_0() {
                enabled = this.enabled,
                defaultPolicyIn = this.defaultPolicyIn,
                defaultPolicyOut = this.defaultPolicyOut,
                ruleSetIn = this.ruleSetIn,
                ruleSetOut = this.ruleSetOut
            };
        }

        // --- generated JSON encoding code ---

        public JsonObject Encode()
        {
            JsonObject _json = new JsonObject();
            _json["enabled"] = this.enabled;
            // Policies go on the wire as their underlying integers, so the enum's numeric values
            // are part of the JSON format, and renumbering the enum would change what the device
            // receives.
            _json["defaultPolicyIn"] = (int)this.defaultPolicyIn;
            _json["defaultPolicyOut"] = (int)this.defaultPolicyOut;
            // Each rule encodes itself, and the cast turns the rule's encoded result into a
            // JsonValue so the array can be built from a JsonValue sequence.
            System.Func<IpfwRule, JsonValue> encodeRuleIn = (IpfwRule _value) =>
            {
                return (JsonValue) _value.Encode();
            };
            _json["ruleSetIn"] = new JsonArray(this.ruleSetIn.Select(encodeRuleIn));
            System.Func<IpfwRule, JsonValue> encodeRuleOut = (IpfwRule _value) =>
            {
                return (JsonValue) _value.Encode();
            };
            _json["ruleSetOut"] = new JsonArray(this.ruleSetOut.Select(encodeRuleOut));
            return _json;
        }
        /// <summary>
        /// Reads every key that Encode writes, and the agent is only handed on to each rule's
        /// Decode. An integer that matches no IpfwPolicy member still casts, because C# does not
        /// range-check enum casts.
        /// </summary>
        public static IpFw_2_0_0 Decode(JsonObject json, Agent agent)
        {
            // Wrapping each Select in a new List runs every rule decode at once, instead of
            // leaving a lazy query that would decode the JSON again on each enumeration.
            return new IpFw_2_0_0()
            {
                enabled = (bool) json["enabled"],
                defaultPolicyIn = (IpfwPolicy) (int) json["defaultPolicyIn"],
                defaultPolicyOut = (IpfwPolicy) (int) json["defaultPolicyOut"],
                ruleSetIn = new System.Collections.Generic.List<IpfwRule>(json["ruleSetIn"].AsJsonArray.Select(_value => IpfwRule.Decode ((JsonObject) _value, agent))),
                ruleSetOut = new System.Collections.Generic.List<IpfwRule>(json["ruleSetOut"].AsJsonArray.Select(_value => IpfwRule.Decode ((JsonObject) _value, agent)))
            };
        }
    }


    /**
     * Settings for SSH
     */
    public  class SSHSettings : System.ICloneable
    {
        /// <summary>
        /// Both default to false, so a fresh instance enables neither login method.
        /// </summary>
        public bool allowPasswordAuth = false;
        public bool allowPublicKeyAuth = false;

        public SSHSettings() { }

        public object Clone()
        {
            return new SSHSettings() {
                allowPasswordAuth = this.allowPasswordAuth,
                allowPublicKeyAuth = this.allowPublicKeyAuth
            };
        }

        // --- generated JSON encoding code ---

        public JsonObject Encode()
        {
            JsonObject _json = new JsonObject();
            _json["allowPasswordAuth"] = this.allowPasswordAuth;
            _json["allowPublicKeyAuth"] = this.allowPublicKeyAuth;
            return _json;
        }
        /// <summary>
        /// Each field is assigned from the JSON, so the false defaults above do not apply to a
        /// decoded instance.
        /// </summary>
        public static SSHSettings Decode(JsonObject json, Agent agent)
        {
            return new SSHSettings()
            {
                allowPasswordAuth = (bool) json["allowPasswordAuth"],
                allowPublicKeyAuth = (bool) json["allowPublicKeyAuth"]
            };
        }
    }



    /**
     * FIPS settings.
     */
    public  class FipsSettings : System.ICloneable
    {
        public bool enabled = false;

        public FipsSettings() { }

        public object Clone()
        {
            return new FipsSettings() {
                enabled = this.enabled
            };
        }

        // --- generated JSON encoding code ---

        public JsonObject Encode()
        {
            JsonObject _json = new JsonObject();
            _json["enabled"] = this.enabled;
            return _json;
        }
        public static FipsSettings Decode(JsonObject json, Agent agent)
        {
            return new FipsSettings()
            {
                enabled = (bool) json["enabled"]
            };
        }
    }



    /// <summary>
    /// Holds the password settings from before and after a change. Both start as fresh default
    /// instances, so neither field is null.
    /// </summary>
    public class PasswordSettingsChanged : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
    {
        public PasswordSettings oldSettings = new PasswordSettings();
        public PasswordSettings newSettings = new PasswordSettings();

        public PasswordSettingsChanged() {}

        /// <summary>
        /// Hides the base class's typeInfo with this event's own name and version, and passes the
        /// base typeInfo as its parent.
        /// </summary>
        public new static readonly TypeInfo typeInfo = new TypeInfo("security.PasswordSettingsChanged:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
    }

    public class RestrictedServiceAgreementChanged : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
    {
        public RestrictedServiceAgreement oldSettings = new RestrictedServiceAgreement();
        public RestrictedServiceAgreement newSettings = new RestrictedServiceAgreement();

        public RestrictedServiceAgreementChanged() {}

        /// <summary>
        /// Same pattern as the password event: a versioned name, with the user event's typeInfo as
        /// parent.
        /// </summary>
        public new static readonly TypeInfo typeInfo = new TypeInfo("security.RestrictedServiceAgreementChanged:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
    }

    /** 
     * Settings for restricted service agreement
     */
    public  class RestrictedServiceAgreement : System.ICloneable
    {
        public bool enabled = false;
        /// <summary>
        /// Empty rather than null by default, so Encode writes an empty string for a fresh
        /// instance.
        /// </summary>
        public string banner = "";

        public RestrictedServiceAgreement() { }

        public object Clone()
        {
            return new RestrictedServiceAgreement() {
                enabled = this.enabled,
                banner = this.banner
            };
        }

        // --- generated JSON encoding code ---

        public JsonObject Encode()
        {
            JsonObject _json = new JsonObject();
            _json["enabled"] = this.enabled;
            _json["banner"] = this.banner;
            return _json;
        }
        public static RestrictedServiceAgreement Decode(JsonObject json, Agent agent)
        {
            return new RestrictedServiceAgreement()
            {
                enabled = (bool) json["enabled"],
                banner = (string) json["banner"]
            };
        }
    }

    /** 
     * Settings for block user
     */
    public  class BlockSettings : System.ICloneable
    {
        public int maxFailedLogins = 0;
        public int blockTimeout = 0;
        public int failedLoginTimeout = 0;

        public BlockSettings() { }

        public object Clone()
        {
            return new BlockSettings() {
                maxFailedLogins = this.maxFailedLogins,
                blockTimeout = this.blockTimeout,
                failedLoginTimeout = this.failedLoginTimeout
            };
        }

        // --- generated JSON encoding code ---

        public JsonObject Encode()
        {
            JsonObject _json = new JsonObject();
            // The ints are written as doubles. Every int converts to a double exactly, and Decode
            // casts back to int, so for example maxFailedLogins 5 is stored as 5.0 and returns as
            // 5.
            _json["maxFailedLogins"] = (double) this.maxFailedLogins;
            _json["blockTimeout"] = (double) this.blockTimeout;
            _json["failedLoginTimeout"] = (double) this.failedLoginTimeout;
            return _json;
        }
        public static BlockSettings Decode(JsonObject json, Agent agent)
        {
            return new BlockSettings()
            {
                maxFailedLogins = (int) json["maxFailedLogins"],
                blockTimeout = (int) json["blockTimeout"],
                failedLoginTimeout = (int) json["failedLoginTimeout"]
            };
        }
    }
}
