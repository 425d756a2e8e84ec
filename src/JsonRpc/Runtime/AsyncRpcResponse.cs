/*
 * Callback types for asynchronous calls: one receives a failure's exception, the generic one a
 * successful result.
 */
using System;

namespace Com.Jalsarix.JsonRpc
{
    public static class AsyncRpcResponse
    {
        public delegate void FailureHandler(Exception ex);
    }

    public static class AsyncRpcResponse<T>
    {
        public delegate void SuccessHandler(T result);
    }
}
