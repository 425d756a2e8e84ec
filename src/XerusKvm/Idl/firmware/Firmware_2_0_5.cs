/// <reference path="../firmware/Firmware.cs"/>
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using ImageStatus = Com.Jalsarix.Idl.firmware.ImageStatus;
using ImageInfo_1_0_1 = Com.Jalsarix.Idl.firmware.ImageInfo_1_0_1;

namespace Com.Jalsarix.XerusKvm.Idl.firmware {
/// <summary>
///  Proxy object for module Com.Jalsarix.XerusKvm.Idl.firmware, interface Firmware.
///  @ver 2.0.5
/// </summary>
public class Firmware_2_0_5 : ObjectProxy {
    /// <summary>
    /// Type descriptor with the interface name and version and a null parent, so this proxy type is
    /// a root rather than a refinement of another TypeInfo; the two-argument constructor stamps it
    /// onto new proxies.
    /// </summary>
    public static readonly TypeInfo typeInfo = new TypeInfo("firmware.Firmware:2.0.5", null);

    /// <summary>
    /// Binds the proxy to an agent and a resource id; the explicit TypeInfo lets StaticCast keep
    /// whatever type descriptor the source proxy carried.
    /// </summary>
    public Firmware_2_0_5(Agent agent, string rid, TypeInfo ti)
        : base(agent, rid, ti)
    {
    }

    /// <summary>
    /// Convenience constructor for the usual case, tagging the proxy with this class's own
    /// typeInfo.
    /// </summary>
    public Firmware_2_0_5(Agent agent, string rid)
        : this(agent, rid, typeInfo)
    {
    }

    /// <summary>
    ///  Casts a generic <see cref="ObjectProxy"/> to type <see cref="Firmware_2_0_5"/>.
    /// </summary>
    /// <param name="proxy"> The source <see cref="ObjectProxy"/> to cast. </param>
    public static Firmware_2_0_5 StaticCast(ObjectProxy proxy) {
        // Builds a new proxy over the same agent and rid rather than converting the object, so
        // both proxies address the same remote resource; null in gives null out, and no remote
        // call or type check happens here.
        return (proxy == null) ? null : new Firmware_2_0_5(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }
    
    /// <summary>
    /// Product, platform and version strings returned by getInfo; each defaults to the empty string
    /// until Decode fills it.
    /// </summary>
    public class Info : ICloneable {
        public String product = "";
        public String platform = "";
        public String version = "";
        public Info() {
        }

        /// <summary>
        /// Field-by-field copy; since the fields are strings, the clone and the original share no
        /// mutable state.
        /// </summary>
        public object Clone() {
            return new Info() {
                product = product,
                platform = platform,
                version = version,
            };
        }

        /// <summary>
        /// Writes the three fields under the same keys that Decode reads, so Encode followed by
        /// Decode gives back equal values.
        /// </summary>
        public JsonObject Encode() {
            return new JsonObject() {
                {"product", product },
                {"platform", platform },
                {"version", version },
            };
        }

        /// <summary>
        /// Reads each field by key and casts it to string; the agent argument fits the shared
        /// Decode signature and is not used here.
        /// </summary>
        public static Info Decode(JsonObject json, Agent agent) {
            return new Info() {
                product = (String) json["product"],
                platform = (String) json["platform"],
                version = (String) json["version"],
            };
        }
    }
    
    /// <summary>
    /// Holder for the decoded return value, which the service sends under the "_ret_" key of the
    /// result object.
    /// </summary>
    public class GetInfoResult {
        public Firmware_2_0_5.Info _ret_ = null;
    }
    
    /// <summary>
    /// Blocking form: sends the call, waits for the result object, then decodes its "_ret_" member
    /// as an Info; transport or decode errors surface as exceptions to the caller.
    /// </summary>
    public Firmware_2_0_5.GetInfoResult getInfo() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getInfo", _params);
        return new Firmware_2_0_5.GetInfoResult() {
            _ret_ = Firmware_2_0_5.Info.Decode((JsonObject) _result["_ret_"], agent)
        };
    }

    /// <summary>
    ///  Get Info.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getInfo(AsyncRpcResponse<Firmware_2_0_5.GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        // Same as the three-argument overload with RpcCtrl.Default, so callers without call
        // settings need not build one.
        return getInfo(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Get Info.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getInfo(AsyncRpcResponse<Firmware_2_0_5.GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        // The raw JSON success handler handed to RpcCall decodes the result and then calls rsp;
        // failures before a result arrives go straight to the fail passed as RpcCall's next
        // argument.
        AsyncRequest _req = RpcCall("getInfo", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                // Both decoding and the caller's own rsp run inside this try, so an exception
                // thrown by rsp is also delivered to fail.
                try {
                    Firmware_2_0_5.GetInfoResult _ret_ = new Firmware_2_0_5.GetInfoResult();
                    _ret_._ret_ = Firmware_2_0_5.Info.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_ret_);
                } catch (Exception e) {
                    // fail may be null, in which case a decode or handler exception is dropped and
                    // no callback runs.
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    /// <summary>
    /// Empty result type: reboot returns no value, and the object only exists so the sync and async
    /// forms match the other calls.
    /// </summary>
    public class RebootResult {
    }
    
    public Firmware_2_0_5.RebootResult reboot() {
        JsonObject _params = null;
        // The result object is not read; returning normally only means the call completed without
        // an exception.
        JsonObject _result = RpcCall("reboot", _params);
        Firmware_2_0_5.RebootResult _ret_ = new Firmware_2_0_5.RebootResult() {
        };
        {
            return _ret_;
        }
    }

    /// <summary>
    ///  Reboot.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest reboot(AsyncRpcResponse<Firmware_2_0_5.RebootResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return reboot(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Reboot.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest reboot(AsyncRpcResponse<Firmware_2_0_5.RebootResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("reboot", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.RebootResult _ret_ = new Firmware_2_0_5.RebootResult();
                    // rsp receives an empty result purely as a completion signal, since there is
                    // nothing to decode.
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    public class FactoryResetResult {
    }
    
    public Firmware_2_0_5.FactoryResetResult factoryReset() {
        JsonObject _params = null;
        // As with reboot, the reply carries nothing to decode, so success is signalled by
        // returning without an exception.
        JsonObject _result = RpcCall("factoryReset", _params);
        Firmware_2_0_5.FactoryResetResult _ret_ = new Firmware_2_0_5.FactoryResetResult() {
        };
        {
            return _ret_;
        }
    }

    /// <summary>
    ///  Factory reset.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest factoryReset(AsyncRpcResponse<Firmware_2_0_5.FactoryResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return factoryReset(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Factory reset.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest factoryReset(AsyncRpcResponse<Firmware_2_0_5.FactoryResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("factoryReset", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.FactoryResetResult _ret_ = new Firmware_2_0_5.FactoryResetResult();
                    // Completion signal only; an exception from rsp is still routed to fail below.
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    /// <summary>
    /// Holds the integer return code the service sends for a hard factory reset; 0 until filled
    /// from the reply.
    /// </summary>
    public class HardFactoryResetResult {
        public int _ret_ = 0;
    }
    
    public Firmware_2_0_5.HardFactoryResetResult hardFactoryReset() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("hardFactoryReset", _params);
        // The JSON number under "_ret_" is cast to int; a missing or non-numeric value fails here
        // rather than yielding the default 0.
        return new Firmware_2_0_5.HardFactoryResetResult() {
            _ret_ = (int) _result["_ret_"]
        };
    }

    /// <summary>
    ///  Hard Factory reset with return code.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest hardFactoryReset(AsyncRpcResponse<Firmware_2_0_5.HardFactoryResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return hardFactoryReset(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Hard Factory reset with return code.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest hardFactoryReset(AsyncRpcResponse<Firmware_2_0_5.HardFactoryResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("hardFactoryReset", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.HardFactoryResetResult _ret_ = new Firmware_2_0_5.HardFactoryResetResult();
                    // Same conversion as the blocking form; if it throws, rsp is not called and
                    // fail receives the exception.
                    _ret_._ret_ = (int) _result["_ret_"];
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    /// <summary>
    /// Integer return code for the manufacturing reset, filled from "_ret_" exactly as for
    /// hardFactoryReset.
    /// </summary>
    public class ManufacturingResetResult {
        public int _ret_ = 0;
    }
    
    public Firmware_2_0_5.ManufacturingResetResult manufacturingReset() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("manufacturingReset", _params);
        return new Firmware_2_0_5.ManufacturingResetResult() {
            _ret_ = (int) _result["_ret_"]
        };
    }

    /// <summary>
    ///  Manufacturing reset.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest manufacturingReset(AsyncRpcResponse<Firmware_2_0_5.ManufacturingResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return manufacturingReset(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Manufacturing reset.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest manufacturingReset(AsyncRpcResponse<Firmware_2_0_5.ManufacturingResetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("manufacturingReset", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.ManufacturingResetResult _ret_ = new Firmware_2_0_5.ManufacturingResetResult();
                    // Conversion happens before rsp, so rsp only ever sees a fully filled result.
                    _ret_._ret_ = (int) _result["_ret_"];
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    public class GetVersionResult {
        /// <summary>
        /// The version string from "_ret_"; unlike Info's fields it has no empty-string default and
        /// stays null until set.
        /// </summary>
        public string _ret_;
    }
    
    public Firmware_2_0_5.GetVersionResult getVersion() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getVersion", _params);
        return new Firmware_2_0_5.GetVersionResult() {
            _ret_ = (string) _result["_ret_"]
        };
    }

    /// <summary>
    ///  Returns the firmware version.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getVersion(AsyncRpcResponse<Firmware_2_0_5.GetVersionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getVersion(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Returns the firmware version.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getVersion(AsyncRpcResponse<Firmware_2_0_5.GetVersionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("getVersion", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.GetVersionResult _ret_ = new Firmware_2_0_5.GetVersionResult();
                    // The string cast happens inside the try, so a reply of the wrong shape ends
                    // up in fail instead of reaching rsp.
                    _ret_._ret_ = (string) _result["_ret_"];
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    public class GetUptimeResult {
        /// <summary>
        /// Uptime is carried as a long so large values are not truncated as they would be with an
        /// int.
        /// </summary>
        public long _ret_ = 0;
    }
    
    public Firmware_2_0_5.GetUptimeResult getUptime() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getUptime", _params);
        return new Firmware_2_0_5.GetUptimeResult() {
            _ret_ = (long) _result["_ret_"]
        };
    }

    /// <summary>
    ///  Returns the firmware uptime.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getUptime(AsyncRpcResponse<Firmware_2_0_5.GetUptimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getUptime(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Returns the firmware uptime.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getUptime(AsyncRpcResponse<Firmware_2_0_5.GetUptimeResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("getUptime", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.GetUptimeResult _ret_ = new Firmware_2_0_5.GetUptimeResult();
                    // Converted to long before rsp runs; conversion errors go to fail.
                    _ret_._ret_ = (long) _result["_ret_"];
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    public class GetUpdateHistoryResult {
        /// <summary>
        /// Declared as IEnumerable, but both forms of getUpdateHistory store a fully built List
        /// here.
        /// </summary>
        public System.Collections.Generic.IEnumerable<UpdateHistoryEntry_2_0_0> _ret_ = null;
    }
    
    public Firmware_2_0_5.GetUpdateHistoryResult getUpdateHistory() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getUpdateHistory", _params);
        // Each array element is cast to JsonObject and decoded, and the List constructor
        // enumerates the lazy Select at once, so every entry is decoded inside this call; an empty
        // array gives an empty list, and one bad element makes the whole call throw.
        return new Firmware_2_0_5.GetUpdateHistoryResult() {
            _ret_ = new System.Collections.Generic.List<UpdateHistoryEntry_2_0_0>((((JsonArray) _result["_ret_"]).Select(_value => UpdateHistoryEntry_2_0_0.Decode((JsonObject) _value, agent))))
        };
    }

    /// <summary>
    ///  Returns the firmware update history.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getUpdateHistory(AsyncRpcResponse<Firmware_2_0_5.GetUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getUpdateHistory(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Returns the firmware update history.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getUpdateHistory(AsyncRpcResponse<Firmware_2_0_5.GetUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("getUpdateHistory", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.GetUpdateHistoryResult _ret_ = new Firmware_2_0_5.GetUpdateHistoryResult();
                    // Decoding every entry eagerly here means any bad element reaches fail now
                    // instead of throwing later while the caller enumerates.
                    _ret_._ret_ = new System.Collections.Generic.List<UpdateHistoryEntry_2_0_0>((((JsonArray) _result["_ret_"]).Select(_value => UpdateHistoryEntry_2_0_0.Decode((JsonObject) _value, agent))));
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    public class GetImageStatusResult {
        /// <summary>
        /// Pending image status decoded by ImageStatus.Decode; null until set.
        /// </summary>
        public ImageStatus _ret_ = null;
    }
    
    public Firmware_2_0_5.GetImageStatusResult getImageStatus() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getImageStatus", _params);
        // The "_ret_" member must be a JSON object for the cast to succeed; it is decoded with the
        // same agent as the proxy.
        return new Firmware_2_0_5.GetImageStatusResult() {
            _ret_ = ImageStatus.Decode((JsonObject) _result["_ret_"], agent)
        };
    }

    /// <summary>
    ///  Get image status.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getImageStatus(AsyncRpcResponse<Firmware_2_0_5.GetImageStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getImageStatus(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Get image status.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getImageStatus(AsyncRpcResponse<Firmware_2_0_5.GetImageStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("getImageStatus", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.GetImageStatusResult _ret_ = new Firmware_2_0_5.GetImageStatusResult();
                    // Decode runs before rsp, so rsp is never called with a half-filled result.
                    _ret_._ret_ = ImageStatus.Decode((JsonObject) _result["_ret_"], agent);
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    public class DiscardImageResult {
    }
    
    public Firmware_2_0_5.DiscardImageResult discardImage() {
        JsonObject _params = null;
        // No value is decoded from the reply; a normal return is the only success signal.
        JsonObject _result = RpcCall("discardImage", _params);
        Firmware_2_0_5.DiscardImageResult _ret_ = new Firmware_2_0_5.DiscardImageResult() {
        };
        {
            return _ret_;
        }
    }

    /// <summary>
    ///  Discard image.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest discardImage(AsyncRpcResponse<Firmware_2_0_5.DiscardImageResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return discardImage(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Discard image.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest discardImage(AsyncRpcResponse<Firmware_2_0_5.DiscardImageResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("discardImage", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.DiscardImageResult _ret_ = new Firmware_2_0_5.DiscardImageResult();
                    // Completion signal only, with any exception from rsp routed to fail.
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    /// <summary>
    /// Unlike the other result types this one carries two values: the boolean return under "_ret_"
    /// and the image details under a separate "info" key.
    /// </summary>
    public class GetImageInfoResult {
        public bool _ret_ = false;
        public ImageInfo_1_0_1 info = null;
    }
    
    public Firmware_2_0_5.GetImageInfoResult getImageInfo() {
        JsonObject _params = null;
        JsonObject _result = RpcCall("getImageInfo", _params);
        // Both members are read in the order written, and info is decoded whatever the boolean
        // says, so the reply has to carry a decodable "info" object in every case.
        return new Firmware_2_0_5.GetImageInfoResult() {
            _ret_ = (bool) _result["_ret_"],
            info = ImageInfo_1_0_1.Decode((JsonObject) _result["info"], agent)
        };
    }

    /// <summary>
    ///  Get image info.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getImageInfo(AsyncRpcResponse<Firmware_2_0_5.GetImageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        return getImageInfo(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Get image info.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest getImageInfo(AsyncRpcResponse<Firmware_2_0_5.GetImageInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        JsonObject _params = null;
        AsyncRequest _req = RpcCall("getImageInfo", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.GetImageInfoResult _ret_ = new Firmware_2_0_5.GetImageInfoResult();
                    // Same two-step decode as the blocking form; if either step throws, fail runs
                    // and rsp does not.
                    _ret_._ret_ = (bool) _result["_ret_"];
                    _ret_.info = ImageInfo_1_0_1.Decode((JsonObject) _result["info"], agent);
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }

    public class StartUpdateResult {
    }
    
    /// <summary>
    /// The only call that sends parameters: each flag is cast to its int value and packed into a
    /// JSON array in enumeration order, with duplicates kept; a null flags throws from Select
    /// before any request goes out.
    /// </summary>
    public Firmware_2_0_5.StartUpdateResult startUpdate(System.Collections.Generic.IEnumerable<UpdateFlags> flags) {
        JsonObject _params = new JsonObject(){
            { "flags", new JsonArray(flags.Select(_value => (JsonValue) ((int) _value)))}
        };
        // The result is not inspected; success means the call returned without an exception.
        JsonObject _result = RpcCall("startUpdate", _params);
        Firmware_2_0_5.StartUpdateResult _ret_ = new Firmware_2_0_5.StartUpdateResult() {
        };
        {
            return _ret_;
        }
    }

    /// <summary>
    ///  Start update.
    ///  @flags set of flags, it could be combination of multiple <see cref="UpdateFlags"/>.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest startUpdate(System.Collections.Generic.IEnumerable<UpdateFlags> flags, AsyncRpcResponse<Firmware_2_0_5.StartUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
    {
        // Defaults rpcCtrl the same way as the other two-handler overloads.
        return startUpdate(flags, rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    ///  Start update.
    ///  @flags set of flags, it could be combination of multiple <see cref="UpdateFlags"/>.
    ///  @rsp success handler
    ///  @fail error handler
    /// </summary>
    public AsyncRequest startUpdate(System.Collections.Generic.IEnumerable<UpdateFlags> flags, AsyncRpcResponse<Firmware_2_0_5.StartUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl)
    {
        // Starts from an empty object, unlike the other async calls, so the "flags" entry can be
        // added inside a try.
        JsonObject _params = new JsonObject();
        try {
        // Enumerating the flags happens here, at request time, so an exception from the caller's
        // sequence is reported through fail when one is given.
        _params["flags"] = new JsonArray(flags.Select(_value => (JsonValue) ((int) _value)));
        }
        catch(Exception e) {
            if(null != fail)
                fail(e);
            return null;
        }
        AsyncRequest _req = RpcCall("startUpdate", _params, new AsyncRpcResponse<JsonObject>.SuccessHandler(
            delegate(JsonObject _result)
            {
                try {
                    Firmware_2_0_5.StartUpdateResult _ret_ = new Firmware_2_0_5.StartUpdateResult();
                    // The empty result tells rsp the update call completed; no update progress is
                    // carried in it.
                    rsp(_ret_);
                } catch (Exception e) {
                    if (null != fail)
                        fail(e);
                }
            }), fail, rpcCtrl);
        return _req;
    }
}// Com.Jalsarix.XerusKvm.Idl.firmware.Firmware_2_0_5

} // Com.Jalsarix.XerusKvm.Idl.firmware
