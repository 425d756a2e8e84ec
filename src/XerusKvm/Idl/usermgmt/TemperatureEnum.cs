/*
 * Temperature unit chosen in user management: Celsius or Fahrenheit.
 */
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
	public enum TemperatureEnum
	{
		DEG_C = 0,
		DEG_F = 1
	}
}
