/*
 * Direction of a logging range: FORWARD is 0 and BACKWARD is 1.
 */
namespace Com.Jalsarix.XerusKvm.Idl.logging
{
	public enum RangeDirection
	{
		FORWARD = 0,
		BACKWARD = 1
	}
}
