/*
 * Wraps a remote display-control object behind typed calls. Each operation builds a JsonObject of
 * named arguments, or passes null when it takes none, and sends it through the inherited RpcCall
 * under the operation's name. It then reads the reply's "_ret_" member into a small result class
 * made for that operation. Every operation has a blocking form that returns its result directly
 * and callback forms, and the two-callback overload forwards to the one that takes
 * RpcCtrl.Default. Info and DefaultViewItem are the value types carried in replies, each with
 * Encode, Decode and Clone whose JSON keys equal the field names, and DefaultViewChangedEvent
 * carries a DefaultViewItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.display {
    /// <summary>
    /// Proxy for one remote object, addressed by the agent it talks through and its resource id
    /// rid; beyond constants and its static type descriptor it declares no state of its own, so
    /// everything per-instance lives in ObjectProxy.
    /// </summary>
    public class DisplayControl_1_0_1 : ObjectProxy {
        /// <summary>
        /// Integer result codes declared for this interface; setDefaultView hands its outcome back
        /// as a bare int in SetDefaultViewResult._ret_ rather than as an enum.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERR_INVALID_VALUE = 1;
        /// <summary>
        /// Type descriptor passed by the two-argument constructor; its second constructor argument
        /// is null here, whereas the event types below pass their base class's descriptor in that
        /// position.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("display.DisplayControl:1.0.1", null);

        /// <summary>
        /// Lets a caller supply a TypeInfo other than this class's own, which is what StaticCast
        /// relies on when it rewraps an existing proxy.
        /// </summary>
        public DisplayControl_1_0_1(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public DisplayControl_1_0_1(Agent agent, string rid) : this(agent, rid, typeInfo) {}

        /// <summary>
        /// Rewraps any proxy as this type without checking the remote object's type: the new proxy
        /// shares the agent and rid and keeps the source proxy's StaticTypeInfo instead of this
        /// class's typeInfo. A null proxy gives null rather than throwing.
        /// </summary>
        public static DisplayControl_1_0_1 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new DisplayControl_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Display hardware details as returned inside getInfo's reply; every field starts at zero
        /// or false, so a newly constructed Info stands for an empty report.
        /// </summary>
        public class Info : ICloneable {
            public int fwAppVersion = 0;
            public int fwBootVersion = 0;
            public int orientation = 0;
            public int width = 0;
            public int height = 0;
            public bool versionAvailable = false;
            public Info() {}
            /// <summary>
            /// Copies field by field; all six fields are value types, so the clone shares nothing
            /// with the original.
            /// </summary>
            public object Clone() {
                return new Info {
                  fwAppVersion = fwAppVersion,
                  fwBootVersion = fwBootVersion,
                  orientation = orientation,
                  width = width,
                  height = height,
                  versionAvailable = versionAvailable
                };
            }
            /// <summary>
            /// Keys are exactly the field names, matching Decode, so decoding an encoded Info gives
            /// back the same six values.
            /// </summary>
            public JsonObject Encode() {
                return new JsonObject {
                    {"fwAppVersion", fwAppVersion},
                    {"fwBootVersion", fwBootVersion},
                    {"orientation", orientation},
                    {"width", width},
                    {"height", height},
                    {"versionAvailable", versionAvailable},
                };
            }
            /// <summary>
            /// Reads all six keys and casts each to its field's type, so the JSON object is
            /// expected to carry every one of them with a number or a boolean as fitting.
            /// </summary>
            public static Info Decode(JsonObject json, Agent agent) {
                return new Info {
                  fwAppVersion = (int)(json["fwAppVersion"]),
                  fwBootVersion = (int)(json["fwBootVersion"]),
                  orientation = (int)(json["orientation"]),
                  width = (int)(json["width"]),
                  height = (int)(json["height"]),
                  versionAvailable = (bool)(json["versionAvailable"]),
                };
            }
        }

        /// <summary>
        /// A selectable view as an id string and a description string, both empty by default; Clone
        /// copying the two string references is enough because .NET strings are immutable.
        /// </summary>
        public class DefaultViewItem : ICloneable {
            public string id = "";
            public string description = "";
            public DefaultViewItem() {}
            public object Clone() {
                return new DefaultViewItem {
                  id = id,
                  description = description
                };
            }
            public JsonObject Encode() {
                return new JsonObject {
                    {"id", id},
                    {"description", description},
                };
            }
            public static DefaultViewItem Decode(JsonObject json, Agent agent) {
                return new DefaultViewItem {
                  id = (string)(json["id"]),
                  description = (string)(json["description"]),
                };
            }
        }

        /// <summary>
        /// Event raised with the new view; newView starts as an empty DefaultViewItem, so it is
        /// never null after construction.
        /// </summary>
        public class DefaultViewChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public DefaultViewItem newView = new DefaultViewItem();
            public DefaultViewChangedEvent() {} //  Default constructor
            /// <summary>
            /// Hides UserEvent's typeInfo with the new modifier and passes UserEvent.typeInfo as
            /// the second argument, tying this event's descriptor to its base class's.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new TypeInfo("display.DisplayControl_1_0_1.DefaultViewChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }

        /// <summary>
        /// Holds the decoded reply of getAvailableDefaultViews; _ret_ stays null until one of the
        /// calls fills it.
        /// </summary>
        public class GetAvailableDefaultViewsResult {
            public IEnumerable<DefaultViewItem> _ret_;
            public GetAvailableDefaultViewsResult() {}
        }

        /// <summary>
        /// Blocking call with no arguments; RpcCall is given null instead of an empty JsonObject.
        /// </summary>
        public GetAvailableDefaultViewsResult getAvailableDefaultViews() {
            JsonObject _args_ = null;
            var _ret_ = RpcCall("getAvailableDefaultViews", _args_);

            // Each element of the "_ret_" array is cast to JsonObject and decoded in order into a
            // new List, so an empty array gives an empty list and the list order follows the
            // reply's order.
            return new GetAvailableDefaultViewsResult {
                _ret_ = new List<DefaultViewItem>(from _value in _ret_["_ret_"].AsJsonArray select DefaultViewItem.Decode((JsonObject)_value, agent)),
            };
        }

        /// <summary>
        /// Request to get available default views.
        /// </summary>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest getAvailableDefaultViews(AsyncRpcResponse<GetAvailableDefaultViewsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Shorthand that supplies RpcCtrl.Default; the other two-callback overloads in this
            // class forward the same way.
            return getAvailableDefaultViews(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Request to get available default views.
        /// </summary>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <param name="rpcCtrl">
        /// Pass optional flags to control what is done during
        /// an RPC call.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest getAvailableDefaultViews(AsyncRpcResponse<GetAvailableDefaultViewsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args_ = null;
            // The lambda handles the reply; decoding and the call to rsp share one try block, so
            // an exception from decoding or from rsp itself is handed to fail, and with a null
            // fail it is dropped. fail is also passed to RpcCall directly as a separate argument.
            return RpcCall("getAvailableDefaultViews", _args_, (_result) => {
                try {
                    var _return = new GetAvailableDefaultViewsResult {
                        _ret_ = new List<DefaultViewItem>(from _value in _result["_ret_"].AsJsonArray select DefaultViewItem.Decode((JsonObject)_value, agent)),
                    };
                    rsp(_return);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Holds the reply of getDefaultView as a plain string, null until a call fills it.
        /// </summary>
        public class GetDefaultViewResult {
            public string _ret_;
            public GetDefaultViewResult() {}
        }

        /// <summary>
        /// Blocking call with no arguments that casts the reply's "_ret_" value to string.
        /// </summary>
        public GetDefaultViewResult getDefaultView() {
            JsonObject _args_ = null;
            var _ret_ = RpcCall("getDefaultView", _args_);

            return new GetDefaultViewResult {
                _ret_ = (string)_ret_["_ret_"],
            };
        }

        /// <summary>
        /// Request to get default view.
        /// </summary>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest getDefaultView(AsyncRpcResponse<GetDefaultViewResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getDefaultView(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Request to get default view.
        /// </summary>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <param name="rpcCtrl">
        /// Pass optional flags to control what is done during
        /// an RPC call.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest getDefaultView(AsyncRpcResponse<GetDefaultViewResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args_ = null;
            // Same reply handling as the other asynchronous calls: cast "_ret_" to string, then
            // call rsp, with exceptions from either step going to fail.
            return RpcCall("getDefaultView", _args_, (_result) => {
                try {
                    var _return = new GetDefaultViewResult {
                        _ret_ = (string)_result["_ret_"],
                    };
                    rsp(_return);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Holds setDefaultView's integer outcome; it defaults to 0, the same value as SUCCESS,
        /// until a reply is decoded into it.
        /// </summary>
        public class SetDefaultViewResult {
            public int _ret_;
            public SetDefaultViewResult() {}
        }

        /// <summary>
        /// Sends a single argument under the key "id" and reads an integer back from the reply's
        /// "_ret_".
        /// </summary>
        public SetDefaultViewResult setDefaultView(string id) {
            JsonObject _args_ = new JsonObject();
            _args_["id"] = id;
            var _ret_ = RpcCall("setDefaultView", _args_);

            return new SetDefaultViewResult {
                _ret_ = (int)_ret_["_ret_"],
            };
        }

        /// <summary>
        /// Request to change default view.
        /// </summary>
        /// <param name="id">
        /// ID of the new default view.
        /// </param>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest setDefaultView(string id, AsyncRpcResponse<SetDefaultViewResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return setDefaultView(id, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Request to change default view.
        /// </summary>
        /// <param name="id">
        /// ID of the new default view.
        /// </param>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <param name="rpcCtrl">
        /// Pass optional flags to control what is done during
        /// an RPC call.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest setDefaultView(string id, AsyncRpcResponse<SetDefaultViewResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args_ = new JsonObject();
            try {
                _args_["id"] = id;
            } catch (Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            // Decodes "_ret_" as an int and passes the result to rsp; a failure in either step
            // goes to fail when one is given.
            return RpcCall("setDefaultView", _args_, (_result) => {
                try {
                    var _return = new SetDefaultViewResult {
                        _ret_ = (int)_result["_ret_"],
                    };
                    rsp(_return);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Holds the decoded Info from getInfo; _ret_ stays null until a call fills it.
        /// </summary>
        public class GetInfoResult {
            public Info _ret_;
            public GetInfoResult() {}
        }

        /// <summary>
        /// Blocking call with no arguments; the reply's "_ret_" member is cast to JsonObject and
        /// handed to Info.Decode, so it has to carry all six Info keys.
        /// </summary>
        public GetInfoResult getInfo() {
            JsonObject _args_ = null;
            var _ret_ = RpcCall("getInfo", _args_);

            return new GetInfoResult {
                _ret_ = Info.Decode((JsonObject)_ret_["_ret_"], agent),
            };
        }

        /// <summary>
        /// Request to retrieve device information
        /// </summary>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getInfo(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Request to retrieve device information
        /// </summary>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <param name="rpcCtrl">
        /// Pass optional flags to control what is done during
        /// an RPC call.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args_ = null;
            // The reply is decoded through Info.Decode inside the try, so a reply missing a key or
            // holding a value of the wrong kind ends in fail rather than in rsp.
            return RpcCall("getInfo", _args_, (_result) => {
                try {
                    var _return = new GetInfoResult {
                        _ret_ = Info.Decode((JsonObject)_result["_ret_"], agent),
                    };
                    rsp(_return);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Declares no fields, so an instance carries no data beyond the fact that the call came
        /// back.
        /// </summary>
        public class ShowSmileyResult {
            public ShowSmileyResult() {}
        }

        /// <summary>
        /// Request to set smiley on display.
        /// </summary>
        /// <param name="on">
        /// Enable smiley
        /// </param>
        /// <param name="happy">
        /// true - Happy Smiley
        /// false - Sad Smiley
        /// </param>
        /// <param name="msg">
        /// Connection message
        /// </param>
        public ShowSmileyResult showSmiley(bool on, bool happy, string msg) {
            // Arguments go out under the keys "on", "happy" and "msg", and the ShowSmileyResult
            // returned is always empty.
            JsonObject _args_ = new JsonObject();
            _args_["on"] = on;
            _args_["happy"] = happy;
            _args_["msg"] = msg;
            var _ret_ = RpcCall("showSmiley", _args_);

            return new ShowSmileyResult {
            };
        }

        /// <summary>
        /// Request to set smiley on display.
        /// </summary>
        /// <param name="on">
        /// Enable smiley
        /// </param>
        /// <param name="happy">
        /// true - Happy Smiley
        /// false - Sad Smiley
        /// </param>
        /// <param name="msg">
        /// Connection message
        /// </param>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest showSmiley(bool on, bool happy, string msg, AsyncRpcResponse<ShowSmileyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return showSmiley(on, happy, msg, rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// Request to set smiley on display.
        /// </summary>
        /// <param name="on">
        /// Enable smiley
        /// </param>
        /// <param name="happy">
        /// true - Happy Smiley
        /// false - Sad Smiley
        /// </param>
        /// <param name="msg">
        /// Connection message
        /// </param>
        /// <param name="rsp">
        /// This callback is invoked when the method returns successfully.
        /// </param>
        /// <param name="fail">
        /// This callback is invoked when the method fails.
        /// </param>
        /// <param name="rpcCtrl">
        /// Pass optional flags to control what is done during
        /// an RPC call.
        /// </param>
        /// <returns>
        /// AsyncRequest object.
        /// </returns>
        public Com.Jalsarix.Util.AsyncRequest showSmiley(bool on, bool happy, string msg, AsyncRpcResponse<ShowSmileyResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            JsonObject _args_ = new JsonObject();
            try {
                _args_["on"] = on;
                _args_["happy"] = happy;
                _args_["msg"] = msg;
            } catch (Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            // The success path only builds an empty ShowSmileyResult and passes it to rsp.
            return RpcCall("showSmiley", _args_, (_result) => {
                try {
                    var _return = new ShowSmileyResult {
                    };
                    rsp(_return);
                } catch (Exception e) {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
    }
}
