/*
 * Defines remote-access enums for keyboard layouts, power operations and virtual media types, each
 * member with an explicit integer value.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
#pragma warning disable 1591


/// <summary>
/// Twenty layouts are numbered 0 to 19 with no gaps, and the default value is US.
/// </summary>
public enum KeyboardLayout
{
   US = 0,
   US_INTERNATIONAL = 1,
   UK = 2,
   FRENCH = 3,
   GERMAN = 4,
   NORWEGIAN = 5,
   SWEDISH = 6,
   DANISH = 7,
   BELGIAN = 8,
   JAPANESE = 9,
   SIMPLIFIED_CHINESE = 10,
   TRADITIONAL_CHINESE = 11,
   KOREAN = 12,
   SWISS_GERMAN = 13,
   SWISS_FRENCH = 14,
   HUNGARIAN = 15,
   SPANISH = 16,
   ITALIAN = 17,
   SLOVENIAN = 18,
   PORTUGUESE = 19,
}

public enum PowerOperation
{
   SWITCH_OFF = 0,
   SWITCH_ON = 1,
   POWER_CYCLE = 2,
}

/// <summary>
/// DISABLED is 0, so an unset media type means disabled.
/// </summary>
public enum VirtualMediaType
{
   DISABLED = 0,
   CDROM = 1,
   REMOVABLE = 2,
   AUTO = 3,
}

#pragma warning restore 1591
}
