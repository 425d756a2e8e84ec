/*
 * Wraps the remote net.Diagnostics interface so that each diagnostic is one JSON-RPC call made
 * through this proxy's agent and resource id. Every operation has three forms: a blocking form, a
 * callback form that supplies RpcCtrl.Default, and a callback form that takes an explicit RpcCtrl.
 * Each form puts its parameters into a JsonObject under fixed key names, or sends null when there
 * are none. It then calls RpcCall with the method name and unpacks the reply object into a small
 * nested result class. Where a reply carries _ret_, it is handed back as a plain int for callers
 * to check against the error constants declared here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.Idl.typesBasic_1_1;
using Com.Jalsarix.XerusKvm.Idl.typesBasic_2_0;
using LightJson;
namespace Com.Jalsarix.XerusKvm.Idl.net {
    /*
    * @class net.Diagnostics
    * @brief Provides basic network diagnostic tools.
    * 
    * This class provides diagnostic functions for network issues.
    * 
    * @since Version 1.0.0
    */
    public  class Diagnostics_2_0_0 : ObjectProxy  {
        /// <summary>
        /// Type identifier for this interface, with a null parent type; the two-argument
        /// constructor passes it to the base proxy.
        /// </summary>
        public readonly static TypeInfo typeInfo = new TypeInfo
                                        ("net.Diagnostics:2.0.0",
                                         null);
        
        /*
        * Request was processed successfully.
        */
        public const int NO_ERROR = 0;
        
        /*
        * Invalid function parameter.
        */
        public const int ERR_INVALID_PARAM = 1;
        
        /*
        * Execution failed;
        */
        public const int ERR_EXEC_FAIL = 2;
        
        /*
        * Command timed out.
        */
        public const int ERR_TIMEOUT = 3;
        
        /*
        * Failed to resolve host name.
        */
        public const int ERR_RESOLVE_FAIL = 4;
        
        public Diagnostics_2_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Convenience constructor that fills in this class's own typeInfo.
        /// </summary>
        public Diagnostics_2_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// Re-wraps an existing proxy as a Diagnostics_2_0_0 with the same agent and rid. It
        /// carries over the source proxy's StaticTypeInfo rather than this class's typeInfo, and no
        /// check of the remote type happens here. A null proxy yields null.
        /// </summary>
        public static Diagnostics_2_0_0 StaticCast(ObjectProxy proxy) {
            return proxy == null? null : new Diagnostics_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        
        /// <summary>
        /// Reply of ping: _ret_ is the raw integer error code and results holds one string per
        /// element of the reply's results array.
        /// </summary>
        public class PingResult {
            // ret is of type Idl.typesBasic_1_1.Error
            public int _ret_;
            // Detailed ping result.
            public IEnumerable<string> results;
            
            public PingResult() {}
        }
        
        /*
        * Sends "echo request" messages to check network connectivity to a target host.
        * 
        * @param[in] hostName Host name of target host.
        * @param[in] count Number of echo requests sent. Must be at least 1.
        * @param[in] size echo Request packet size in bytes (min:1, max:4096).
        */
        public  PingResult ping(string hostName, int count, int size) {
            // In the blocking form nothing is wrapped in try, so any exception raised while
            // building arguments, calling RpcCall or casting the reply reaches the caller
            // directly.
            JsonObject _args = new JsonObject();
            _args["hostName"] = hostName;
            // JSON numbers are doubles, so the ints are widened to Double? and every int converts
            // exactly: count 4 is sent as 4.0 and size 4096 as 4096.0. The documented limits
            // (count at least 1, size 1 to 4096) are not checked on this side.
            _args["count"] = (Double?) count;
            _args["size"] = (Double?) size;
            
            // The casts below expect the reply object to hold an integer _ret_ and a results array
            // of strings.
            JsonObject _retval = RpcCall("ping", _args);
            PingResult _result = new PingResult {
                // ret is of type Idl.typesBasic_1_1.Error
                _ret_ = (int)_retval["_ret_"],
                // Detailed ping result.
                results = new List<String>(((JsonArray)_retval["results"]).Select(_value => {
                    return (String) _value;
                }))
            };
            return _result;
        }
        /// <summary>
        /// Supplies RpcCtrl.Default so that callers who need no call control can leave it out.
        /// </summary>
        public AsyncRequest ping(string hostName, int count, int size, AsyncRpcResponse<PingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return ping(hostName, count, size, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest ping(string hostName, int count, int size, AsyncRpcResponse<PingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Arguments are filled inside a try so that a conversion error goes to fail instead of
            // being thrown to the caller. When fail is null the exception is dropped.
            JsonObject _args = new JsonObject();
            try {
                _args["hostName"] = hostName;
                _args["count"] = (Double?) count;
                _args["size"] = (Double?) size;
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
                return null;
            }
            // The lambda given to RpcCall receives the reply object and rebuilds PingResult field
            // by field. The outer fail is also passed to RpcCall as its own failure handler.
            return RpcCall("ping", _args, (_result => {
                try {
                    PingResult _value = new PingResult();
                    // ret is of type Idl.typesBasic_1_1.Error
                    _value._ret_ = (int)_result["_ret_"];
                    // Detailed ping result.
                    _value.results = new List<String>(((JsonArray)_result["results"]).Select(_element => {
                        return (String) _element;
                    }));
                    // rsp runs inside the try, so an exception thrown by the caller's own handler
                    // is routed to fail just like a malformed reply would be.
                    rsp(_value);
                }
                catch (Exception _ex) {
                    if (fail != null) fail(_ex);
                }
            }), fail, rpcCtrl);
        }
        /// <summary>
        /// Reply of traceRoute, with the same shape as PingResult: a raw error code plus one string
        /// per results element.
        /// </summary>
        public class TraceRouteResult {
            // ret is of type Idl.typesBasic_1_1.Error
            public int _ret_;
            // Detailed results of the traceroute.
            public IEnumerable<string> results;
            
            public TraceRouteResult() {}
        }
        
        /*
        * Uses either UDP or ICMP packets with increasing time-to-live values to determine the route and time of the packets to a target
        * host.
        * 
        * @param[in] hostName Host name of target host.
        * @param[in] timeout Timeout in seconds.
        * @param[in] useIcmp True: Use ICMP, False: use UDP.
        */
        public  TraceRouteResult traceRoute(string hostName, int timeout, bool useIcmp) {
            JsonObject _args = new JsonObject();
            _args["hostName"] = hostName;
            // The timeout in seconds is widened to a double, so 30 is sent as 30.0. useIcmp goes
            // over as a JSON boolean: true selects ICMP and false selects UDP.
            _args["timeout"] = (Double?) timeout;
            _args["useIcmp"] = useIcmp;
            
            // The reply must hold _ret_ and a results array; both are read with casts as in ping.
            JsonObject _retval = RpcCall("traceRoute", _args);
            TraceRouteResult _result = new TraceRouteResult {
                // ret is of type Idl.typesBasic_1_1.Error
                _ret_ = (int)_retval["_ret_"],
                // Detailed results of the traceroute.
                results = new List<String>(((JsonArray)_retval["results"]).Select(_value => {
                    return (String) _value;
                }))
            };
            return _result;
        }
        public AsyncRequest traceRoute(string hostName, int timeout, bool useIcmp, AsyncRpcResponse<TraceRouteResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return traceRoute(hostName, timeout, useIcmp, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest traceRoute(string hostName, int timeout, bool useIcmp, AsyncRpcResponse<TraceRouteResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Same argument handling as the blocking form, but a failure while filling the object
            // is reported through fail when fail is not null.
            JsonObject _args = new JsonObject();
            try {
                _args["hostName"] = hostName;
                _args["timeout"] = (Double?) timeout;
                _args["useIcmp"] = useIcmp;
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
                return null;
            }
            // The reply is parsed inside the lambda's try, so a cast failure on _ret_ or on any
            // results element reaches fail instead of rsp.
            return RpcCall("traceRoute", _args, (_result => {
                try {
                    TraceRouteResult _value = new TraceRouteResult();
                    // ret is of type Idl.typesBasic_1_1.Error
                    _value._ret_ = (int)_result["_ret_"];
                    // Detailed results of the traceroute.
                    _value.results = new List<String>(((JsonArray)_result["results"]).Select(_element => {
                        return (String) _element;
                    }));
                    rsp(_value);
                }
                catch (Exception _ex) {
                    if (fail != null) fail(_ex);
                }
            }), fail, rpcCtrl);
        }
        /// <summary>
        /// Reply of listTcpConnections: the error code and the listing as one string per results
        /// element.
        /// </summary>
        public class ListTcpConnectionsResult {
            // ret is of type Idl.typesBasic_1_1.Error
            public int _ret_;
            // Detailed results in netstat format.
            public IEnumerable<string> results;
            
            public ListTcpConnectionsResult() {}
        }
        
        /*
        * Lists active TCP connections.
        */
        public  ListTcpConnectionsResult listTcpConnections() {
            // The operation has no parameters, so the request goes out with a null argument object
            // rather than an empty one.
            JsonObject _args = null;
            
            JsonObject _retval = RpcCall("listTcpConnections", _args);
            ListTcpConnectionsResult _result = new ListTcpConnectionsResult {
                // ret is of type Idl.typesBasic_1_1.Error
                _ret_ = (int)_retval["_ret_"],
                // Detailed results in netstat format.
                results = new List<String>(((JsonArray)_retval["results"]).Select(_value => {
                    return (String) _value;
                }))
            };
            return _result;
        }
        public AsyncRequest listTcpConnections(AsyncRpcResponse<ListTcpConnectionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return listTcpConnections(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest listTcpConnections(AsyncRpcResponse<ListTcpConnectionsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // No parameters, so there is no argument-building try block here; the whole path to
            // fail runs through the reply lambda and RpcCall.
            JsonObject _args = null;
            return RpcCall("listTcpConnections", _args, (_result => {
                try {
                    ListTcpConnectionsResult _value = new ListTcpConnectionsResult();
                    // ret is of type Idl.typesBasic_1_1.Error
                    _value._ret_ = (int)_result["_ret_"];
                    // Detailed results in netstat format.
                    _value.results = new List<String>(((JsonArray)_result["results"]).Select(_element => {
                        return (String) _element;
                    }));
                    // Any exception from rsp itself is also caught below and handed to fail.
                    rsp(_value);
                }
                catch (Exception _ex) {
                    if (fail != null) fail(_ex);
                }
            }), fail, rpcCtrl);
        }
        /// <summary>
        /// Reply of listTcpUdpListenSockets, with the same layout as ListTcpConnectionsResult.
        /// </summary>
        public class ListTcpUdpListenSocketsResult {
            // ret is of type Idl.typesBasic_1_1.Error
            public int _ret_;
            // Detailed results in netstat format.
            public IEnumerable<string> results;
            
            public ListTcpUdpListenSocketsResult() {}
        }
        
        /*
        * Lists active TCP and UDP listen sockets.
        */
        public  ListTcpUdpListenSocketsResult listTcpUdpListenSockets() {
            // Sent with a null argument object because the call takes no parameters.
            JsonObject _args = null;
            
            JsonObject _retval = RpcCall("listTcpUdpListenSockets", _args);
            ListTcpUdpListenSocketsResult _result = new ListTcpUdpListenSocketsResult {
                // ret is of type Idl.typesBasic_1_1.Error
                _ret_ = (int)_retval["_ret_"],
                // Detailed results in netstat format.
                results = new List<String>(((JsonArray)_retval["results"]).Select(_value => {
                    return (String) _value;
                }))
            };
            return _result;
        }
        public AsyncRequest listTcpUdpListenSockets(AsyncRpcResponse<ListTcpUdpListenSocketsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return listTcpUdpListenSockets(rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest listTcpUdpListenSockets(AsyncRpcResponse<ListTcpUdpListenSocketsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            // Null arguments again; only reply parsing and rsp can raise exceptions inside this
            // lambda.
            JsonObject _args = null;
            return RpcCall("listTcpUdpListenSockets", _args, (_result => {
                try {
                    ListTcpUdpListenSocketsResult _value = new ListTcpUdpListenSocketsResult();
                    // ret is of type Idl.typesBasic_1_1.Error
                    _value._ret_ = (int)_result["_ret_"];
                    // Detailed results in netstat format.
                    _value.results = new List<String>(((JsonArray)_result["results"]).Select(_element => {
                        return (String) _element;
                    }));
                    rsp(_value);
                }
                catch (Exception _ex) {
                    if (fail != null) fail(_ex);
                }
            }), fail, rpcCtrl);
        }
        /// <summary>
        /// Unlike the other result classes there is no _ret_ field; the reply is read only for its
        /// results array of address strings.
        /// </summary>
        public class ResolveHostNameResult {
            // List of IP addresses the host name maps to.
            public IEnumerable<string> results;
            
            public ResolveHostNameResult() {}
        }
        
        /*
        * Uses domain name system (DNS), Link-local Multicast Name Resolution (LLMNR), or Network Basic Input/Output
        functions to resolve host names to IP addresses.
        * 
        * @param[in] hostName Host name to resolve.
        */
        public  ResolveHostNameResult resolveHostName(string hostName) {
            JsonObject _args = new JsonObject();
            _args["hostName"] = hostName;
            
            // Only the results key of the reply is read, so this call returns no error code.
            JsonObject _retval = RpcCall("resolveHostName", _args);
            ResolveHostNameResult _result = new ResolveHostNameResult {
                // List of IP addresses the host name maps to.
                results = new List<String>(((JsonArray)_retval["results"]).Select(_value => {
                    return (String) _value;
                }))
            };
            return _result;
        }
        public AsyncRequest resolveHostName(string hostName, AsyncRpcResponse<ResolveHostNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return resolveHostName(hostName, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest resolveHostName(string hostName, AsyncRpcResponse<ResolveHostNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = new JsonObject();
            try {
                _args["hostName"] = hostName;
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
                return null;
            }
            return RpcCall("resolveHostName", _args, (_result => {
                try {
                    // A new List of strings is built from the results array, then handed to rsp
                    // inside the same try.
                    ResolveHostNameResult _value = new ResolveHostNameResult();
                    // List of IP addresses the host name maps to.
                    _value.results = new List<String>(((JsonArray)_result["results"]).Select(_element => {
                        return (String) _element;
                    }));
                    rsp(_value);
                }
                catch (Exception _ex) {
                    if (fail != null) fail(_ex);
                }
            }), fail, rpcCtrl);
        }
        /// <summary>
        /// Has no fields, because no value from the flushRouteCache reply is passed back.
        /// </summary>
        public class FlushRouteCacheResult {
            public FlushRouteCacheResult() {}
        }
        
        /*
        * Flushes routes from the cache that are not permanently defined.
        * 
        * @param[in] Interface name to flush route cache. Example "eth0".
        */
        public  FlushRouteCacheResult flushRouteCache(string ifName) {
            JsonObject _args = new JsonObject();
            _args["ifName"] = ifName;
            
            // The returned object holds no data, so all the caller learns is that RpcCall came
            // back and did not throw.
            JsonObject _retval = RpcCall("flushRouteCache", _args);
            return new FlushRouteCacheResult();
        }
        public AsyncRequest flushRouteCache(string ifName, AsyncRpcResponse<FlushRouteCacheResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return flushRouteCache(ifName, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest flushRouteCache(string ifName, AsyncRpcResponse<FlushRouteCacheResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args = new JsonObject();
            try {
                _args["ifName"] = ifName;
            }
            catch (Exception _ex) {
                if (fail != null) fail(_ex);
                return null;
            }
            return RpcCall("flushRouteCache", _args, (_result => {
                try {
                    // rsp receives an empty result; only an exception from rsp itself can reach
                    // the catch below.
                    FlushRouteCacheResult _value = new FlushRouteCacheResult();
                    rsp(_value);
                }
                catch (Exception _ex) {
                    if (fail != null) fail(_ex);
                }
            }), fail, rpcCtrl);
        }
    }
}
