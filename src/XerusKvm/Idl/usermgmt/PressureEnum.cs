/*
 * Pressure unit chosen in user management: pascal or psi.
 */
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
	public enum PressureEnum
	{
		PASCAL = 0,
		PSI = 1
	}
}
