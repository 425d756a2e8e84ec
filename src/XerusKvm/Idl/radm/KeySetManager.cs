/*
 * Client-side proxy for a remote key-set service: each operation packs its arguments into a JSON
 * object, sends it through the inherited RpcCall under the operation's name, and unpacks the
 * "_ret_" field (plus any out values) into a small result class. Every operation comes in a
 * blocking form and two callback forms; the shorter callback form only adds RpcCtrl.Default.
 * KeySet is the shared payload type, converted by Encode on the way out and Decode on the way
 * back. KeySetsChangedEvent carries a full replacement list of key sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.radm {
    public class KeySetManager : ObjectProxy {
        public const int ERR_INVALID_ARGUMENT = 1;
        public const int ERR_NAME_ALREADY_USED = 2;
        /// <summary>
        /// Takes the type info explicitly so StaticCast can keep the source proxy's static type
        /// info instead of this class's own.
        /// </summary>
        public KeySetManager(Agent agent, String rid, TypeInfo ti) : base(agent, rid, ti) {}
        /// <summary>
        /// Uses the typeInfo field declared at the end of the class; as a static initializer it is
        /// set before any instance is built.
        /// </summary>
        public KeySetManager(Agent agent, String rid) : this(agent, rid, typeInfo) {}
        /// <summary>
        /// A null proxy gives null rather than an exception; otherwise a new proxy is built on the
        /// same agent and rid, so both objects address the same remote object.
        /// </summary>
        public static KeySetManager StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) { return proxy == null ? null : new KeySetManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo); }
        /// <summary>
        /// Plain data record that maps one-to-one onto the JSON object used by addKeySet,
        /// updateKeySet, getKeySetById and getAllKeySets.
        /// </summary>
        public class KeySet : System.ICloneable {
            public int id = 0;
            public String name = "";
            /// <summary>
            /// Sent over the wire as the enum's integer value and cast back on decode, so numeric
            /// enum values must match on both ends.
            /// </summary>
            public KeyboardLayout keyboardLayout = KeyboardLayout.US;
            public IEnumerable<int> keys = new List<int>();
            public KeySet() {}
            /// <summary>
            /// Copies the fields only: the clone and the original share the same keys collection,
            /// so changing that list through one is seen through the other.
            /// </summary>
            public Object Clone() { return new KeySet() {id = id, name = name, keyboardLayout = keyboardLayout, keys = keys}; }
            /// <summary>
            /// For example id 3, name "A" and keys [4, 5] encode as
            /// {"id":3,"name":"A","keyboardLayout":&lt;int of layout&gt;,"keys":[4,5]}; keys is
            /// enumerated again on every call.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {
                    {"id", id}, {"name", name}, {"keyboardLayout", (int) keyboardLayout}, {"keys", new LightJson.JsonArray(keys.Select(_value => { return (LightJson.JsonValue) _value; }))}
                };
            }
            /// <summary>
            /// Reads all four fields with explicit casts, so a missing or wrongly typed field
            /// throws; keys is copied into a new List, not kept as a lazy query over the JSON
            /// array.
            /// </summary>
            public static KeySet Decode(LightJson.JsonObject json, Agent agent) {
                return new KeySet() {
                    id = (int) json["id"], name = (String) json["name"], keyboardLayout = (KeyboardLayout) (int) json["keyboardLayout"], keys = new List<int>(json["keys"].AsJsonArray.Select(_value => { return (int) _value; }))
                };
            }
        };
        public class GetAllKeySetsResult {
            public IEnumerable<KeySet> _ret_;
            public GetAllKeySetsResult() {}
        };
        /// <summary>
        /// Sends a null parameter object because the operation takes no arguments.
        /// </summary>
        public GetAllKeySetsResult getAllKeySets() {
            LightJson.JsonObject _in_ = null;
            LightJson.JsonObject _out_ = RpcCall("getAllKeySets", _in_);
            // Wrapping the Select in a List decodes every element now, so a malformed entry throws
            // from this call and not later, when the caller enumerates the result.
            GetAllKeySetsResult _result_ = new GetAllKeySetsResult() {_ret_ = new List<KeySet>(_out_["_ret_"].AsJsonArray.Select(_value => { return KeySet.Decode(_value, agent); }))};
            return _result_;
        }
        public AsyncRequest getAllKeySets(AsyncRpcResponse<GetAllKeySetsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getAllKeySets(rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Returns the request handle from RpcCall; the lambda only runs when a response arrives.
        /// </summary>
        public AsyncRequest getAllKeySets(AsyncRpcResponse<GetAllKeySetsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = null;
            return RpcCall("getAllKeySets", _in_, _result =>
            {
                try
                {
                    GetAllKeySetsResult __result = new GetAllKeySetsResult();
                    __result._ret_ = new List<KeySet>(_result["_ret_"].AsJsonArray.Select(_value => { return KeySet.Decode(_value, agent); }));
                    // rsp is called inside the try, so an exception thrown by the caller's own
                    // handler is also passed to fail.
                    rsp(__result);
                } catch (Exception e)
                {
                    // With no fail handler, decoding errors and handler errors are dropped without
                    // notice.
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class GetKeySetByIdResult {
            public int _ret_;
            public KeySet keyset;
            public GetKeySetByIdResult() {}
        };
        /// <summary>
        /// The keyset is decoded whatever _ret_ holds, so the response has to include a decodable
        /// "keyset" object for this call to return.
        /// </summary>
        public GetKeySetByIdResult getKeySetById(int id) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            _in_["id"] = id;
            LightJson.JsonObject _out_ = RpcCall("getKeySetById", _in_);
            return new GetKeySetByIdResult() {_ret_ = (int) _out_["_ret_"], keyset = KeySet.Decode(_out_["keyset"], agent)};
        }
        public AsyncRequest getKeySetById(int id, AsyncRpcResponse<GetKeySetByIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return getKeySetById(id, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest getKeySetById(int id, AsyncRpcResponse<GetKeySetByIdResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            // If building the request throws, fail is called, null is returned and nothing is
            // sent; callers must allow a null handle.
            try {
                _in_["id"] = id;
            } catch (Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            // Decoding matches the blocking overload; "_ret_" and "keyset" are read in order, and
            // rsp runs only if both succeed.
            return RpcCall("getKeySetById", _in_, _result =>
            {
                try
                {
                    GetKeySetByIdResult __result = new GetKeySetByIdResult();
                    __result._ret_ = (int) _result["_ret_"];
                    __result.keyset = KeySet.Decode(_result["keyset"], agent);
                    rsp(__result);
                } catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class AddKeySetResult {
            public int _ret_;
            public AddKeySetResult() {}
        };
        /// <summary>
        /// A null keyset makes Encode throw here, before any call goes out.
        /// </summary>
        public AddKeySetResult addKeySet(KeySet keyset) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            _in_["keyset"] = keyset.Encode();
            LightJson.JsonObject _out_ = RpcCall("addKeySet", _in_);
            return new AddKeySetResult() {_ret_ = (int) _out_["_ret_"]};
        }
        public AsyncRequest addKeySet(KeySet keyset, AsyncRpcResponse<AddKeySetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return addKeySet(keyset, rsp, fail, RpcCtrl.Default);
        }
        public AsyncRequest addKeySet(KeySet keyset, AsyncRpcResponse<AddKeySetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            // Here a null keyset, or any exception from Encode, goes to fail and the method
            // returns null with no request sent.
            try {
                _in_["keyset"] = keyset.Encode();
            } catch (Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("addKeySet", _in_, _result =>
            {
                try
                {
                    AddKeySetResult __result = new AddKeySetResult();
                    __result._ret_ = (int) _result["_ret_"];
                    rsp(__result);
                } catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class UpdateKeySetResult {
            public int _ret_;
            public UpdateKeySetResult() {}
        };
        /// <summary>
        /// Sends the whole encoded record, id included; only "_ret_" comes back.
        /// </summary>
        public UpdateKeySetResult updateKeySet(KeySet keyset) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            _in_["keyset"] = keyset.Encode();
            LightJson.JsonObject _out_ = RpcCall("updateKeySet", _in_);
            return new UpdateKeySetResult() {_ret_ = (int) _out_["_ret_"]};
        }
        public AsyncRequest updateKeySet(KeySet keyset, AsyncRpcResponse<UpdateKeySetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return updateKeySet(keyset, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Same error routing as addKeySet: encoding failures end at fail with a null handle, and
        /// response or handler failures end at fail from inside the callback.
        /// </summary>
        public AsyncRequest updateKeySet(KeySet keyset, AsyncRpcResponse<UpdateKeySetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            try {
                _in_["keyset"] = keyset.Encode();
            } catch (Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("updateKeySet", _in_, _result =>
            {
                try
                {
                    UpdateKeySetResult __result = new UpdateKeySetResult();
                    __result._ret_ = (int) _result["_ret_"];
                    rsp(__result);
                } catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        public class DeleteKeySetResult {
            public int _ret_;
            public DeleteKeySetResult() {}
        };
        /// <summary>
        /// Only the id is sent; the outcome is the integer in "_ret_".
        /// </summary>
        public DeleteKeySetResult deleteKeySet(int id) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            _in_["id"] = id;
            LightJson.JsonObject _out_ = RpcCall("deleteKeySet", _in_);
            return new DeleteKeySetResult() {_ret_ = (int) _out_["_ret_"]};
        }
        public AsyncRequest deleteKeySet(int id, AsyncRpcResponse<DeleteKeySetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return deleteKeySet(id, rsp, fail, RpcCtrl.Default);
        }
        /// <summary>
        /// Follows the same shape as getKeySetById's callback form, but reads back only "_ret_".
        /// </summary>
        public AsyncRequest deleteKeySet(int id, AsyncRpcResponse<DeleteKeySetResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _in_ = new LightJson.JsonObject();
            try {
                _in_["id"] = id;
            } catch (Exception e) {
                if (fail != null) fail(e);
                return null;
            }
            return RpcCall("deleteKeySet", _in_, _result =>
            {
                try
                {
                    DeleteKeySetResult __result = new DeleteKeySetResult();
                    __result._ret_ = (int) _result["_ret_"];
                    rsp(__result);
                } catch (Exception e)
                {
                    if (fail != null) fail(e);
                }
            }, fail, rpcCtrl);
        }
        /// <summary>
        /// Subclass of UserEvent whose payload is the complete set of key sets after a change, not
        /// a diff.
        /// </summary>
        public class KeySetsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            /// <summary>
            /// Hides UserEvent.typeInfo with its own entry whose parent is UserEvent.typeInfo,
            /// which links this event type to its base.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("radm.KeySetManager.KeySetsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// Starts as an empty list so a freshly built event never holds null.
            /// </summary>
            public IEnumerable<KeySet> newKeySets = new List<KeySet>();
            public KeySetsChangedEvent() {}
        };
        /// <summary>
        /// Root type info for this proxy, with no parent; the two-argument constructor uses it.
        /// </summary>
        public readonly new static TypeInfo typeInfo = new TypeInfo("radm.KeySetManager:1.0.0", null);
    };
}
