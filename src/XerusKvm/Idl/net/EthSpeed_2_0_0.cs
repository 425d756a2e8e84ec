/*
 * Ethernet link speeds, with automatic selection first and then fixed rates in ascending order.
 */
namespace Com.Jalsarix.XerusKvm.Idl.net
{
	public enum EthSpeed_2_0_0
	{
		SPEED_AUTO = 0,
		SPEED_MBIT_10 = 1,
		SPEED_MBIT_100 = 2,
		SPEED_MBIT_1000 = 3,
		SPEED_MBIT_2500 = 4
	}
}
