/*
 * Keyboard layouts with explicit codes from 0 to 19, starting with US. A numeric conversion of the
 * enum carries these codes, not the names.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
	/// <summary>
	/// Defines the keyboard layout type.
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
		PORTUGUESE = 19
	}
}
