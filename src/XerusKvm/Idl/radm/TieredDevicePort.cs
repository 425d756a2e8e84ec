/*
 * Proxies a port object, extending AccessPort, that reports its CIM information. In both blocking
 * and callback forms, getCimInfo reads the reply's "_ret_" object and hands it to the shared
 * ValueObjectCodec together with TieredCimInfo's typeInfo. It then casts the codec's result back
 * to TieredCimInfo. TieredCimInfo and the change event only declare fields and type names; neither
 * has an Encode or Decode of its own.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    public class TieredDevicePort : Com.Jalsarix.XerusKvm.Idl.radm.AccessPort
    {
        public TieredDevicePort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) : 
                base(agent, rid, ti)
        { }
        public TieredDevicePort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid) : 
                this(agent, rid, typeInfo)
        { }
        /// <summary>
        /// A value object that is decoded through ValueObjectCodec rather than by hand. Its
        /// typeInfo string is what the decode call passes to match JSON to this class. The list and
        /// nested fields start non-null: the profile list is empty and usbProfile is a default
        /// UsbProfileSettings.
        /// </summary>
        public class TieredCimInfo : Com.Jalsarix.XerusKvm.JsonRpc.ValueObject
        {
            public System.String name = "";
            public System.String cimType = "";
            public bool usbProfilesSupported = false;
            public System.Collections.Generic.IEnumerable<int> selectedProfiles = new System.Collections.Generic.List<System.Int32>();
            public int activeProfile = 0;
            public int preferredProfile = 0;
            public Com.Jalsarix.XerusKvm.Idl.radm.UsbProfileSettings usbProfile = new Com.Jalsarix.XerusKvm.Idl.radm.UsbProfileSettings();
            public TieredCimInfo()
            { }
            public static readonly new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.TieredDevicePort.TieredCimInfo:1.0.0", Com.Jalsarix.XerusKvm.JsonRpc.ValueObject.
                                                                                                                                                                                                 typeInfo);
        }
        /// <summary>
        /// Wraps the same agent, rid and static type info in a new TieredDevicePort; a null proxy
        /// gives null.
        /// </summary>
        public static TieredDevicePort StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new TieredDevicePort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public class GetCimInfoResult
        {
            public Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo _ret_;
            public GetCimInfoResult()
            { }
        }
        /// <summary>
        /// If the codec returns an object of another type, the explicit cast throws
        /// InvalidCastException to the caller.
        /// </summary>
        public TieredDevicePort.GetCimInfoResult getCimInfo()
        {
            LightJson.JsonObject @params = null;
            LightJson.JsonObject _ret_ = RpcCall("getCimInfo", @params);
            TieredDevicePort.GetCimInfoResult setResult = new TieredDevicePort.GetCimInfoResult();
            setResult._ret_ = ((TieredDevicePort.TieredCimInfo)Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.DecodeAs((LightJson.JsonObject)_ret_["_ret_"], agent, TieredDevicePort.TieredCimInfo.typeInfo));
            return setResult;
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCimInfo(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<TieredDevicePort.GetCimInfoResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
        {
            return getCimInfo(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Exceptions from the codec, from the cast or from rsp go to fail; when fail is null they
        /// are dropped.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getCimInfo(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<TieredDevicePort.GetCimInfoResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject @params = null;
            Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = delegate(LightJson.JsonObject _result) { try
            {
                TieredDevicePort.GetCimInfoResult setResult = new TieredDevicePort.GetCimInfoResult();
                setResult._ret_ = ((TieredDevicePort.TieredCimInfo)Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.DecodeAs((LightJson.JsonObject)_result["_ret_"], agent, TieredDevicePort.TieredCimInfo.typeInfo));
                rsp(setResult);
            }

            catch (System.Exception ex)
            {
                if (null != fail)
                    fail(ex);
                return;
            }
                                          };
            return RpcCall("getCimInfo", @params, _onSuccessHandler, fail, rpcCtrl);
        }
        /// <summary>
        /// Pairs the CIM information before and after a change. Both fields start as default
        /// TieredCimInfo objects.
        /// </summary>
        public class TieredCimInfoChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            public Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo oldInfo = new Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo();
            public Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo newInfo = new Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo();
            public TieredCimInfoChangedEvent()
            { }
            public static readonly new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.TieredDevicePort.TieredCimInfoChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.
                                                                                                                                                                                     Event.typeInfo);
        }
        /// <summary>
        /// Declares AccessPort's typeInfo as the parent, matching the class inheritance.
        /// </summary>
        public static readonly new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.TieredDevicePort:1.0.0", Com.Jalsarix.XerusKvm.Idl.radm.AccessPort.typeInfo);
    }
}
