/*
 * Interface states, ordered from absent through down and no link to up.
 */
namespace Com.Jalsarix.XerusKvm.Idl.net
{
	/// <summary>
	/// The operational state of an interface.
	/// </summary>
	public enum InterfaceOpState
	{
		NOT_PRESENT = 0,
		DOWN = 1,
		NO_LINK = 2,
		UP = 3
	}
}
