/*
 * Client proxies that turn method calls into named remote calls and back. Each operation builds a
 * JsonObject of named arguments, or passes null when it takes none, hands it with the remote
 * method name to the inherited RpcCall, and decodes the reply's members into a small result class.
 * Every operation comes in one blocking form that returns its result and two callback forms: the
 * shorter callback form forwards with RpcCtrl.Default, and the longer one decodes inside a
 * delegate and sends exceptions to the failure handler. The nested Privilege, Restriction and Info
 * types carry role data and convert to and from JSON through Encode and a static Decode, with Info
 * nesting the other two. The User and Role proxies name their remote type through a static
 * typeInfo, and the two event classes do the same under AccountEvent.
 */
using System.Collections.Generic;

using LightJson;
using System.Linq;
using System;
using LightJson.Serialization;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

#pragma warning disable 1591, 0612, 3021

namespace Com.Jalsarix.XerusKvm {
    namespace Idl {
        namespace usermgmt {
            /// <summary>
            /// Proxy for one remote account object; all of its operations go through RpcCall using
            /// the agent and resource id given at construction. The int constants below are only
            /// declared: nothing in this class reads them, and the int results are passed back
            /// without being compared to them.
            /// </summary>
            public class User_3_0_0 : ObjectProxy {
                /// <summary>
                /// The codes run from 1 to 17 in order with no gaps.
                /// </summary>
                public const int ERR_PASSWORD_UNCHANGED = 1;
                public const int ERR_PASSWORD_EMPTY = 2;
                public const int ERR_PASSWORD_TOO_SHORT = 3;
                public const int ERR_PASSWORD_TOO_LONG = 4;
                public const int ERR_PASSWORD_CTRL_CHARS = 5;
                public const int ERR_PASSWORD_NEED_LOWER = 6;
                public const int ERR_PASSWORD_NEED_UPPER = 7;
                public const int ERR_PASSWORD_NEED_NUMERIC = 8;
                public const int ERR_PASSWORD_NEED_SPECIAL = 9;
                public const int ERR_PASSWORD_IN_HISTORY = 10;
                public const int ERR_PASSWORD_TOO_SHORT_FOR_SNMP = 11;
                public const int ERR_INVALID_ARGUMENT = 12;
                public const int ERR_WRONG_PASSWORD = 13;
                public const int ERR_SSH_PUBKEY_DATA_TOO_LARGE = 14;
                public const int ERR_SSH_PUBKEY_INVALID = 15;
                public const int ERR_SSH_PUBKEY_NOT_SUPPORTED = 16;
                public const int ERR_SSH_RSA_PUBKEY_TOO_SHORT = 17;

                /// <summary>
                /// This form takes the type info as an argument, which StaticCast uses to pass the
                /// source proxy's StaticTypeInfo; the two-argument form below supplies this class's
                /// own typeInfo instead.
                /// </summary>
                public User_3_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
                public User_3_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {}

                /// <summary>
                /// Rewraps another proxy's agent and resource id as a User_3_0_0 without any remote
                /// check that the object really has this type. A null proxy gives null rather than
                /// an exception, and a non-null one always yields a new instance, never the same
                /// object.
                /// </summary>
                public static User_3_0_0 StaticCast(ObjectProxy proxy) {
                    return proxy == null ? null : new User_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
                }

                

                /// <summary>
                /// Blocking form: sends getInfo with a null argument object, then casts the reply's
                /// _ret_ member to JsonObject and decodes it as a UserInfo_2_0_0, using this
                /// proxy's agent.
                /// </summary>
                public GetInfoResult getInfo()
                {
                    JsonObject _argObj = null;
                    JsonObject _retObj = RpcCall("getInfo", _argObj);
                    return new GetInfoResult {
                        _ret_ = UserInfo_2_0_0.Decode((JsonObject) _retObj["_ret_"], agent)
                    };
                }

                /// <summary>
                /// This overload only forwards to the one below with RpcCtrl.Default, so any change
                /// to argument building or decoding belongs there.
                /// </summary>
                public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
                {
                    return getInfo(rsp, fail, RpcCtrl.Default);
                }

                /// <summary>
                /// This is where the callback form does its work: it builds the arguments, passes
                /// the decoding delegate, fail and rpcCtrl to RpcCall, and returns the AsyncRequest
                /// that RpcCall gives back.
                /// </summary>
                public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) 
                {
                    JsonObject _argObj = null;
                    return RpcCall("getInfo", _argObj,
                                   delegate(JsonObject _result) {
                                       // Decoding and the call to rsp share this try block, so an
                                       // exception thrown by the success handler itself also
                                       // reaches fail. When fail is null, the exception goes no
                                       // further.
                                       try
                                       {
                                           GetInfoResult _ret = new GetInfoResult();
                                           _ret._ret_ = UserInfo_2_0_0.Decode((JsonObject) _result["_ret_"], agent);
                                           rsp(_ret);
                                       }
                                       catch (Exception _ex) 
                                       {
                                           if (fail != null) 
                                               fail(_ex);
                                       }
                                   },
                                   fail, rpcCtrl);
                }

                

                /// <summary>
                /// Sends the new password as the single argument named password and returns the
                /// reply's _ret_ as an int. A non-zero value is not turned into an exception here;
                /// the caller must read it.
                /// </summary>
                public SetAccountPasswordResult setAccountPassword(string password)
                {
                    JsonObject _argObj = new JsonObject();
                    _argObj["password"] = password;
                    JsonObject _retObj = RpcCall("setAccountPassword", _argObj);
                    return new SetAccountPasswordResult {
                        _ret_ = (int)_retObj["_ret_"]
                    };
                }

                public AsyncRequest setAccountPassword(string password, AsyncRpcResponse<SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
                {
                    return setAccountPassword(password, rsp, fail, RpcCtrl.Default);
                }

                public AsyncRequest setAccountPassword(string password, AsyncRpcResponse<SetAccountPasswordResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) 
                {
                    JsonObject _argObj = new JsonObject();
                    // Filling the argument object is wrapped, so an exception raised while
                    // building it goes to fail instead of escaping to the caller.
                    try
                    {
                        _argObj["password"] = password;
                    } catch (Exception _ex) { if (fail != null) fail(_ex); return null; }
                    return RpcCall("setAccountPassword", _argObj,
                                   delegate(JsonObject _result) {
                                       // As in getInfo, an exception from the int cast or from rsp
                                       // lands in the catch below.
                                       try
                                       {
                                           SetAccountPasswordResult _ret = new SetAccountPasswordResult();
                                           _ret._ret_ = (int)_result["_ret_"];
                                           rsp(_ret);
                                       }
                                       catch (Exception _ex) 
                                       {
                                           if (fail != null) 
                                               fail(_ex);
                                       }
                                   },
                                   fail, rpcCtrl);
                }

                

                /// <summary>
                /// Sends the password and the encoded account info together in one call. info must
                /// be non-null, because info.Encode() on null throws NullReferenceException before
                /// RpcCall is reached.
                /// </summary>
                public UpdateAccountFullResult updateAccountFull(string password, UserInfo_2_0_0 info)
                {
                    JsonObject _argObj = new JsonObject();
                    _argObj["password"] = password;
                    _argObj["info"] = info.Encode();
                    JsonObject _retObj = RpcCall("updateAccountFull", _argObj);
                    return new UpdateAccountFullResult {
                        _ret_ = (int)_retObj["_ret_"]
                    };
                }

                public AsyncRequest updateAccountFull(string password, UserInfo_2_0_0 info, AsyncRpcResponse<UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
                {
                    return updateAccountFull(password, info, rsp, fail, RpcCtrl.Default);
                }

                public AsyncRequest updateAccountFull(string password, UserInfo_2_0_0 info, AsyncRpcResponse<UpdateAccountFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) 
                {
                    JsonObject _argObj = new JsonObject();
                    // In this form, an exception from info.Encode(), for example one caused by a
                    // null info, is handed to fail if fail is set, instead of being thrown to the
                    // caller.
                    try
                    {
                        _argObj["password"] = password;
                        _argObj["info"] = info.Encode();
                    } catch (Exception _ex) { if (fail != null) fail(_ex); return null; }
                    return RpcCall("updateAccountFull", _argObj,
                                   delegate(JsonObject _result) {
                                       try
                                       {
                                           UpdateAccountFullResult _ret = new UpdateAccountFullResult();
                                           _ret._ret_ = (int)_result["_ret_"];
                                           rsp(_ret);
                                       }
                                       catch (Exception _ex) 
                                       {
                                           if (fail != null) 
                                               fail(_ex);
                                       }
                                   },
                                   fail, rpcCtrl);
                }

                

                /// <summary>
                /// Decodes two members of one reply. info becomes a UserInfo_2_0_0, and privileges
                /// is a JSON array whose elements are each cast to JsonObject and decoded into a
                /// List in array order. For example, a reply holding two privilege objects gives a
                /// list of two Privilege values in the same order.
                /// </summary>
                public GetInfoAndPrivilegesResult getInfoAndPrivileges()
                {
                    JsonObject _argObj = null;
                    JsonObject _retObj = RpcCall("getInfoAndPrivileges", _argObj);
                    return new GetInfoAndPrivilegesResult {
                        info = UserInfo_2_0_0.Decode((JsonObject) _retObj["info"], agent),
                        privileges = new List<Role_2_0_0.Privilege>(from _value in _retObj["privileges"].AsJsonArray select Role_2_0_0.Privilege.Decode((JsonObject) _value, agent))
                    };
                }

                public AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
                {
                    return getInfoAndPrivileges(rsp, fail, RpcCtrl.Default);
                }

                public AsyncRequest getInfoAndPrivileges(AsyncRpcResponse<GetInfoAndPrivilegesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) 
                {
                    JsonObject _argObj = null;
                    return RpcCall("getInfoAndPrivileges", _argObj,
                                   delegate(JsonObject _result) {
                                       try
                                       {
                                           GetInfoAndPrivilegesResult _ret = new GetInfoAndPrivilegesResult();
                                           _ret.info = UserInfo_2_0_0.Decode((JsonObject) _result["info"], agent);
                                           // Uses the same two-member decoding as the blocking
                                           // form; an exception from either member, or from rsp,
                                           // reaches fail through the catch below.
                                           _ret.privileges = new List<Role_2_0_0.Privilege>(from _value in _result["privileges"].AsJsonArray select Role_2_0_0.Privilege.Decode((JsonObject) _value, agent));
                                           rsp(_ret);
                                       }
                                       catch (Exception _ex) 
                                       {
                                           if (fail != null) 
                                               fail(_ex);
                                       }
                                   },
                                   fail, rpcCtrl);
                }

                

                /// <summary>
                /// prefs must be non-null, since its Encode result becomes the argument named
                /// prefs. The reply's _ret_ int comes back unchanged.
                /// </summary>
                public SetPreferencesResult setPreferences(Preferences prefs)
                {
                    JsonObject _argObj = new JsonObject();
                    _argObj["prefs"] = prefs.Encode();
                    JsonObject _retObj = RpcCall("setPreferences", _argObj);
                    return new SetPreferencesResult {
                        _ret_ = (int)_retObj["_ret_"]
                    };
                }

                public AsyncRequest setPreferences(Preferences prefs, AsyncRpcResponse<SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
                {
                    return setPreferences(prefs, rsp, fail, RpcCtrl.Default);
                }

                public AsyncRequest setPreferences(Preferences prefs, AsyncRpcResponse<SetPreferencesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) 
                {
                    JsonObject _argObj = new JsonObject();
                    // An exception from prefs.Encode() is reported to fail here rather than thrown
                    // to the caller.
                    try
                    {
                        _argObj["prefs"] = prefs.Encode();
                    } catch (Exception _ex) { if (fail != null) fail(_ex); return null; }
                    return RpcCall("setPreferences", _argObj,
                                   delegate(JsonObject _result) {
                                       try
                                       {
                                           SetPreferencesResult _ret = new SetPreferencesResult();
                                           _ret._ret_ = (int)_result["_ret_"];
                                           rsp(_ret);
                                       }
                                       catch (Exception _ex) 
                                       {
                                           if (fail != null) 
                                               fail(_ex);
                                       }
                                   },
                                   fail, rpcCtrl);
                }

                

                /// <summary>
                /// Sends no arguments and decodes the reply's _ret_ member as UserCapabilities,
                /// passing the agent along.
                /// </summary>
                public GetCapabilitiesResult getCapabilities()
                {
                    JsonObject _argObj = null;
                    JsonObject _retObj = RpcCall("getCapabilities", _argObj);
                    return new GetCapabilitiesResult {
                        _ret_ = UserCapabilities.Decode((JsonObject) _retObj["_ret_"], agent)
                    };
                }

                public AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
                {
                    return getCapabilities(rsp, fail, RpcCtrl.Default);
                }

                public AsyncRequest getCapabilities(AsyncRpcResponse<GetCapabilitiesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) 
                {
                    JsonObject _argObj = null;
                    return RpcCall("getCapabilities", _argObj,
                                   delegate(JsonObject _result) {
                                       try
                                       {
                                           GetCapabilitiesResult _ret = new GetCapabilitiesResult();
                                           // Capability decoding happens inside the try, so a
                                           // reply that UserCapabilities.Decode cannot handle is
                                           // reported through fail.
                                           _ret._ret_ = UserCapabilities.Decode((JsonObject) _result["_ret_"], agent);
                                           rsp(_ret);
                                       }
                                       catch (Exception _ex) 
                                       {
                                           if (fail != null) 
                                               fail(_ex);
                                       }
                                   },
                                   fail, rpcCtrl);
                }

                

                /// <summary>
                /// Passed to the base class by the two-argument constructor. The null second
                /// argument gives it no parent TypeInfo, unlike the two event classes below.
                /// </summary>
                public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.User:3.0.0", null);

                /// <summary>
                /// The result classes are plain field holders that only the matching operation
                /// fills. The new modifier hides any inherited member with the same name, so inside
                /// this class GetInfoResult refers to this version.
                /// </summary>
                public new class GetInfoResult {
                    public UserInfo_2_0_0 _ret_;
                }

                /// <summary>
                /// Holds the reply's int exactly as received.
                /// </summary>
                public new class SetAccountPasswordResult {
                    public int _ret_;
                }

                public new class UpdateAccountFullResult {
                    public int _ret_;
                }

                /// <summary>
                /// Holds two values from one reply; privileges is assigned a List in the order of
                /// the reply's array.
                /// </summary>
                public new class GetInfoAndPrivilegesResult {
                    public UserInfo_2_0_0 info;
                    public IEnumerable<Role_2_0_0.Privilege> privileges;
                }

                public new class SetPreferencesResult {
                    public int _ret_;
                }

                /// <summary>
                /// Holds the decoded UserCapabilities from getCapabilities.
                /// </summary>
                public new class GetCapabilitiesResult {
                    public UserCapabilities _ret_;
                }
            }

            /// <summary>
            /// Event type with no fields of its own. Its TypeInfo passes AccountEvent.typeInfo as
            /// the second argument, which matches the C# base class.
            /// </summary>
            public class PasswordChanged : AccountEvent {
                public PasswordChanged() : base() {}
                public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.PasswordChanged:1.0.0", AccountEvent.typeInfo);
            }

            /// <summary>
            /// Event type that adds one field to AccountEvent and links its TypeInfo to
            /// AccountEvent.typeInfo in the same way as PasswordChanged.
            /// </summary>
            public class AccountRenamed : AccountEvent {
                /// <summary>
                /// Starts as an empty string, not null, so an instance made with the parameterless
                /// constructor already has a usable value.
                /// </summary>
                public string newUsername = "";

                public AccountRenamed() : base() {}
                public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.AccountRenamed:1.0.0", AccountEvent.typeInfo);
            }

            /// <summary>
            /// Proxy for a remote role. It follows the same constructor and StaticCast pattern as
            /// User_3_0_0, and its nested types carry the role data sent and received.
            /// </summary>
            public class Role_2_0_0 : ObjectProxy {
                /// <summary>
                /// Nothing in this class reads this constant; updateFull passes the reply's int
                /// through unchanged.
                /// </summary>
                public const int ERR_INVALID_VALUE = 1;

                public Role_2_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
                public Role_2_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {}

                /// <summary>
                /// Like User_3_0_0.StaticCast, this always creates a new wrapper, does no remote
                /// type check, and maps null to null.
                /// </summary>
                public static Role_2_0_0 StaticCast(ObjectProxy proxy) {
                    return proxy == null ? null : new Role_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
                }

                /// <summary>
                /// A name with a list of string arguments, mapped to a JSON object with the members
                /// name and args.
                /// </summary>
                public class Privilege : ICloneable {
                    public string name = "";
                    public IEnumerable<string> args = new List<string>();

                    /// <summary>
                    /// Shallow copy: the clone holds the same args object, so adding to that List
                    /// through one Privilege shows in the other. Assign a new list to args to keep
                    /// the two apart.
                    /// </summary>
                    public object Clone()
                    {
                        return new Privilege {
                            name = this.name, args = this.args
                        };
                    }

                    /// <summary>
                    /// Example: name x with args a and b becomes an object with name "x" and args
                    /// ["a","b"]. Each string is converted to JsonValue, and the array keeps the
                    /// order of args.
                    /// </summary>
                    public JsonObject Encode()
                    {
                        JsonObject _argObj = new JsonObject();
                        _argObj["name"] = name;
                        _argObj["args"] = new JsonArray((from _value in args select (JsonValue) _value).ToArray());

                        return _argObj;
                    }

                    /// <summary>
                    /// Reads name, then reads every element of the args array as a string into a
                    /// new List, so the result never shares storage with the JSON array.
                    /// </summary>
                    public static Privilege Decode(JsonObject json, Agent agent)
                    {
                        return new Privilege {
                            name = (string) json["name"],
                            args = new List<string>(from _value in json["args"].AsJsonArray select (string) _value)
                        };
                    }
                }

                /// <summary>
                /// Has the same shape and JSON mapping as Privilege (name and args) but is a
                /// separate type, and Info keeps restrictions in their own list.
                /// </summary>
                public class Restriction : ICloneable {
                    public string name = "";
                    public IEnumerable<string> args = new List<string>();

                    /// <summary>
                    /// Also a shallow copy: the clone shares the same args object as the original.
                    /// </summary>
                    public object Clone()
                    {
                        return new Restriction {
                            name = this.name, args = this.args
                        };
                    }

                    /// <summary>
                    /// Produces the same JSON layout as Privilege.Encode, for example name y with
                    /// no args gives an empty args array.
                    /// </summary>
                    public JsonObject Encode()
                    {
                        JsonObject _argObj = new JsonObject();
                        _argObj["name"] = name;
                        _argObj["args"] = new JsonArray((from _value in args select (JsonValue) _value).ToArray());

                        return _argObj;
                    }

                    public static Restriction Decode(JsonObject json, Agent agent)
                    {
                        return new Restriction {
                            name = (string) json["name"],
                            args = new List<string>(from _value in json["args"].AsJsonArray select (string) _value)
                        };
                    }
                }

                /// <summary>
                /// Holds a role's full editable state: updateFull sends one whole Info, and getInfo
                /// returns one.
                /// </summary>
                public class Info : ICloneable {
                    public string description = "";
                    public bool locked = false;
                    public IEnumerable<Role_2_0_0.Privilege> privileges = new List<Role_2_0_0.Privilege>();
                    public IEnumerable<Role_2_0_0.Restriction> restrictions = new List<Role_2_0_0.Restriction>();

                    /// <summary>
                    /// Copies all four fields, but privileges and restrictions are shared with the
                    /// source, along with the Privilege and Restriction objects inside them,
                    /// because none of them is cloned.
                    /// </summary>
                    public object Clone()
                    {
                        return new Info {
                            description = this.description, locked = this.locked, privileges = this.privileges, restrictions = this.restrictions
                        };
                    }

                    /// <summary>
                    /// Encodes each privilege and restriction through its own Encode and keeps list
                    /// order. For example, one privilege and no restrictions give a privileges
                    /// array with one object and an empty restrictions array. A null element throws
                    /// NullReferenceException.
                    /// </summary>
                    public JsonObject Encode()
                    {
                        JsonObject _argObj = new JsonObject();
                        _argObj["description"] = description;
                        _argObj["locked"] = locked;
                        _argObj["privileges"] = new JsonArray((from _value in privileges select (JsonValue) _value.Encode()).ToArray());
                        _argObj["restrictions"] = new JsonArray((from _value in restrictions select (JsonValue) _value.Encode()).ToArray());

                        return _argObj;
                    }

                    /// <summary>
                    /// Reverses Encode: description and locked are read with explicit casts, and
                    /// both arrays are decoded element by element through Privilege.Decode and
                    /// Restriction.Decode, with the agent passed along.
                    /// </summary>
                    public static Info Decode(JsonObject json, Agent agent)
                    {
                        return new Info {
                            description = (string) json["description"],
                            locked = (bool) json["locked"],
                            privileges = new List<Role_2_0_0.Privilege>(from _value in json["privileges"].AsJsonArray select Role_2_0_0.Privilege.Decode((JsonObject) _value, agent)),
                            restrictions = new List<Role_2_0_0.Restriction>(from _value in json["restrictions"].AsJsonArray select Role_2_0_0.Restriction.Decode((JsonObject) _value, agent))
                        };
                    }
                }

                /// <summary>
                /// Sends getInfo with no arguments and decodes _ret_ as a Role_2_0_0.Info. The name
                /// matches User_3_0_0.getInfo, but the result type is different.
                /// </summary>
                public GetInfoResult getInfo()
                {
                    JsonObject _argObj = null;
                    JsonObject _retObj = RpcCall("getInfo", _argObj);
                    return new GetInfoResult {
                        _ret_ = Role_2_0_0.Info.Decode((JsonObject) _retObj["_ret_"], agent)
                    };
                }

                public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
                {
                    return getInfo(rsp, fail, RpcCtrl.Default);
                }

                /// <summary>
                /// Follows the same callback pattern as the other operations: Info decoding and rsp
                /// run inside one try, and their exceptions go to fail.
                /// </summary>
                public AsyncRequest getInfo(AsyncRpcResponse<GetInfoResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) 
                {
                    JsonObject _argObj = null;
                    return RpcCall("getInfo", _argObj,
                                   delegate(JsonObject _result) {
                                       try
                                       {
                                           GetInfoResult _ret = new GetInfoResult();
                                           _ret._ret_ = Role_2_0_0.Info.Decode((JsonObject) _result["_ret_"], agent);
                                           rsp(_ret);
                                       }
                                       catch (Exception _ex) 
                                       {
                                           if (fail != null) 
                                               fail(_ex);
                                       }
                                   },
                                   fail, rpcCtrl);
                }

                

                /// <summary>
                /// Sends the whole Info as one argument named info and returns the reply's _ret_
                /// int unchanged. info must be non-null, or Encode throws before the call is made.
                /// </summary>
                public UpdateFullResult updateFull(Role_2_0_0.Info info)
                {
                    JsonObject _argObj = new JsonObject();
                    _argObj["info"] = info.Encode();
                    JsonObject _retObj = RpcCall("updateFull", _argObj);
                    return new UpdateFullResult {
                        _ret_ = (int)_retObj["_ret_"]
                    };
                }

                public AsyncRequest updateFull(Role_2_0_0.Info info, AsyncRpcResponse<UpdateFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
                {
                    return updateFull(info, rsp, fail, RpcCtrl.Default);
                }

                public AsyncRequest updateFull(Role_2_0_0.Info info, AsyncRpcResponse<UpdateFullResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) 
                {
                    JsonObject _argObj = new JsonObject();
                    // Here an exception from info.Encode() is handed to fail instead of being
                    // thrown to the caller.
                    try
                    {
                        _argObj["info"] = info.Encode();
                    } catch (Exception _ex) { if (fail != null) fail(_ex); return null; }
                    return RpcCall("updateFull", _argObj,
                                   delegate(JsonObject _result) {
                                       try
                                       {
                                           // The reply is read as a bare int here too, with no
                                           // comparison against ERR_INVALID_VALUE.
                                           UpdateFullResult _ret = new UpdateFullResult();
                                           _ret._ret_ = (int)_result["_ret_"];
                                           rsp(_ret);
                                       }
                                       catch (Exception _ex) 
                                       {
                                           if (fail != null) 
                                               fail(_ex);
                                       }
                                   },
                                   fail, rpcCtrl);
                }

                

                /// <summary>
                /// The null second argument means no parent TypeInfo, the same as for User_3_0_0.
                /// </summary>
                public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.Role:2.0.0", null);

                /// <summary>
                /// This is a different type from User_3_0_0.GetInfoResult; inside Role_2_0_0 the
                /// name refers to this one, which holds a Role_2_0_0.Info.
                /// </summary>
                public new class GetInfoResult {
                    public Role_2_0_0.Info _ret_;
                }

                /// <summary>
                /// Holds updateFull's reply int exactly as received.
                /// </summary>
                public new class UpdateFullResult {
                    public int _ret_;
                }
            }

        } // namespace usermgmt
    } // namespace Idl
} // namespace Com.Jalsarix.XerusKvm
