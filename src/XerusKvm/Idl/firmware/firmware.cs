/*
 * Client-side firmware types for the device: a four-field update status record, a family of
 * firmware and system event classes, and a proxy that asks the device for its current update
 * status. The proxy sends a "getStatus" call with no arguments and decodes the "_ret_" object of
 * the reply into an UpdateStatus, either blocking or through callbacks. Each type's static
 * typeInfo names it with a version and points to its parent's typeInfo, so the chain follows the
 * class hierarchy.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.firmware {
    /// <summary>
    /// Fields start as empty strings and zeros, so a new instance is complete before any decoding.
    /// </summary>
    public class UpdateStatus : System.ICloneable {
        public string state = "";
        public int elapsed = 0;
        public int estimated = 0;
        public string error_message = "";
        /// <summary>
        /// Writes the four fields under keys that match their names, which are the same keys Decode
        /// reads, so Encode and Decode give back the same values.
        /// </summary>
        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            {
                json["state"] = state;
                json["elapsed"] = elapsed;
                json["estimated"] = estimated;
                json["error_message"] = error_message;
            }
            return json;
        }
        /// <summary>
        /// Casts each of the four keys straight to its field type; the result is a new instance,
        /// and the json object is not changed.
        /// </summary>
        public static UpdateStatus Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            UpdateStatus status = new UpdateStatus();
            {
                status.state = (string)json["state"];
                status.elapsed = (int)json["elapsed"];
                status.estimated = (int)json["estimated"];
                status.error_message = (string)json["error_message"];
            }
            return status;
        }
        public UpdateStatus() {
        }
        /// <summary>
        /// A field-by-field copy; strings are immutable, so the copy shares no state that can
        /// change.
        /// </summary>
        public object Clone() {
            object copy = new UpdateStatus();
            {
                UpdateStatus target = (UpdateStatus)(copy);
                target.state = state;
                target.elapsed = elapsed;
                target.estimated = estimated;
                target.error_message = error_message;
            }
            return copy;
        }
    }
    public class SystemStartupEvent : Idl.idl.Event {
        /// <summary>
        /// The parent typeInfo ties this event's type name to the base Event type.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("firmware.SystemStartupEvent:1.0.0", Idl.idl.Event.typeInfo);
        public SystemStartupEvent() {
        }
    }
    public class SystemShutdownEvent_1_0_1 : Idl._event.UserEvent {
        /// <summary>
        /// The type name carries version 1.0.1, as the class name does.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("firmware.SystemShutdownEvent:1.0.1", Idl._event.UserEvent.typeInfo);
        public bool resettingToFactoryDefaults = false;
        public SystemShutdownEvent_1_0_1() {
        }
    }
    public class FirmwareUpdateEvent : Idl._event.UserEvent {
        public static readonly TypeInfo typeInfo = new TypeInfo("firmware.FirmwareUpdateEvent:1.0.0", Idl._event.UserEvent.typeInfo);
        public string oldVersion = "";
        public string newVersion = "";
        public FirmwareUpdateEvent() {
        }
    }
    public class FirmwareUpdateStartedEvent : FirmwareUpdateEvent {
        /// <summary>
        /// new hides the inherited FirmwareUpdateEvent.typeInfo, so each subclass exposes its own
        /// name while its parent link still points to the firmware update event.
        /// </summary>
        public static readonly new TypeInfo typeInfo = new TypeInfo("firmware.FirmwareUpdateStartedEvent:1.0.0", FirmwareUpdateEvent.typeInfo);
        public FirmwareUpdateStartedEvent() {
        }
    }
    public class FirmwareUpdateCompletedEvent : FirmwareUpdateEvent {
        public static readonly new TypeInfo typeInfo = new TypeInfo("firmware.FirmwareUpdateCompletedEvent:1.0.0", FirmwareUpdateEvent.typeInfo);
        public FirmwareUpdateCompletedEvent() {
        }
    }
    public class FirmwareValidationFailedEvent : Idl._event.UserEvent {
        public static readonly TypeInfo typeInfo = new TypeInfo("firmware.FirmwareValidationFailedEvent:1.0.0", Idl._event.UserEvent.typeInfo);
        public FirmwareValidationFailedEvent() {
        }
    }
    public class CimFirmwareUpdateStatus : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        /// <summary>
        /// The null parent makes this typeInfo the root of its chain.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("firmware.CimFirmwareUpdateStatus:1.0.0", null);
        public CimFirmwareUpdateStatus(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses this class's own typeInfo when the caller gives none.
        /// </summary>
        public CimFirmwareUpdateStatus(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Returns null for a null proxy; otherwise it builds a new proxy with the same agent and
        /// rid, and it keeps the source's StaticTypeInfo rather than this class's typeInfo.
        /// </summary>
        public static CimFirmwareUpdateStatus StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return ((proxy == null) ? null : new CimFirmwareUpdateStatus(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo));
        }
        #region Methods
        public GetStatusResult getStatus() {
            // getStatus takes no parameters, so the call carries null arguments.
            LightJson.JsonObject args = null;
            LightJson.JsonObject response = RpcCall("getStatus", args);
            GetStatusResult result = new GetStatusResult();
            {
                result._ret_ = UpdateStatus.Decode((LightJson.JsonObject)response["_ret_"], agent);
            }
            return result;
        }
        public class GetStatusResult {
            public UpdateStatus _ret_;
        }
        /// <summary>
        /// Uses RpcCtrl.Default as the control settings.
        /// </summary>
        public Util.AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getStatus(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// fail is passed both to RpcCall and to the success wrapper, so call failures and decode
        /// failures reach the same handler.
        /// </summary>
        public Util.AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject args = null;
            Util.AsyncRequest request = RpcCall("getStatus", args, new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler((LightJson.JsonObject _result) => {
                // An exception from decoding, or from rsp itself, goes to fail; when fail is null,
                // the exception is swallowed.
                try {
                    GetStatusResult decoded = new GetStatusResult();
                    decoded._ret_ = UpdateStatus.Decode((LightJson.JsonObject)_result["_ret_"], agent);
                    rsp(decoded);
                } catch (System.Exception _ex) {
                    if (fail != null) {
                        fail(_ex);
                    }
                }
            }), fail, rpcCtrl);
            return request;
        }
        #endregion
    }
}
