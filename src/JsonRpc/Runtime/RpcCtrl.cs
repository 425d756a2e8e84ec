using System;

namespace Com.Jalsarix.JsonRpc
{
    /// <summary>Settings of one call; Default is used where the caller gives none.</summary>
    public class RpcCtrl
    {
        public static readonly RpcCtrl Default = new RpcCtrl();

        public TimeSpan Timeout = TimeSpan.FromSeconds(30);
    }
}
