/*
 * Wireless channel widths coded 0 to 6, where 0 means no width is known. The two entries named 20
 * differ only in the standard their comments name, and 80P80 has no rate range given.
 */
namespace Com.Jalsarix.XerusKvm.Idl.net
{
	public enum WlanChannelWidth
	{
		/// <summary>
		/// no channel width available
		/// </summary>
		CHANNEL_WIDTH_UNKNOWN = 0,
		/// <summary>
		/// 802.11 19 - 65 Mbit/s
		/// </summary>
		CHANNEL_WIDTH_20_NO_HT = 1,
		/// <summary>
		/// 802.11n  16 - 130 Mbit/s
		/// </summary>
		CHANNEL_WIDTH_20 = 2,
		/// <summary>
		/// 802.11n  33.3 - 270 Mbit/s
		/// </summary>
		CHANNEL_WIDTH_40 = 3,
		/// <summary>
		/// 802.11ac  72 - 585 Mbit/s
		/// </summary>
		CHANNEL_WIDTH_80 = 4,
		/// <summary>
		/// 802.11ac  ... Mbit/s
		/// </summary>
		CHANNEL_WIDTH_80P80 = 5,
		/// <summary>
		/// 802.11ac 145 - 1300 Mbit/s
		/// </summary>
		CHANNEL_WIDTH_160 = 6
	}
}
