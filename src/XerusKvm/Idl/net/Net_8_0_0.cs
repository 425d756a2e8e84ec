/*
 * Client proxy for a remote network service, version 8.0.0, with four operations: read info, read
 * settings, write settings, and list port-forwarding protocol mappings. Each blocking form builds
 * a JsonObject of parameters (null when there are none), calls RpcCall, and decodes "_ret_" into a
 * per-operation result class. The asynchronous forms do the same work inside a delegate handed to
 * RpcCall, and a two-handler overload supplies RpcCtrl.Default. Value objects are decoded with the
 * proxy's agent passed along, and the integer constants at the end form codes grouped in blocks of
 * one hundred.
 */
using System;
using System.Collections.Generic;
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.idl;
using PortForwardingProtocolMapping = Com.Jalsarix.Idl.net.PortForwardingProtocolMapping;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    /// <summary>
    /// Proxy for one remote object identified by an agent and a resource id; apart from its static
    /// type info and constants, it declares no fields beyond what ObjectProxy keeps.
    /// </summary>
    public class Net_8_0_0 : ObjectProxy
    {
        public Net_8_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}

        /// <summary>
        /// Without explicit type info, the proxy is tagged with this class's typeInfo,
        /// "net.Net:8.0.0".
        /// </summary>
        public Net_8_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /*
         * Casting methods
         */

        public static Net_8_0_0 StaticCast(ObjectProxy proxy)
        {
            // Builds a fresh Net_8_0_0 over the given proxy's agent, resource id and static type
            // info; null maps to null, and nothing here checks that the remote object really has
            // this type.
            return proxy == null ? null : new Net_8_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        /*
         * Invocation methods
         */
        public class GetInfoResult
        {
            /// <summary>
            /// Filled by Info_3_1_0.Decode from the reply's "_ret_" object.
            /// </summary>
            public Info_3_1_0 _ret_;
        }

        /** Synchronous call of getInfo() ... method */
        public GetInfoResult getInfo()
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = null;

            /* Make the call */
            JsonObject _result = RpcCall("getInfo", _paramsWrapper);

            /* Return the value */
            return new GetInfoResult()
            {
                _ret_ = Info_3_1_0.Decode((JsonObject)_result["_ret_"], agent)
            };
        }

        /* Asynchronous call of getInfo() method */
        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            // Uses RpcCtrl.Default for call control and is otherwise identical to the
            // three-argument overload.
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        /* Asynchronous call of getInfo() method */
        public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = null;

            /* Make the async call. */
            AsyncRequest request = RpcCall("getInfo", _paramsWrapper, delegate(JsonObject _result) {
                // Decoding happens inside the try block, so a malformed reply, like an exception
                // from rsp itself, is reported through fail rather than thrown out of the
                // delegate.
                try {
                    GetInfoResult _rsp = new GetInfoResult();
                    _rsp._ret_ = Info_3_1_0.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_rsp);
                } catch(Exception e) {
                    if(fail != null) {
                        // When fail is null, the exception is not reported anywhere.
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);

            // Only a handle is returned here; the decoded result reaches the caller solely through
            // rsp.
            return request;
        }

        /** Synchronous call of getSettings() ... method */
        public class GetSettingsResult
        {
            /// <summary>
            /// Decoded settings object of the same type that setSettings takes, so a
            /// read-modify-write cycle can pass it straight back.
            /// </summary>
            public Settings_6_0_0 _ret_;
        }

        /// <summary>
        /// Blocking read: the reply's "_ret_" is cast to JsonObject and then handed to
        /// Settings_6_0_0.Decode together with the agent.
        /// </summary>
        public GetSettingsResult getSettings()
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = null;

            /* Make the call */
            JsonObject _result = RpcCall("getSettings", _paramsWrapper);

            /* Return the value */
            return new GetSettingsResult()
            {
                _ret_ = Settings_6_0_0.Decode((JsonObject)_result["_ret_"], agent)
            };
        }

        /* Asynchronous call of getSettings() method */
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getSettings(rsp, fail, RpcCtrl.Default);
        }

        /* Asynchronous call of getSettings() method */
        public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = null;

            /* Make the async call. */
            AsyncRequest request = RpcCall("getSettings", _paramsWrapper, delegate(JsonObject _result) {
                try {
                    GetSettingsResult _rsp = new GetSettingsResult();
                    _rsp._ret_ = Settings_6_0_0.Decode((JsonObject)_result["_ret_"], agent);
                    rsp(_rsp);
                } catch(Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);

            return request;
        }

        /** Synchronous call of setSettings() ... method */
        public class SetSettingsResult
        {
            /// <summary>
            /// Integer status from the remote setSettings, read from "_ret_"; the method does not
            /// interpret it, so callers must check it themselves.
            /// </summary>
            public Int32 _ret_;
        }

        /// <summary>
        /// Sends the whole settings object under "settings"; settings is dereferenced without a
        /// null check, so null throws NullReferenceException before any call is made.
        /// </summary>
        public SetSettingsResult setSettings(Settings_6_0_0 settings)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = new JsonObject();
            _paramsWrapper["settings"] = settings.Encode();

            /* Make the call */
            JsonObject _result = RpcCall("setSettings", _paramsWrapper);

            /* Return the value */
            return new SetSettingsResult()
            {
                _ret_ = (Int32)(_result["_ret_"])
            };
        }

        /* Asynchronous call of setSettings() method */
        public AsyncRequest setSettings(Settings_6_0_0 settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return setSettings(settings, rsp, fail, RpcCtrl.Default);
        }

        /* Asynchronous call of setSettings() method */
        public AsyncRequest setSettings(Settings_6_0_0 settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = new JsonObject();
            // Encoding is guarded here, so the NullReferenceException from a null settings, or any
            // other Encode exception, goes to fail when fail is set.
            try
            {
                _paramsWrapper["settings"] = settings.Encode();
            }
            catch(Exception e)
            {
                if(fail != null) {
                    fail(e);
                }
                return null;
            }

            /* Make the async call. */
            AsyncRequest request = RpcCall("setSettings", _paramsWrapper, delegate(JsonObject _result) {
                try {
                    SetSettingsResult _rsp = new SetSettingsResult();
                    // Any integer value, including an error code, is delivered through rsp; only
                    // exceptions reach fail.
                    _rsp._ret_ = (Int32)(_result["_ret_"]);
                    rsp(_rsp);
                } catch(Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);

            return request;
        }

        /** Synchronous call of getPortForwardingProtocolMappings() ... method */
        public class GetPortForwardingProtocolMappingsResult
        {
            /// <summary>
            /// Holds a fully built List, so decoding is already complete and the sequence can be
            /// enumerated more than once.
            /// </summary>
            public IEnumerable<PortForwardingProtocolMapping> _ret_;
        }

        /// <summary>
        /// Blocking fetch: "_ret_" is read as a JsonArray, each element is cast to JsonObject and
        /// passed to PortForwardingProtocolMapping.Decode, and the lazy Select is copied into a
        /// List at once, so decoding finishes before the method returns. An array of three objects
        /// yields a list of three mappings in the same order; an empty array yields an empty list.
        /// </summary>
        public GetPortForwardingProtocolMappingsResult getPortForwardingProtocolMappings()
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = null;

            /* Make the call */
            JsonObject _result = RpcCall("getPortForwardingProtocolMappings", _paramsWrapper);

            /* Return the value */
            GetPortForwardingProtocolMappingsResult _ret = new GetPortForwardingProtocolMappingsResult()
            {
                _ret_ = new List<PortForwardingProtocolMapping>(System.Linq.Enumerable.Select((IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray), delegate(LightJson.JsonValue _value) {return (PortForwardingProtocolMapping.Decode((JsonObject)_value, agent));}))
            };

            return _ret;
        }

        /* Asynchronous call of getPortForwardingProtocolMappings() method */
        public AsyncRequest getPortForwardingProtocolMappings(AsyncRpcResponse<GetPortForwardingProtocolMappingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
        {
            return getPortForwardingProtocolMappings(rsp, fail, RpcCtrl.Default);
        }

        /* Asynchronous call of getPortForwardingProtocolMappings() method */
        public AsyncRequest getPortForwardingProtocolMappings(AsyncRpcResponse<GetPortForwardingProtocolMappingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
        {
            /* Compose input data structure for method. */
            JsonObject _paramsWrapper = null;

            /* Make the async call. */
            AsyncRequest request = RpcCall("getPortForwardingProtocolMappings", _paramsWrapper, delegate(JsonObject _result) {
                try {
                    GetPortForwardingProtocolMappingsResult _rsp = new GetPortForwardingProtocolMappingsResult();
                    // The List constructor forces the lazy Select inside the try block, so a bad
                    // element fails here and goes to fail, instead of surfacing later when the
                    // caller enumerates _ret_.
                    _rsp._ret_ = new List<PortForwardingProtocolMapping>(System.Linq.Enumerable.Select((IEnumerable<LightJson.JsonValue>)(_result["_ret_"].AsJsonArray), delegate(LightJson.JsonValue _value) {return (PortForwardingProtocolMapping.Decode((JsonObject)_value, agent));}));
                    rsp(_rsp);
                } catch(Exception e) {
                    if(fail != null) {
                        fail(e);
                    }
                }
            }, fail, rpcCtrl);

            return request;
        }

        /*
         * Type information
         */
        public static readonly TypeInfo typeInfo = new TypeInfo("net.Net:8.0.0", null);

        /// <summary>
        /// Integer codes grouped by hundreds: 1xx DNS, 2xx routing, 3xx port forwarding, 4xx
        /// interface addressing and EAP, 5xx Ethernet, 6xx WLAN, 7xx bridge; SUCCESS is 0.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERR_DNS_TOO_MANY_SERVERS = 100;
        public const int ERR_DNS_INVALID_SERVER = 101;
        public const int ERR_DNS_TOO_MANY_SEARCH_SUFFIXES = 102;
        public const int ERR_DNS_INVALID_SEARCH_SUFFIX = 103;
        /// <summary>
        /// Routing codes come in IPv4/IPv6 pairs: the IPv4 variant is even and the IPv6 variant is
        /// the next odd number, for example 212 and 213 for a duplicate destination.
        /// </summary>
        public const int ERR_ROUTING_IPV4_INVALID_DFLT_GATEWAY_ADDR = 200;
        public const int ERR_ROUTING_IPV6_INVALID_DFLT_GATEWAY_ADDR = 201;
        public const int ERR_ROUTING_IPV4_INVALID_DEST_ADDR = 202;
        public const int ERR_ROUTING_IPV6_INVALID_DEST_ADDR = 203;
        public const int ERR_ROUTING_IPV4_INVALID_DEST_PREFIX_LEN = 204;
        public const int ERR_ROUTING_IPV6_INVALID_DEST_PREFIX_LEN = 205;
        public const int ERR_ROUTING_IPV4_INVALID_NEXTHOP_ADDR = 206;
        public const int ERR_ROUTING_IPV6_INVALID_NEXTHOP_ADDR = 207;
        public const int ERR_ROUTING_IPV4_INVALID_INTERFACE = 208;
        public const int ERR_ROUTING_IPV6_INVALID_INTERFACE = 209;
        public const int ERR_ROUTING_IPV4_DEST_IS_NO_NETWORK_ADDR = 210;
        public const int ERR_ROUTING_IPV6_DEST_IS_NO_NETWORK_ADDR = 211;
        public const int ERR_ROUTING_IPV4_DEST_IS_DUPLICATE = 212;
        public const int ERR_ROUTING_IPV6_DEST_IS_DUPLICATE = 213;
        public const int ERR_ROUTING_IPV4_NO_NEXTHOP_OR_INTERFACE = 214;
        public const int ERR_ROUTING_IPV6_NO_NEXTHOP_OR_INTERFACE = 215;
        public const int ERR_ROUTING_IPV4_NEXTHOP_AND_INTERFACE_SET = 216;
        public const int ERR_ROUTING_IPV6_NEXTHOP_AND_INTERFACE_SET = 217;
        public const int ERR_PF_INVALID_PRIMARY_UNIT_DOWNSTREAM_INTERFACE = 300;
        public const int ERR_PF_NO_WORKING_PRIMARY_UNIT_UPSTREAM_INTERFACE = 301;
        public const int ERR_PF_NOT_SUPPORTED = 302;
        /// <summary>
        /// The same IPv4-even, IPv6-odd pairing holds from 400 to 407; the EAP codes from 408 to
        /// 415 have no IPv6 twin.
        /// </summary>
        public const int ERR_IF_IPV4_INVALID_CONFIG_METHOD = 400;
        public const int ERR_IF_IPV6_INVALID_CONFIG_METHOD = 401;
        public const int ERR_IF_IPV4_INVALID_STATIC_ADDR = 402;
        public const int ERR_IF_IPV6_INVALID_STATIC_ADDR = 403;
        public const int ERR_IF_IPV4_INVALID_STATIC_PREFIX_LEN = 404;
        public const int ERR_IF_IPV6_INVALID_STATIC_PREFIX_LEN = 405;
        public const int ERR_IF_IPV4_INVALID_DHCP_PREF_HOSTNAME = 406;
        public const int ERR_IF_IPV6_INVALID_DHCP_PREF_HOSTNAME = 407;
        public const int ERR_IF_EAP_INVALID_IDENTITY = 408;
        public const int ERR_IF_EAP_INVALID_PASSWORD = 409;
        public const int ERR_IF_EAP_INVALID_CLIENT_CERT = 410;
        public const int ERR_IF_EAP_INVALID_CLIENT_PRIV_KEY_OR_PWD = 411;
        public const int ERR_IF_EAP_CLIENT_CERT_PRIV_KEY_MISMATCH = 412;
        public const int ERR_IF_EAP_INVALID_CA_CERT = 413;
        public const int ERR_IF_EAP_CA_CERT_VERIFY_FAILED = 414;
        public const int ERR_IF_EAP_INVALID_AUTH_SERVER_NAME = 415;
        public const int ERR_ETH_IF_UNSUPPORTED_LINKMODE = 500;
        public const int ERR_ETH_IF_INVALID_MTU = 501;
        /// <summary>
        /// WLAN codes run from 600 to 604 and include their own MTU code, separate from the
        /// Ethernet MTU code 501.
        /// </summary>
        public const int ERR_WLAN_IF_INVALID_SSID = 600;
        public const int ERR_WLAN_IF_INVALID_BSSID = 601;
        public const int ERR_WLAN_IF_INVALID_PSK = 602;
        public const int ERR_WLAN_IF_INVALID_MTU = 603;
        public const int ERR_WLAN_IF_NOT_SUPPORTED = 604;
        public const int ERR_BRIDGE_IF_NOT_SUPPORTED = 700;
    }
}
