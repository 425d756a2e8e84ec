/*
 * Length unit chosen in user management: meters or feet.
 */
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
	public enum LengthEnum
	{
		METER = 0,
		FEET = 1
	}
}
