/*
 * Declares a remote-object proxy for Modbus configuration that is bound to an agent and a resource
 * id. It also holds the shared Modbus vocabulary: function and error enumerations, numeric
 * exception statuses, and a nested SerialSettings record. SerialSettings can be copied with Clone
 * and round-tripped through JSON with Encode and Decode. Parity travels as its integer ordinal in
 * both directions, so the order of the Parity members is part of the wire format.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
namespace Com.Jalsarix.Idl.peripheral {

/// <summary>
/// <para>
/// Java IDL class: peripheral.ModbusCfg
/// </para>
/// <para>
/// IDL file: peripheral.ModbusCfg.json
/// </para>
/// <para>
/// IDL version: 1.0.0
/// </para>
/// </summary>
public class ModbusCfg : ObjectProxy {
    /// <summary>Version 1.0.0 type specific TypeInfo.</summary>
    public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.ModbusCfg:1.0.0", null);

    /// <summary>
    /// StaticCast uses this overload to carry over another proxy's type info instead of this
    /// class's.
    /// </summary>
    public ModbusCfg(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) { 
    }

    /// <summary>
    /// Binds the proxy to this class's own typeInfo, "peripheral.ModbusCfg:1.0.0".
    /// </summary>
    public ModbusCfg(Com.Jalsarix.JsonRpc.Agent agent, string rid) :
        this(agent, rid, typeInfo) { 
    }

    public new static ModbusCfg StaticCast(ObjectProxy proxy) {
        // A null proxy yields null; otherwise a new wrapper reuses the source's agent, rid and
        // StaticTypeInfo, so both refer to the same remote object.
        return proxy == null ? null : new ModbusCfg(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /// <summary>Modbus function codes</summary>
    public enum ModbusFunction {
        COIL,
        DISCRETE_INPUT,
        HOLDING_REGISTER,
        INPUT_REGISTER
    }

    /// <summary>
    /// Specific error codes that may be returned by modbus read and writes
    /// </summary>
    public enum SpecificModbusErrors {
        ERROR_BADCRC,
        ERROR_BADDATA,
        ERROR_BADEXC,
        ERROR_UNKEXC,
        ERROR_MDATA,
        ERROR_OTHER
    }

    /// <summary>Recognized exception statuses</summary>
    public const int EXCEPTION_ILLEGAL_FUNCTION = 1;
    public const int EXCEPTION_ILLEGAL_DATA_ADDRESS = 2;
    public const int EXCEPTION_ILLEGAL_DATA_VALUE = 3;
    public const int EXCEPTION_SLAVE_OR_SERVER_FAILURE = 4;
    public const int EXCEPTION_ACKNOWLEDGE = 5;
    public const int EXCEPTION_SLAVE_OR_SERVER_BUSY = 6;
    public const int EXCEPTION_NEGATIVE_ACKNOWLEDGE = 7;
    public const int EXCEPTION_MEMORY_PARITY = 8;
    public const int EXCEPTION_GATEWAY_PATH = 10;
    public const int EXCEPTION_GATEWAY_TARGET = 11;

    /// <summary>
    /// Serial port settings
    /// <para>
    /// Struct structure: peripheral.ModbusCfg.SerialSettings
    /// </para>
    /// <para>
    /// Struct version: 1.0.0
    /// </para>
    /// </summary>
    public class SerialSettings: System.ICloneable {
    
        /// <summary>Parity</summary>
        public enum Parity {NONE, EVEN, ODD };

        /// <summary>
        /// Until they are set or decoded, the numeric fields stay zero and parity stays NONE.
        /// </summary>
        public int baud = 0;
        public ModbusCfg.SerialSettings.Parity parity = ModbusCfg.SerialSettings.Parity.NONE;
        public int dataBits = 0;
        public int stopBits = 0;

        #region ICloneable implementation
        /// <summary>
        /// Every field is a value type, so the copy shares no state with the original.
        /// </summary>
        public object Clone() {
            ModbusCfg.SerialSettings obj = new ModbusCfg.SerialSettings();
            obj.baud = this.baud;
            obj.parity = this.parity;
            obj.dataBits = this.dataBits;
            obj.stopBits = this.stopBits;
            return obj;
        }
        #endregion

        #region JSON encoder/decoder
        public LightJson.JsonObject Encode() {
            LightJson.JsonObject _json = new LightJson.JsonObject();
            _json["baud"] = baud;
            // Sends the ordinal, for example NONE as 0, EVEN as 1 and ODD as 2.
            _json["parity"] = (int)parity;
            _json["dataBits"] = dataBits;
            _json["stopBits"] = stopBits;
            return _json;
        }
        public static ModbusCfg.SerialSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            SerialSettings _value = new SerialSettings();
            _value.baud = (int)json["baud"];
            // C# enum casts do not range-check, so an integer such as 5 becomes an undefined
            // Parity value rather than an error.
            _value.parity = (SerialSettings.Parity)(int)json["parity"];
            _value.dataBits = (int)json["dataBits"];
            _value.stopBits = (int)json["stopBits"];
            return _value;
        }
        #endregion
    }
}
} // ns peripheral
