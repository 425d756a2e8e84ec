/*
 * Defines user-management enums for length, pressure and temperature units and the SNMPv3
 * authentication, privacy and security-level settings, each with explicit integer values.
 */
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
#pragma warning disable 1591


public enum LengthEnum
{
   METER = 0,
   FEET = 1,
}

public enum PressureEnum
{
   PASCAL = 0,
   PSI = 1,
}

public enum SnmpV3AuthProto
{
   MD5 = 0,
   SHA1 = 1,
   SHA224 = 2,
   SHA256 = 3,
   SHA384 = 4,
   SHA512 = 5,
}

/// <summary>
/// The default value of this type is DES (0), and the AES variants run from 1 to 5.
/// </summary>
public enum SnmpV3PrivProto
{
   DES = 0,
   AES128 = 1,
   AES192 = 2,
   AES256 = 3,
   AES192_3DES = 4,
   AES256_3DES = 5,
}

public enum SnmpV3SecLevel
{
   NO_AUTH_NO_PRIV = 0,
   AUTH_NO_PRIV = 1,
   AUTH_PRIV = 2,
}

public enum TemperatureEnum
{
   DEG_C = 0,
   DEG_F = 1,
}

#pragma warning restore 1591
}
