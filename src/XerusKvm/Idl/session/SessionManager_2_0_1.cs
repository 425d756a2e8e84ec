/*
 * Client-side proxy for a session service at interface version 2.0.1. Each operation builds a JSON
 * argument object, sends it by name through the inherited RpcCall, and decodes the JSON reply into
 * a small result class. Every operation has three forms: a blocking one that returns the result,
 * an async one that delegates with RpcCtrl.Default, and an async one taking an RpcCtrl that hands
 * the decoded result to a success handler and sends exceptions to a failure handler. Two event
 * classes describe a session being created or closed, each with its own type info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.Idl.session {

public class SessionManager_2_0_1 : ObjectProxy {
    public const int ERR_ACTIVE_SESSION_EXCLUSIVE_FOR_USER = 1;
    public const int ERR_NO_SUCH_SESSION = 2;
    /// <summary>
    /// CloseReason values travel as numbers: the enum is cast to int and then to double, so
    /// CLOSE_REASON_FORCED_DISCONNECT goes out as 3.0. Renumbering or reordering the members
    /// changes what is sent.
    /// </summary>
    public enum CloseReason {
        CLOSE_REASON_LOGOUT = 0,
        CLOSE_REASON_TIMEOUT = 1,
        CLOSE_REASON_BROWSER_CLOSED = 2,
        CLOSE_REASON_FORCED_DISCONNECT = 3,
    }
    /// <summary>
    /// Type name carrying version 2.0.1, with no parent type info; the two-argument constructor
    /// passes it to the base, while the event classes below chain to Event.typeInfo instead.
    /// </summary>
    public static readonly TypeInfo typeInfo =
		new TypeInfo("session.SessionManager:2.0.1", null);

    /// <summary>
    /// Result holders shared by the blocking calls and the async success handlers. The field named
    /// _ret_ is filled from the reply key "_ret_", and the other fields come from reply keys with
    /// the same names.
    /// </summary>
    public class NewSessionResult
    {
        public int _ret_;
        public Session_2_0_0 session;
        public string token;
    }
    /// <summary>
    /// Same three fields as NewSessionResult, filled from the same reply keys.
    /// </summary>
    public class GetSessionForCcSessionDataResult
    {
        public int _ret_;
        public Session_2_0_0 session;
        public string token;
    }
    public class GetCurrentSessionResult
    {
        /// <summary>
        /// Holds the decoded session object itself, not a numeric status.
        /// </summary>
        public Session_2_0_0 _ret_;
    }
    public class GetSessionsResult
    {
        /// <summary>
        /// Filled with a List, so callers can enumerate it more than once without decoding again.
        /// </summary>
        public IEnumerable<Session_2_0_0> _ret_;
    }
    /// <summary>
    /// Empty results: nothing is read from the reply, so reaching the success handler only signals
    /// that the call completed.
    /// </summary>
    public class CloseSessionResult
    {
    }
    public class CloseCurrentSessionResult
    {
    }
    public class TouchCurrentSessionResult
    {
    }
    public class GetSessionHistoryResult
    {
        public IEnumerable<HistoryEntry> _ret_;
    }
    /// <summary>
    /// The new modifier hides Event.typeInfo so this class reports its own type name, and passing
    /// Event.typeInfo as the parent keeps the link to the base event type.
    /// </summary>
    public class SessionCreatedEvent : Event
    {
        public new static readonly TypeInfo typeInfo =
            new TypeInfo("session.SessionManager_2_0_1.SessionCreatedEvent:1.0.0", Event.typeInfo);
        /// <summary>
        /// Payload fields start at 0 and empty strings, so an event created without data still has
        /// non-null username and remoteIp.
        /// </summary>
        public int sessionId = 0;
        public string username = "";
        public string remoteIp = "";
    }
    public class SessionClosedEvent : Event
    {
        public new static readonly TypeInfo typeInfo =
            new TypeInfo("session.SessionManager_2_0_1.SessionClosedEvent:1.0.0", Event.typeInfo);
        public int sessionId = 0;
        public string username = "";
        public string remoteIp = "";
        /// <summary>
        /// Defaults to CLOSE_REASON_LOGOUT, the member with value 0.
        /// </summary>
        public SessionManager_2_0_1.CloseReason reason = SessionManager_2_0_1.CloseReason.CLOSE_REASON_LOGOUT;
    }
    /// <summary>
    /// Lets a caller supply a type info other than this class's own; StaticCast relies on it to
    /// keep the source proxy's static type info.
    /// </summary>
    public SessionManager_2_0_1(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
    }
    public SessionManager_2_0_1(Agent agent, string rid) : this(agent, rid, typeInfo) {
    }

    /// <summary>
    /// Wraps the Agent and Rid of any proxy in a new SessionManager_2_0_1 without checking its
    /// type; a null proxy gives null rather than an exception.
    /// </summary>
    public static SessionManager_2_0_1 StaticCast(ObjectProxy proxy) {
        return (proxy == null) ? null : new SessionManager_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
    }

    /// <summary>
    /// Blocking form: newSession takes no parameters, so the argument object is null. The reply's
    /// _ret_, session and token are read directly, and any exception from the casts or from
    /// Session_2_0_0.Decode reaches the caller.
    /// </summary>
    public SessionManager_2_0_1.NewSessionResult newSession() {
        LightJson.JsonObject _arg = null;
        LightJson.JsonObject _ret = RpcCall("newSession", _arg);
        return new SessionManager_2_0_1.NewSessionResult {
            _ret_ = (int)_ret["_ret_"], session = Session_2_0_0.Decode((LightJson.JsonObject)_ret["session"], agent), token = (string)_ret["token"]};
    }
    /// <summary>
    /// Uses RpcCtrl.Default; every two-handler async overload in this class delegates to its
    /// RpcCtrl overload the same way.
    /// </summary>
    public AsyncRequest newSession(AsyncRpcResponse<SessionManager_2_0_1.NewSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail) {
        return newSession(rsp, fail, RpcCtrl.Default);
    }

    /// <summary>
    /// Async form: fail is passed to RpcCall and is also used inside the success lambda. The
    /// returned AsyncRequest is whatever RpcCall gives back.
    /// </summary>
    public AsyncRequest newSession(AsyncRpcResponse<SessionManager_2_0_1.NewSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _arg = null;
        var _req = RpcCall("newSession", _arg,
            (LightJson.JsonObject _result) => {
                // rsp is called inside this try, so an exception thrown by the caller's own
                // success handler is also routed to fail, and fail can run after rsp has partly
                // done its work. When fail is null, such exceptions are dropped silently.
                try {
                    var _ret = new SessionManager_2_0_1.NewSessionResult {
                        _ret_ = (int)_result["_ret_"], session = Session_2_0_0.Decode((LightJson.JsonObject)_result["session"], agent), token = (string)_result["token"]};
                    rsp(_ret);
                }
                catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
                return;
            }, fail, rpcCtrl
        );
        return _req;
    }

    /// <summary>
    /// Sends both strings under the keys sessionId and sessionKey; the reply is decoded exactly as
    /// newSession's is.
    /// </summary>
    public SessionManager_2_0_1.GetSessionForCcSessionDataResult getSessionForCcSessionData(string sessionId, string sessionKey) {
        var _arg = new LightJson.JsonObject{{"sessionId", sessionId}, {"sessionKey", sessionKey}};
        LightJson.JsonObject _ret = RpcCall("getSessionForCcSessionData", _arg);
        return new SessionManager_2_0_1.GetSessionForCcSessionDataResult {
            _ret_ = (int)_ret["_ret_"], session = Session_2_0_0.Decode((LightJson.JsonObject)_ret["session"], agent), token = (string)_ret["token"]};
    }
    public AsyncRequest getSessionForCcSessionData(string sessionId, string sessionKey, AsyncRpcResponse<SessionManager_2_0_1.GetSessionForCcSessionDataResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail) {
        return getSessionForCcSessionData(sessionId, sessionKey, rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest getSessionForCcSessionData(string sessionId, string sessionKey, AsyncRpcResponse<SessionManager_2_0_1.GetSessionForCcSessionDataResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        // Arguments are set inside a try, so an exception while building them goes to fail and the
        // method returns null without sending anything. Callers of these overloads must allow for
        // a null AsyncRequest.
        LightJson.JsonObject _arg = new LightJson.JsonObject();
        try {
            _arg["sessionId"] = sessionId;
            _arg["sessionKey"] = sessionKey;
        } catch (Exception _e) {
            if (fail != null) {
                fail(_e);
            }
            return null;
        }
        var _req = RpcCall("getSessionForCcSessionData", _arg,
            (LightJson.JsonObject _result) => {
                try {
                    var _ret = new SessionManager_2_0_1.GetSessionForCcSessionDataResult {
                        _ret_ = (int)_result["_ret_"], session = Session_2_0_0.Decode((LightJson.JsonObject)_result["session"], agent), token = (string)_result["token"]};
                    rsp(_ret);
                }
                catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
                return;
            }, fail, rpcCtrl
        );
        return _req;
    }

    /// <summary>
    /// The reply's _ret_ is itself a session object and is decoded whole through
    /// Session_2_0_0.Decode.
    /// </summary>
    public SessionManager_2_0_1.GetCurrentSessionResult getCurrentSession() {
        LightJson.JsonObject _arg = null;
        LightJson.JsonObject _ret = RpcCall("getCurrentSession", _arg);
        return new SessionManager_2_0_1.GetCurrentSessionResult {
            _ret_ = Session_2_0_0.Decode((LightJson.JsonObject)_ret["_ret_"], agent)};
    }
    public AsyncRequest getCurrentSession(AsyncRpcResponse<SessionManager_2_0_1.GetCurrentSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail) {
        return getCurrentSession(rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest getCurrentSession(AsyncRpcResponse<SessionManager_2_0_1.GetCurrentSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _arg = null;
        var _req = RpcCall("getCurrentSession", _arg,
            (LightJson.JsonObject _result) => {
                try {
                    var _ret = new SessionManager_2_0_1.GetCurrentSessionResult {
                        _ret_ = Session_2_0_0.Decode((LightJson.JsonObject)_result["_ret_"], agent)};
                    rsp(_ret);
                }
                catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
                return;
            }, fail, rpcCtrl
        );
        return _req;
    }

    /// <summary>
    /// Each element of the _ret_ array is decoded with Session_2_0_0.Decode. ToList runs all the
    /// decoding here, so an empty array gives an empty list and a bad element throws now rather
    /// than later, when the caller enumerates.
    /// </summary>
    public SessionManager_2_0_1.GetSessionsResult getSessions() {
        LightJson.JsonObject _arg = null;
        LightJson.JsonObject _ret = RpcCall("getSessions", _arg);
        return new SessionManager_2_0_1.GetSessionsResult {
            _ret_ = _ret["_ret_"].AsJsonArray.Select(_value => Session_2_0_0.Decode((LightJson.JsonObject)_value, agent)).ToList()};
    }
    public AsyncRequest getSessions(AsyncRpcResponse<SessionManager_2_0_1.GetSessionsResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail) {
        return getSessions(rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest getSessions(AsyncRpcResponse<SessionManager_2_0_1.GetSessionsResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _arg = null;
        var _req = RpcCall("getSessions", _arg,
            (LightJson.JsonObject _result) => {
                try {
                    // ToList keeps the decoding inside this try, so a bad element reaches fail. A
                    // lazy Select would throw later in the caller's loop, outside any handler.
                    var _ret = new SessionManager_2_0_1.GetSessionsResult {
                        _ret_ = _result["_ret_"].AsJsonArray.Select(_value => Session_2_0_0.Decode((LightJson.JsonObject)_value, agent)).ToList()};
                    rsp(_ret);
                }
                catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
                return;
            }, fail, rpcCtrl
        );
        return _req;
    }

    /// <summary>
    /// Both values are sent as JSON numbers through double; for example, sessionId 42 with
    /// CLOSE_REASON_TIMEOUT becomes {sessionId: 42.0, reason: 1.0}. The returned object is empty
    /// whatever the reply contains.
    /// </summary>
    public SessionManager_2_0_1.CloseSessionResult closeSession(int sessionId, SessionManager_2_0_1.CloseReason reason) {
        var _arg = new LightJson.JsonObject{{"sessionId", (double)sessionId}, {"reason", (double)((int)reason)}};
        LightJson.JsonObject _ret = RpcCall("closeSession", _arg);
        return new SessionManager_2_0_1.CloseSessionResult {
            };
    }
    public AsyncRequest closeSession(int sessionId, SessionManager_2_0_1.CloseReason reason, AsyncRpcResponse<SessionManager_2_0_1.CloseSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail) {
        return closeSession(sessionId, reason, rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest closeSession(int sessionId, SessionManager_2_0_1.CloseReason reason, AsyncRpcResponse<SessionManager_2_0_1.CloseSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        // Builds the same argument object as the blocking form, but through the indexer inside the
        // try; on failure fail runs and null is returned.
        LightJson.JsonObject _arg = new LightJson.JsonObject();
        try {
            _arg["sessionId"] = (double)sessionId;
            _arg["reason"] = (double)((int)reason);
        } catch (Exception _e) {
            if (fail != null) {
                fail(_e);
            }
            return null;
        }
        var _req = RpcCall("closeSession", _arg,
            (LightJson.JsonObject _result) => {
                try {
                    // The success handler gets a fresh empty result, so inside this try only an
                    // exception from rsp itself can reach fail.
                    var _ret = new SessionManager_2_0_1.CloseSessionResult {
                        };
                    rsp(_ret);
                }
                catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
                return;
            }, fail, rpcCtrl
        );
        return _req;
    }

    /// <summary>
    /// Only the reason is sent; no session id is among the arguments.
    /// </summary>
    public SessionManager_2_0_1.CloseCurrentSessionResult closeCurrentSession(SessionManager_2_0_1.CloseReason reason) {
        var _arg = new LightJson.JsonObject{{"reason", (double)((int)reason)}};
        LightJson.JsonObject _ret = RpcCall("closeCurrentSession", _arg);
        return new SessionManager_2_0_1.CloseCurrentSessionResult {
            };
    }
    public AsyncRequest closeCurrentSession(SessionManager_2_0_1.CloseReason reason, AsyncRpcResponse<SessionManager_2_0_1.CloseCurrentSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail) {
        return closeCurrentSession(reason, rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest closeCurrentSession(SessionManager_2_0_1.CloseReason reason, AsyncRpcResponse<SessionManager_2_0_1.CloseCurrentSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _arg = new LightJson.JsonObject();
        try {
            _arg["reason"] = (double)((int)reason);
        } catch (Exception _e) {
            if (fail != null) {
                fail(_e);
            }
            return null;
        }
        var _req = RpcCall("closeCurrentSession", _arg,
            (LightJson.JsonObject _result) => {
                try {
                    var _ret = new SessionManager_2_0_1.CloseCurrentSessionResult {
                        };
                    rsp(_ret);
                }
                catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
                return;
            }, fail, rpcCtrl
        );
        return _req;
    }

    /// <summary>
    /// userActivity is sent as a JSON boolean, not a number, unlike the integer arguments of the
    /// close calls.
    /// </summary>
    public SessionManager_2_0_1.TouchCurrentSessionResult touchCurrentSession(bool userActivity) {
        var _arg = new LightJson.JsonObject{{"userActivity", userActivity}};
        LightJson.JsonObject _ret = RpcCall("touchCurrentSession", _arg);
        return new SessionManager_2_0_1.TouchCurrentSessionResult {
            };
    }
    public AsyncRequest touchCurrentSession(bool userActivity, AsyncRpcResponse<SessionManager_2_0_1.TouchCurrentSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail) {
        return touchCurrentSession(userActivity, rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest touchCurrentSession(bool userActivity, AsyncRpcResponse<SessionManager_2_0_1.TouchCurrentSessionResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _arg = new LightJson.JsonObject();
        try {
            _arg["userActivity"] = userActivity;
        } catch (Exception _e) {
            if (fail != null) {
                fail(_e);
            }
            return null;
        }
        var _req = RpcCall("touchCurrentSession", _arg,
            (LightJson.JsonObject _result) => {
                try {
                    var _ret = new SessionManager_2_0_1.TouchCurrentSessionResult {
                        };
                    rsp(_ret);
                }
                catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
                return;
            }, fail, rpcCtrl
        );
        return _req;
    }

    /// <summary>
    /// Decoded like getSessions, except that each array element goes through HistoryEntry.Decode;
    /// ToList again forces decoding here, and an empty array gives an empty list.
    /// </summary>
    public SessionManager_2_0_1.GetSessionHistoryResult getSessionHistory() {
        LightJson.JsonObject _arg = null;
        LightJson.JsonObject _ret = RpcCall("getSessionHistory", _arg);
        return new SessionManager_2_0_1.GetSessionHistoryResult {
            _ret_ = _ret["_ret_"].AsJsonArray.Select(_value => HistoryEntry.Decode((LightJson.JsonObject)_value, agent)).ToList()};
    }
    public AsyncRequest getSessionHistory(AsyncRpcResponse<SessionManager_2_0_1.GetSessionHistoryResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail) {
        return getSessionHistory(rsp, fail, RpcCtrl.Default);
    }

    public AsyncRequest getSessionHistory(AsyncRpcResponse<SessionManager_2_0_1.GetSessionHistoryResult>.SuccessHandler rsp,
        AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
        LightJson.JsonObject _arg = null;
        var _req = RpcCall("getSessionHistory", _arg,
            (LightJson.JsonObject _result) => {
                try {
                    // As in getSessions, ToList makes a bad history element fail inside this try,
                    // so it goes to fail and never reaches rsp.
                    var _ret = new SessionManager_2_0_1.GetSessionHistoryResult {
                        _ret_ = _result["_ret_"].AsJsonArray.Select(_value => HistoryEntry.Decode((LightJson.JsonObject)_value, agent)).ToList()};
                    rsp(_ret);
                }
                catch (Exception e) {
                    if (fail != null) {
                        fail(e);
                    }
                }
                return;
            }, fail, rpcCtrl
        );
        return _req;
    }
}
}
