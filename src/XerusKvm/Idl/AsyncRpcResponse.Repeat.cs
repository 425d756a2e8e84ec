/*
 * Declares the callback delegate types for asynchronous RPC calls: a non-generic handler that
 * receives the failure exception and a generic handler that receives the typed result.
 */
using System;


#pragma warning disable 1591


namespace Com.Jalsarix.XerusKvm.Idl
{
public static class AsyncRpcResponse
{
   public delegate void FailureHandler(Exception ex);
}
}


namespace Com.Jalsarix.XerusKvm.Idl
{
public static class AsyncRpcResponse<T>
{
   public delegate void SuccessHandler(T result);
}
}


#pragma warning restore 1591
