/*
 * Two numbered lists of login backends. The later list keeps the first six values unchanged and
 * adds OIDC as 6.
 */
namespace Com.Jalsarix.XerusKvm.Idl.auth
{
	/// <summary>
	/// Backend type of authentication query
	/// </summary>
	public enum Type_2_0_0
	{
		LOCAL = 0,
		RADIUS = 1,
		KERBEROS = 2,
		TACACS_PLUS = 3,
		LDAP = 4,
		CC = 5
	}

	/// <summary>
	/// Backend type of authentication query
	/// </summary>
	public enum Type_3_0_0
	{
		LOCAL = 0,
		RADIUS = 1,
		KERBEROS = 2,
		TACACS_PLUS = 3,
		LDAP = 4,
		CC = 5,
		OIDC = 6
	}
}
