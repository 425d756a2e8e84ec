/*
 * Client-side proxy for a remote sensor hub reached through a JSON-RPC agent, plus the data types
 * its calls return. The proxy is built from an agent and a resource id, or produced by StaticCast
 * from another proxy. Each RPC method sends a parameterless request through the inherited RpcCall.
 * Replies carry their value under "_ret_", which is decoded into DeviceInfo or PackageInfo_4_0_0
 * and wrapped in a small result class. Every call exists in a blocking form and in callback forms
 * that return an AsyncRequest.
 */
using PackageInfo_4_0_0 = Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0;
using System;
using System.Linq;
using System.Collections.Generic;
using LightJson;

using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.peripheral {
    public class SensorHub_2_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Type identifier that the two-argument constructor hands to the base proxy.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.SensorHub:2.0.0", null);
        
        public class HubPortInfo : ICloneable
        {
            public string hubPort = "";
            /// <summary>
            /// May be null. In that case Encode writes a JSON null, and Decode passes the value
            /// through ObjectProxy.Decode before PortFuse.StaticCast.
            /// </summary>
            public Com.Jalsarix.Idl.portsmodel.PortFuse fuse = null;
            
            public HubPortInfo()
            {
            }
            
            public object Clone()
            {
                return this.MemberwiseClone();
            }
            
            public JsonObject Encode()
            {
                JsonObject encoded = new JsonObject();
                encoded["hubPort"] = this.hubPort;
                encoded["fuse"] = fuse != null ? fuse.Encode() : JsonValue.Null;
                return encoded;
            }
            
            public static HubPortInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                HubPortInfo decoded = new HubPortInfo();
                decoded.hubPort = (string)json["hubPort"];
                // The fuse arrives as an object reference. It is first turned into a generic proxy
                // using the given agent and then narrowed to PortFuse.
                decoded.fuse = Com.Jalsarix.Idl.portsmodel.PortFuse.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["fuse"], agent));
                return decoded;
            }
        }
        
        public enum UpstreamType
        {
            BUILTIN = 0,
            ENV_HUB = 1,
            REMOTE_HUB = 2,
        }
        public SensorHub_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti)
        {
        }

        public SensorHub_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, SensorHub_2_0_0.typeInfo)
        {
        }

        public static SensorHub_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy)
        {
            // Wraps the given proxy's agent, resource id and static type info in a new
            // SensorHub_2_0_0. It keeps the source proxy's type info rather than this class's
            // typeInfo, and returns null for null input.
            return (proxy == null) ? null : new SensorHub_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public class DeviceInfo : ICloneable
        {
            public string serial = "";
            public string model = "";
            public SensorHub_2_0_0.UpstreamType upstreamType = SensorHub_2_0_0.UpstreamType.BUILTIN;
            public Com.Jalsarix.Idl.peripheral.PosElement_2_0_0 position = new Com.Jalsarix.Idl.peripheral.PosElement_2_0_0();
            public int protocolVersion = 0;
            public int bootVersion = 0;
            public int appVersion = 0;
            /// <summary>
            /// Encode walks the sequence in order. Decode always replaces it with a newly built
            /// List.
            /// </summary>
            public IEnumerable<SensorHub_2_0_0.HubPortInfo> hubPortInfos = new List<SensorHub_2_0_0.HubPortInfo>();
            
            public DeviceInfo()
            {
            }
            
            public object Clone()
            {
                return this.MemberwiseClone();
            }
            
            public JsonObject Encode()
            {
                JsonObject encoded = new JsonObject();
                encoded["serial"] = this.serial;
                encoded["model"] = model;
                encoded["upstreamType"] = (int)upstreamType;
                encoded["position"] = position.Encode();
                encoded["protocolVersion"] = protocolVersion;
                encoded["bootVersion"] = bootVersion;
                encoded["appVersion"] = appVersion;
                encoded["hubPortInfos"] = new JsonArray(hubPortInfos.Select(_value => (JsonValue)_value.Encode()));
                return encoded;
            }
            
            public static DeviceInfo Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
            {
                DeviceInfo decoded = new DeviceInfo();
                decoded.serial = (string)json["serial"];
                decoded.model = (string)json["model"];
                // Integer cast to the enum with no range check, matching the (int) write in
                // Encode.
                decoded.upstreamType = (SensorHub_2_0_0.UpstreamType)(int)json["upstreamType"];
                decoded.position = Com.Jalsarix.Idl.peripheral.PosElement_2_0_0.Decode((JsonObject)json["position"], agent);
                decoded.protocolVersion = (int)json["protocolVersion"];
                decoded.bootVersion = (int)json["bootVersion"];
                decoded.appVersion = (int)json["appVersion"];
                decoded.hubPortInfos = new List< SensorHub_2_0_0.HubPortInfo>(json["hubPortInfos"].AsJsonArray.Select(_value => SensorHub_2_0_0.HubPortInfo.Decode((JsonObject)_value, agent)));
                return decoded;
            }
        }
        
        public class GetDeviceInfoResult
        {
            public SensorHub_2_0_0.DeviceInfo _ret_;                        
        }

        /// <summary>
        /// Blocking call that sends no parameters. The reply object must contain "_ret_" holding a
        /// DeviceInfo object.
        /// </summary>
        public GetDeviceInfoResult getDeviceInfo()
        {
            JsonObject _parameters = null;
            var result = RpcCall("getDeviceInfo", _parameters);
            return new GetDeviceInfoResult
            {
                _ret_ =
				 SensorHub_2_0_0.DeviceInfo.Decode((JsonObject)result["_ret_"], agent)
            };
        }

        /// <summary>
        /// Convenience overload that uses RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getDeviceInfo(AsyncRpcResponse<GetDeviceInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getDeviceInfo(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getDeviceInfo(AsyncRpcResponse<GetDeviceInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _parameters = null;
            // Decoding and the success handler both run inside the try, so an exception thrown by
            // rsp itself is also reported to fail. When fail is null, such exceptions are
            // swallowed. fail is also handed to RpcCall.
            return RpcCall("getDeviceInfo", _parameters, _result => {
                try
                {
                    var answer = new GetDeviceInfoResult();
                    answer._ret_ = SensorHub_2_0_0.DeviceInfo.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(answer);
                }
                catch (Exception ex)
                {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        }
                
        public class GetPackageInfoResult
        {
            public PackageInfo_4_0_0 _ret_;                        
        }

        /// <summary>
        /// Same request pattern as getDeviceInfo, but the "_ret_" value is decoded with
        /// PackageInfo_4_0_0.Decode.
        /// </summary>
        public GetPackageInfoResult getPackageInfo()
        {
            JsonObject _parameters = null;
            var result = RpcCall("getPackageInfo", _parameters);
            return new GetPackageInfoResult
            {
                _ret_ =
				 PackageInfo_4_0_0.Decode((JsonObject)result["_ret_"], agent)
            };
        }

        /// <summary>
        /// Delegates with RpcCtrl.Default.
        /// </summary>
        public Com.Jalsarix.Util.AsyncRequest getPackageInfo(AsyncRpcResponse<GetPackageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPackageInfo(rsp, fail, RpcCtrl.Default);
        }

        public Com.Jalsarix.Util.AsyncRequest getPackageInfo(AsyncRpcResponse<GetPackageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            JsonObject _parameters = null;
            // Mirrors the getDeviceInfo callback: decode failures and exceptions from rsp go to
            // fail if one is given, and are dropped otherwise.
            return RpcCall("getPackageInfo", _parameters, _result => {
                try
                {
                    var answer = new GetPackageInfoResult();
                    answer._ret_ = PackageInfo_4_0_0.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(answer);
                }
                catch (Exception ex)
                {
                    if (fail != null) fail(ex);
                }
            }, fail, rpcCtrl);
        }
    }
}
