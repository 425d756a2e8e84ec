/*
 * Lists the authentication types as enum members with explicit integer values from 0 to 5.
 */
namespace Com.Jalsarix.XerusKvm.Idl.auth
{
#pragma warning disable 1591


public enum Type_2_0_0
{
   LOCAL = 0,
   RADIUS = 1,
   KERBEROS = 2,
   TACACS_PLUS = 3,
   LDAP = 4,
   CC = 5,
}

#pragma warning restore 1591
}
