/*
 * Proxies a locally attached monitor and reads its metadata and its detection status. getMetadata
 * and getStatus each have a blocking form and a callback form. Both take the reply's "_ret_"
 * object and rebuild it with the matching nested Decode. Status holds a list of VideoResolution
 * values, which it encodes and decodes one element at a time through VideoResolution's own Encode
 * and Decode. StatusChangeEvent pairs an old and a new Status for change notifications.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    public class LocalMonitor : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        public LocalMonitor(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) : 
                base(agent, rid, ti)
        { }
        public LocalMonitor(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, System.String rid) : 
                this(agent, rid, typeInfo)
        { }
        /// <summary>
        /// The JSON keys "label" and "idx" mirror the field names, so Encode and Decode must change
        /// together.
        /// </summary>
        public class Metadata : System.ICloneable
        {
            public System.String label = "";
            public int idx = 0;
            public Metadata()
            { }
            /// <summary>
            /// Copies both fields; the label string is shared, which is enough because strings are
            /// immutable.
            /// </summary>
            public object Clone()
            {
                LocalMonitor.Metadata _dst = new LocalMonitor.Metadata();
                _dst.label = this.label;
                _dst.idx = this.idx;
                return _dst;
            }
            /// <summary>
            /// idx is cast to double so that LightJson's numeric conversion is used; an idx of 2 is
            /// written as the JSON number 2.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["label"] = (LightJson.JsonValue)this.label;
                json["idx"] = (LightJson.JsonValue)(double)this.idx;
                return json;
            }
            /// <summary>
            /// Reads the same two keys that Encode writes, so a round trip through Encode and
            /// Decode keeps both values.
            /// </summary>
            public static LocalMonitor.Metadata Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                LocalMonitor.Metadata _decodedValue = new LocalMonitor.Metadata();
                _decodedValue.label = (string)json["label"];
                _decodedValue.idx = (int)json["idx"];
                return _decodedValue;
            }
        }
        /// <summary>
        /// Wraps the same agent, rid and static type info in a new LocalMonitor; a null proxy gives
        /// null.
        /// </summary>
        public static LocalMonitor StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
        {
            return proxy == null ? null : new LocalMonitor(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Sends null parameters, blocks for the reply and decodes the object found under "_ret_".
        /// </summary>
        public LocalMonitor.GetMetadataResult getMetadata()
        {
            LightJson.JsonObject @params = null;
            LightJson.JsonObject _ret_ = RpcCall("getMetadata", @params);
            LocalMonitor.GetMetadataResult setResult = new LocalMonitor.GetMetadataResult();
            setResult._ret_ = LocalMonitor.Metadata.Decode((LightJson.JsonObject)_ret_["_ret_"], agent);
            return setResult;
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LocalMonitor.GetMetadataResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
        {
            return getMetadata(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Exceptions from Metadata.Decode or from rsp are passed to fail, or dropped when fail is
        /// null.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LocalMonitor.GetMetadataResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject @params = null;
            Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = delegate(LightJson.JsonObject _result) { try
            {
                LocalMonitor.GetMetadataResult setResult = new LocalMonitor.GetMetadataResult();
                setResult._ret_ = LocalMonitor.Metadata.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                rsp(setResult);
            }

            catch (System.Exception ex)
            {
                if (null != fail)
                    fail(ex);
                return;
            }
                                          };
            return RpcCall("getMetadata", @params, _onSuccessHandler, fail, rpcCtrl);
        }
        /// <summary>
        /// supportedResolutions defaults to an empty list. preferredIndex is kept as sent, and
        /// Decode does not compare it with the list length.
        /// </summary>
        public class Status : System.ICloneable
        {
            public bool detected = false;
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution> supportedResolutions = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution>();
            public int preferredIndex = 0;
            public System.String edidDescription = "";
            public Status()
            { }
            /// <summary>
            /// Copies the reference to supportedResolutions, so the clone and the original share
            /// one sequence and changes made through either are visible in both.
            /// </summary>
            public object Clone()
            {
                LocalMonitor.Status _dst = new LocalMonitor.Status();
                _dst.detected = this.detected;
                _dst.supportedResolutions = this.supportedResolutions;
                _dst.preferredIndex = this.preferredIndex;
                _dst.edidDescription = this.edidDescription;
                return _dst;
            }
            /// <summary>
            /// Encodes each VideoResolution with its own Encode and gathers the results into one
            /// JsonArray in list order; an empty list gives an empty array.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                LightJson.JsonObject json = new LightJson.JsonObject();
                json["detected"] = (LightJson.JsonValue)this.detected;
                json["supportedResolutions"] = (LightJson.JsonValue)(new LightJson.JsonArray(System.Linq.Enumerable.Select<Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution, LightJson.JsonValue>(this.supportedResolutions,
                            _value => ((LightJson.JsonValue)_value.Encode()))));
                json["preferredIndex"] = (LightJson.JsonValue)(double)this.preferredIndex;
                json["edidDescription"] = (LightJson.JsonValue)this.edidDescription;
                return json;
            }
            /// <summary>
            /// Casts each array element to JsonObject and decodes it. Wrapping the Select in a new
            /// List runs it at once, so a malformed element fails here rather than later when the
            /// list is read. It also means the field never holds a deferred query over the JSON.
            /// </summary>
            public static LocalMonitor.Status Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
            {
                LocalMonitor.Status _decodedValue = new LocalMonitor.Status();
                _decodedValue.detected = (bool)json["detected"];
                _decodedValue.supportedResolutions = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution>(System.Linq.Enumerable.Select<LightJson.JsonValue,
                            Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution>((System.Collections.Generic.IEnumerable<LightJson.JsonValue>)json["supportedResolutions"].AsJsonArray, _value
                                                                                                                                                                                              =>
                                                                                                                                                                                              Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution.Decode((LightJson.JsonObject)_value, agent)));
                _decodedValue.preferredIndex = (int)json["preferredIndex"];
                _decodedValue.edidDescription = (string)json["edidDescription"];
                return _decodedValue;
            }
        }
        public class GetMetadataResult
        {
            public Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Metadata _ret_;
            public GetMetadataResult()
            { }
        }
        /// <summary>
        /// Blocks for the reply and rebuilds the whole Status, including its resolution list, from
        /// "_ret_".
        /// </summary>
        public LocalMonitor.GetStatusResult getStatus()
        {
            LightJson.JsonObject @params = null;
            LightJson.JsonObject _ret_ = RpcCall("getStatus", @params);
            LocalMonitor.GetStatusResult setResult = new LocalMonitor.GetStatusResult();
            setResult._ret_ = LocalMonitor.Status.Decode((LightJson.JsonObject)_ret_["_ret_"], agent);
            return setResult;
        }
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getStatus(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LocalMonitor.GetStatusResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail)
        {
            return getStatus(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
        }
        /// <summary>
        /// Decoding a Status can fail on any array element; that exception, like one thrown by rsp,
        /// is routed to fail.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getStatus(Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LocalMonitor.GetStatusResult>.SuccessHandler rsp, Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
        {
            LightJson.JsonObject @params = null;
            Com.Jalsarix.XerusKvm.Idl.AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler _onSuccessHandler = delegate(LightJson.JsonObject _result) { try
            {
                LocalMonitor.GetStatusResult setResult = new LocalMonitor.GetStatusResult();
                setResult._ret_ = LocalMonitor.Status.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                rsp(setResult);
            }

            catch (System.Exception ex)
            {
                if (null != fail)
                    fail(ex);
                return;
            }
                                          };
            return RpcCall("getStatus", @params, _onSuccessHandler, fail, rpcCtrl);
        }
        /// <summary>
        /// Both statuses start as default Status objects with detected false and an empty
        /// resolution list.
        /// </summary>
        public class StatusChangeEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
        {
            public Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Status oldStatus = new Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Status();
            public Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Status newStatus = new Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Status();
            public StatusChangeEvent()
            { }
            public static readonly new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.LocalMonitor.StatusChangeEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.
                                                                                                                                                                                     typeInfo);
        }
        public class GetStatusResult
        {
            public Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Status _ret_;
            public GetStatusResult()
            { }
        }
        /// <summary>
        /// The monitor proxy's type name and version, with no parent type; the new modifier hides
        /// the inherited typeInfo field.
        /// </summary>
        public static readonly new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.LocalMonitor:1.0.0", (Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo)(
                                                                                                                                                                              null));
    }
}
