/*
 * Client-side proxies that turn typed C# calls into named remote calls and decode each JSON reply
 * into a small result object. Every remote method comes in three forms: a blocking one, an
 * asynchronous one using RpcCtrl.Default, and an asynchronous one taking an explicit RpcCtrl,
 * which the middle form delegates to. The blocking form builds a parameter JsonObject, or null
 * when there are no arguments, passes it to RpcCall, and reads the reply's "_ret_" member and any
 * out members. The asynchronous form does the same decoding inside a success delegate, so decoding
 * errors reach the caller's failure handler instead of being thrown. The nested Metadata and
 * KeySet classes map their fields to and from JsonObject under keys spelled like the field names,
 * and the event classes pair payload fields with a TypeInfo chained to their base event's
 * TypeInfo.
 */
namespace Com.Jalsarix.XerusKvm.Idl.radm {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using LightJson;
    using Com.Jalsarix.XerusKvm.JsonRpc;
    using Com.Jalsarix.XerusKvm.Util;

    /*
     * <class>KVM Channel</class>
     */
    public class KvmChannel_1_1_0 : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        /*! Construct a client side proxy object. */
        public KvmChannel_1_1_0(
            Agent agent,
            string rid)
          : this(agent, rid, typeInfo)
        {
        }
    
        /*! Construct a client side proxy object. */
        public KvmChannel_1_1_0(
            Agent agent,
            string rid,
            TypeInfo ti)
          : base(agent, rid, ti)
        {
        }

        /*! <PUBLIC/INTERNAL> Returns a type-casted version of the proxy object. */
        public static KvmChannel_1_1_0 StaticCast(ObjectProxy proxy)
        {
            // Builds a new proxy from the given proxy's Agent, Rid and StaticTypeInfo instead of
            // casting the object, so a null input gives null and any other input gives a fresh
            // KvmChannel_1_1_0 addressing the same remote object; note the TypeInfo carried over
            // is the source proxy's, not this class's static typeInfo.
            return (proxy == null) ? null :
                new KvmChannel_1_1_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    
        /*
         * <interface_metadata/>
         */
        public class Metadata: ICloneable
        {
    
            /*
             * <value>KVM channel label. This is a string between 1 and 32 characters in length
             * and can contain upper- and lower-case letters, digits, spaces,
             * and the following special characters: '!@#$%^&*()_-+[]{}:,./|~'.</value>
             */
            public string label = "";
    
            /*
             * <value>Identifier of this channel. The id is unique to each channel.</value>
             */
            public int channelId = 0;
    
            /*
             * <value>The maximum number of virtual media remote clients
             * that can be connected to this channel at the same time.
             * A value of 0 means that virtual media is not supported.</value>
             */
            public int maxRemoteClients = 0;
    
            /*
             * <value>The maximum number of local clients that can be connected to this channel
             * at the same time.</value>
             */
            public int maxLocalClients = 0;
    
            /*
             * <value>The maximum number of ISO channels this KVM channel has.</value>
             */
            public int maxUsbChannels = 0;
    
            /*! Returns a deep-copy clone of this object. */
            public object Clone()
            {
                // Copies the five fields one by one into a new Metadata; since they are a string
                // and four ints, changing the copy's fields cannot affect the original.
                return new Metadata
                {
                    label = label,
                    channelId = channelId,
                    maxRemoteClients = maxRemoteClients,
                    maxLocalClients = maxLocalClients,
                    maxUsbChannels = maxUsbChannels
                };
            }
    
            /*! Encode into a JsonObject. */
            public JsonObject Encode()
            {
                // Writes the fields under keys identical to the field names, which Decode reads
                // back, so a key renamed on only one side breaks the round trip; for example label
                // "Rack A" with channelId 3 and maxRemoteClients 0 encodes as {"label":"Rack
                // A","channelId":3,"maxRemoteClients":0,...}.
                var json = new JsonObject();
                json["label"] = label;
                json["channelId"] = channelId;
                json["maxRemoteClients"] = maxRemoteClients;
                json["maxLocalClients"] = maxLocalClients;
                json["maxUsbChannels"] = maxUsbChannels;
                return json;
            }
    
            /*! Decode from a JsonObject. */
            public static Metadata Decode(
                JsonObject json,
                Agent agent)
            {
                // Reads the same five keys Encode writes, converting each JsonValue with an
                // explicit cast to string or int, so Encode followed by Decode gives back equal
                // field values.
                return new Metadata
                {
                    label = (string) json["label"],
                    channelId = (int) json["channelId"],
                    maxRemoteClients = (int) json["maxRemoteClients"],
                    maxLocalClients = (int) json["maxLocalClients"],
                    maxUsbChannels = (int) json["maxUsbChannels"]
                };
            }
    
        };
    
    
        /*! Result structure for remote method getMetadata */
        public class GetMetadataResult
        {
            /*! Return value. Contains the interface metadata object. */
            public Metadata _ret_;
        }
    
        /*
         * <function_metadata/>
         *
         * Returns object metadata.
         *
         * NOTE: It is sufficient to call this method once per client session as the
         * data is immutable over the life span of the radm application.
         */
        public GetMetadataResult getMetadata()
        {
            // getMetadata takes no arguments, so the parameter object is null rather than an empty
            // JsonObject; every parameterless call in this document does the same.
            JsonObject _params = null;
            // The method name string must match the remote method's name exactly; the reply's
            // "_ret_" member is cast to JsonObject and handed to Metadata.Decode below.
            JsonObject _result = RpcCall("getMetadata", _params);
            return new GetMetadataResult
            {
                _ret_ = Metadata.Decode((JsonObject) _result["_ret_"], agent)
            };
        }
    
        /*! <asynchronous> Asynchronous version of getMetadata() */
        public AsyncRequest getMetadata(
            AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Passes RpcCtrl.Default to the three-argument overload, so both asynchronous forms
            // share one implementation and differ only in call control.
            return getMetadata(rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of getMetadata() */
        public AsyncRequest getMetadata(
            AsyncRpcResponse<GetMetadataResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The raw reply is decoded inside the success delegate, once a result object is
            // available; fail is handed both to RpcCall and to the delegate's own catch block, and
            // the AsyncRequest returned is whatever RpcCall returns.
            return RpcCall("getMetadata", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    // Decoding and the call to rsp sit in one try block, so an exception from
                    // either, such as a missing or mistyped "_ret_" member or an exception thrown
                    // by the caller's rsp, is routed to fail.
                    try {
                      GetMetadataResult _ret = new GetMetadataResult
                      {
                        _ret_ = Metadata.Decode((JsonObject) _result["_ret_"], agent)
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       // With a null fail handler the exception is caught and dropped, so neither
                       // callback hears of it.
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }
    
    
        /*! Result structure for remote method getAttachedKvmPort */
        public class GetAttachedKvmPortResult
        {
            /*!
             * Return value. <Null> is returned if this channel has not been connected to any KVM port.
             */
            public KvmPort_2_0_0 _ret_;
        }
    
        /*
         * <function_metadata>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </function_metadata>
         *
         * Returns the currently attached KVM port, if any. If this channel is not connected to a KVM
         * port <Null> is returned.
         *
         *
         * Get the KVM port to which this channel is attached.
         */
        public GetAttachedKvmPortResult getAttachedKvmPort()
        {
            JsonObject _params = null;
            // The "_ret_" member is decoded by the inherited Decode into a proxy and then
            // rewrapped by KvmPort_2_0_0.StaticCast, which returns null for a null proxy; that
            // null is how a channel with no attached port is reported to the caller.
            JsonObject _result = RpcCall("getAttachedKvmPort", _params);
            return new GetAttachedKvmPortResult
            {
                _ret_ = KvmPort_2_0_0.StaticCast(Decode((JsonObject) _result["_ret_"], agent))
            };
        }
    
        /*! <asynchronous> Asynchronous version of getAttachedKvmPort() */
        public AsyncRequest getAttachedKvmPort(
            AsyncRpcResponse<GetAttachedKvmPortResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Same delegation pattern as the other two-argument overloads: RpcCtrl.Default is
            // supplied and the work happens in the three-argument form.
            return getAttachedKvmPort(rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of getAttachedKvmPort() */
        public AsyncRequest getAttachedKvmPort(
            AsyncRpcResponse<GetAttachedKvmPortResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // Uses the same Decode plus StaticCast chain as the blocking form, so both forms
            // report a missing port as a null _ret_.
            return RpcCall("getAttachedKvmPort", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    try {
                      GetAttachedKvmPortResult _ret = new GetAttachedKvmPortResult
                      {
                        _ret_ = KvmPort_2_0_0.StaticCast(Decode((JsonObject) _result["_ret_"], agent))
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       // A decoding failure reaches fail only when a handler was supplied.
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }
    
    
        /*! Result structure for remote method hasLocalClient */
        public class HasLocalClientResult
        {
            /*! Return value. <true> if there is a local client</true>,
             * <false> otherwise.
             */
            public bool _ret_;
        }
    
        /*
         * <function_metadata>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </function_metadata>
         *
         * Returns if there is a local client connected to the channel.
         *
         *
         * Test if there is a local client connected
         */
        public HasLocalClientResult hasLocalClient()
        {
            JsonObject _params = null;
            // The "_ret_" member is cast straight to bool; no nested object is decoded for this
            // method.
            JsonObject _result = RpcCall("hasLocalClient", _params);
            return new HasLocalClientResult
            {
                _ret_ = (bool) _result["_ret_"]
            };
        }
    
        /*! <asynchronous> Asynchronous version of hasLocalClient() */
        public AsyncRequest hasLocalClient(
            AsyncRpcResponse<HasLocalClientResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Forwards with RpcCtrl.Default to the overload below.
            return hasLocalClient(rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of hasLocalClient() */
        public AsyncRequest hasLocalClient(
            AsyncRpcResponse<HasLocalClientResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The success delegate repeats the blocking form's bool cast, so both forms accept the
            // same reply shape.
            return RpcCall("hasLocalClient", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    try {
                      HasLocalClientResult _ret = new HasLocalClientResult
                      {
                        _ret_ = (bool) _result["_ret_"]
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       // Exceptions from the bool cast or from rsp are reported here when fail is
                       // set.
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }
    
    
        /*! Result structure for remote method getConnectedRemoteClientCount */
        public class GetConnectedRemoteClientCountResult
        {
            /*!
             * Return value. Number of currently connected remote clients.
             */
            public int _ret_;
        }
    
        /*
         * <function_metadata>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </function_metadata>
         *
         * Returns the number of currently connected remote clients on this channel.
         *
         *
         * Get the number of connected remote clients
         */
        public GetConnectedRemoteClientCountResult getConnectedRemoteClientCount()
        {
            JsonObject _params = null;
            // The count arrives as the "_ret_" member and is cast to int, so the reply must carry
            // a numeric value there.
            JsonObject _result = RpcCall("getConnectedRemoteClientCount", _params);
            return new GetConnectedRemoteClientCountResult
            {
                _ret_ = (int) _result["_ret_"]
            };
        }
    
        /*! <asynchronous> Asynchronous version of getConnectedRemoteClientCount() */
        public AsyncRequest getConnectedRemoteClientCount(
            AsyncRpcResponse<GetConnectedRemoteClientCountResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Forwards with RpcCtrl.Default to the three-argument overload.
            return getConnectedRemoteClientCount(rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of getConnectedRemoteClientCount() */
        public AsyncRequest getConnectedRemoteClientCount(
            AsyncRpcResponse<GetConnectedRemoteClientCountResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The asynchronous form decodes the same integer member inside the success delegate.
            return RpcCall("getConnectedRemoteClientCount", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    try {
                      GetConnectedRemoteClientCountResult _ret = new GetConnectedRemoteClientCountResult
                      {
                        _ret_ = (int) _result["_ret_"]
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       // A failed cast or an exception from rsp goes to fail only when it is set.
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }
    
    
        /*! Result structure for remote method getVideoResolution */
        public class GetVideoResolutionResult
        {
            /*!
             * Return value. Video resolution of this channel.
             */
            public VideoResolution _ret_;
        }
    
        /*
         * <function_metadata>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </function_metadata>
         *
         * Returns the video resolution
         *
         *
         * Get video resolution
         */
        public GetVideoResolutionResult getVideoResolution()
        {
            JsonObject _params = null;
            // The "_ret_" member must be a JSON object, which VideoResolution.Decode turns into
            // the result value.
            JsonObject _result = RpcCall("getVideoResolution", _params);
            return new GetVideoResolutionResult
            {
                _ret_ = VideoResolution.Decode((JsonObject) _result["_ret_"], agent)
            };
        }
    
        /*! <asynchronous> Asynchronous version of getVideoResolution() */
        public AsyncRequest getVideoResolution(
            AsyncRpcResponse<GetVideoResolutionResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Forwards with RpcCtrl.Default to the overload below.
            return getVideoResolution(rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of getVideoResolution() */
        public AsyncRequest getVideoResolution(
            AsyncRpcResponse<GetVideoResolutionResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // Decodes the resolution object inside the success delegate, mirroring the blocking
            // form.
            return RpcCall("getVideoResolution", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    try {
                      GetVideoResolutionResult _ret = new GetVideoResolutionResult
                      {
                        _ret_ = VideoResolution.Decode((JsonObject) _result["_ret_"], agent)
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       // Exceptions from VideoResolution.Decode or rsp are passed on only when
                       // fail is set.
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }
    
    
        /*!
         * <created_by>kvmchannel</created_by>
         * <event_metadata>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </event_metadata>
         *
         * Event indicating that the attached KVM port has been changed.
         */
        public class AttachedKvmPortChangedEvent: Idl.idl.Event {
            /// <summary>
            /// newPort starts as null; the event carries the port the channel is now attached to.
            /// </summary>
            public KvmPort_2_0_0 newPort = null;
            /// <summary>
            /// The new modifier hides the base class's static typeInfo; the name string carries
            /// this event's own version, 1.0.0, which is separate from the interface's 1.1.0, and
            /// the base Event type info is passed as the parent.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new
                TypeInfo("radm.KvmChannel_1_1_0.AttachedKvmPortChangedEvent:1.0.0",
                    Idl.idl.Event.typeInfo);
        }

        /*!
         * <created_by>kvmchannel</created_by>
         * <event_metadata>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </event_metadata>
         *
         * Event indicating that at least one client has connected/disconnected or a local
         * console has attached/detached from the KVM channel.
         */
        public class KvmSwitchEvent: Idl._event.UserEvent {
            /// <summary>
            /// Unlike the other two channel events this one derives from UserEvent; its fields
            /// start as null, false, 0 and false until an event instance is filled.
            /// </summary>
            public KvmPort_2_0_0 port = null;
            public bool connected = false;
            public int connectedRemoteClients = 0;
            public bool hasLocalClient = false;
            /// <summary>
            /// TypeInfo for this event, chained to UserEvent's TypeInfo as its parent.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new
                TypeInfo("radm.KvmChannel_1_1_0.KvmSwitchEvent:1.0.0",
                    Idl._event.UserEvent.typeInfo);
        }

        /*!
         * <created_by>kvmchannel</created_by>
         * <event_metadata>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </event_metadata>
         *
         * Event indicating that the video resolution is changed.
         */
        public class VideoResolutionChangedEvent: Idl.idl.Event {
            /// <summary>
            /// newResolution starts as a constructed VideoResolution rather than null, so it can be
            /// read before any value is assigned.
            /// </summary>
            public KvmPort_2_0_0 port = null;
            public VideoResolution newResolution = new VideoResolution();
            /// <summary>
            /// TypeInfo for this event, chained to the base Event TypeInfo in the same way as
            /// AttachedKvmPortChangedEvent.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new
                TypeInfo("radm.KvmChannel_1_1_0.VideoResolutionChangedEvent:1.0.0",
                    Idl.idl.Event.typeInfo);
        }

        /*! Typeinfo for this interface (includes nested structures, exceptions, enums). */
        public static readonly TypeInfo typeInfo = new TypeInfo(
                "radm.KvmChannel:1.1.0", null);
    }
    

    /*
     * <class>Keyset Manager</class>
     * <package>Keyset</package>
     * <jalsarix_ver>3.1</jalsarix_ver>
     */
    public class KeySetManager : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
        /*! Construct a client side proxy object. */
        public KeySetManager(
            Agent agent,
            string rid)
          : this(agent, rid, typeInfo)
        {
        }
    
        /*! Construct a client side proxy object. */
        public KeySetManager(
            Agent agent,
            string rid,
            TypeInfo ti)
          : base(agent, rid, ti)
        {
        }

        /*! <PUBLIC/INTERNAL> Returns a type-casted version of the proxy object. */
        public static KeySetManager StaticCast(ObjectProxy proxy)
        {
            // Same pattern as KvmChannel_1_1_0.StaticCast: null maps to null, otherwise a new
            // proxy is built on the source proxy's Agent, Rid and StaticTypeInfo.
            return (proxy == null) ? null :
                new KeySetManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
    
    
        /*! Invalid argument. */
        public const int ERR_INVALID_ARGUMENT = 1;
    
        /*! `Name already used.` Despite the uniqueness requirement of names this exception is thrown if a new ::KeySet is added that would break the uniqueness requirement. Note that in order to keep user and group management as simple as possible trying to modify an existing ::KeySet by changing its name will also throw this exception. */
        public const int ERR_NAME_ALREADY_USED = 2;
    
        /*! Keyset consists of an ID, a name, a keyboard layout and all the keys that are part of this keyset. */
        public class KeySet: ICloneable
        {
            /*!
             * <value>Keyset's number ID. If ::error gives <OK/> then this value will be set
             * for every returned ::KeySet.
             * </value>
             */
            public int id = 0;
    
            /*!
             * <value>Keyset's name is unique.</value>
             */
            public string name = "";
    
            /*! <value>Layout of the keyboard used for the keys in this keyset.</value> */
            public KeyboardLayout keyboardLayout = KeyboardLayout.US;
    
            /*! <value>All keys that are part of this keyset.</value> */
            public IEnumerable<int> keys = new List<int>();
    
            /*! Returns a deep-copy clone of this object. */
            public object Clone()
            {
                // Builds a new KeySet holding the same four field values as this one.
                return new KeySet
                {
                    id = id,
                    name = name,
                    keyboardLayout = keyboardLayout,
                    keys = keys
                };
            }
    
            /*! Encode into a JsonObject. */
            public JsonObject Encode()
            {
                // Writes four keys, "id", "name", "keyboardLayout" and "keys", matching the names
                // Decode reads back.
                var json = new JsonObject();
                json["id"] = id;
                json["name"] = name;
                // The layout is sent as the enum's underlying int, not its name, so reordering or
                // renumbering KeyboardLayout members changes the numbers sent and read.
                json["keyboardLayout"] = (int)keyboardLayout;
                // Each int key code is converted to a JsonValue and the sequence is wrapped in a
                // JsonArray; keys {4, 29} encode as [4,29]. keys must not be null, since LINQ's
                // Select throws on a null source.
                json["keys"] = new JsonArray(keys.Select(_value => { return (JsonValue) _value; }));
                return json;
            }
    
            /*! Decode from a JsonObject. */
            public static KeySet Decode(
                JsonObject json,
                Agent agent)
            {
                // The layout int is cast back to KeyboardLayout, and an int not named in the enum
                // still casts without error; keys are copied into a new List<int>, so the decoded
                // KeySet holds a list of its own rather than a lazy view over the JsonArray.
                var result = new KeySet
                {
                    id = (int) json["id"],
                    name = (string) json["name"],
                    keyboardLayout = (KeyboardLayout) (int) json["keyboardLayout"],
                    keys = new List<int>(json["keys"].AsJsonArray.Select(_value => { return (int) _value; }))
                };
                return result;
            }
    
        };
    
    
        /*! Result structure for remote method getAllKeySets */
        public class GetAllKeySetsResult
        {
            /*! Return value. */
            public IEnumerable<KeySet> _ret_;
        }
    
        /*!
         * <function_metadata>
         * <name>get_all_keyset</name>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </function_metadata>
         *
         * Get a list of all existing keysets.
         */
        public GetAllKeySetsResult getAllKeySets()
        {
            // No arguments, so the parameter object is null as in the other parameterless calls.
            JsonObject _params = null;
            // Each element of the "_ret_" array is cast to JsonObject and decoded with
            // KeySet.Decode; wrapping the query in a new List runs the decoding immediately, so a
            // bad element throws here rather than during the caller's later enumeration, and an
            // empty array yields an empty list.
            JsonObject _result = RpcCall("getAllKeySets", _params);
            GetAllKeySetsResult _ret = new GetAllKeySetsResult
            {
                _ret_ = new List<KeySet>(_result["_ret_"].AsJsonArray.Select(_value => { return KeySet.Decode((JsonObject) _value, agent); }))
            };
            return _ret;
        }
    
        /*! <asynchronous> Asynchronous version of getAllKeySets() */
        public AsyncRequest getAllKeySets(
            AsyncRpcResponse<GetAllKeySetsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Forwards with RpcCtrl.Default to the three-argument overload.
            return getAllKeySets(rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of getAllKeySets() */
        public AsyncRequest getAllKeySets(
            AsyncRpcResponse<GetAllKeySetsResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            JsonObject _params = null;
            // The success delegate decodes the array the same way as the blocking form.
            return RpcCall("getAllKeySets", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    try {
                      // Building the List inside the try block forces every element to decode
                      // there, so a malformed element reaches fail instead of surfacing when the
                      // caller enumerates the result.
                      GetAllKeySetsResult _ret = new GetAllKeySetsResult
                      {
                        _ret_ = new List<KeySet>(_result["_ret_"].AsJsonArray.Select(_value => { return KeySet.Decode((JsonObject) _value, agent); }))
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }
    
    
        /*! Result structure for remote method getKeySetById */
        public class GetKeySetByIdResult
        {
            /*!
             * Return value. See ::Status.
             * <TABTABLE>
             * ::rc | Description
             * <OK/> | Success; out parameter returns a valid object
             * ::ERR_INVALID_ARGUMENT | The argument id is not valid; out parameter doesn't have a meaningful state
             * ::ERR_FAILED | There was an general error executing the function; out parameter doesn't have a meaningful state
             * </TABTABLE>
             */
            public int _ret_;
            /// <summary>
            /// Out value returned next to the status code; check _ret_ before relying on its
            /// contents.
            /// </summary>
            public KeySet keyset;
        }
    
        /*!
         * <param>id - Keyset's ::KeySet::id.</param>
         * <function_metadata>
         * <name>get_keyset</name>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </function_metadata>
         *
         * Get a specific ::KeySet by its ::KeySet::id.
         */
        public GetKeySetByIdResult getKeySetById(
            int id)
        {
            // The only parameter is the integer id, sent under the key "id".
            JsonObject _params = new JsonObject();
            _params["id"] = id;
            // Both members are decoded from every reply: _ret_ as an int, and "keyset" cast to
            // JsonObject and passed to KeySet.Decode whatever the status, so the reply must carry
            // a keyset object on error codes as well.
            JsonObject _result = RpcCall("getKeySetById", _params);
            return new GetKeySetByIdResult
            {
                _ret_ = (int) _result["_ret_"],
                keyset = KeySet.Decode((JsonObject) _result["keyset"], agent)
            };
        }
    
        /*! <asynchronous> Asynchronous version of getKeySetById() */
        public AsyncRequest getKeySetById(
            int id,
            AsyncRpcResponse<GetKeySetByIdResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Forwards with RpcCtrl.Default to the overload below.
            return getKeySetById(id, rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of getKeySetById() */
        public AsyncRequest getKeySetById(
            int id,
            AsyncRpcResponse<GetKeySetByIdResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            // The parameter object is filled before RpcCall; an exception while filling it is
            // passed to fail when fail is set.
            JsonObject _params = new JsonObject();
            try {
                _params["id"] = id;
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            // The success delegate decodes the status and the keyset exactly as the blocking form
            // does.
            return RpcCall("getKeySetById", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    try {
                      GetKeySetByIdResult _ret = new GetKeySetByIdResult
                      {
                        _ret_ = (int) _result["_ret_"],
                        keyset = KeySet.Decode((JsonObject) _result["keyset"], agent)
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       // Exceptions from decoding the keyset or from rsp are reported only when
                       // fail is set.
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }
    
    
        /*! Result structure for remote method addKeySet */
        public class AddKeySetResult
        {
            /*!
             * Return value. See ::Status.
             * <TABTABLE>
             * ::rc | Description
             * <OK/> | Success; also the ::KeySet::id in the given ::KeySet's reference is be filled with the correct id
             * ::ERR_INVALID_ARGUMENT | The the given ::KeySet's reference is `null` or given ::KeySet is not valid; also the ::KeySet::id in the given ::KeySet's reference remains at the value as the function was called with. For example a caller may want to use -1 to indicate that the value is still unkown
             * ::ERR_NAME_ALREADY_USED | ::KeySet::name is not unique; also the ::KeySet::id in the given ::KeySet's reference remains at the value as the function was called with. For example a caller may want to use -1 to indicate that the value is still unkown
             * ::ERR_FAILED | There was an general error executing the function; also the ::KeySet::id in the given ::KeySet's reference remains at the value as the function was called with. For example a caller may want to use -1 to indicate that the value is still unkown
             * </TABTABLE>
             */
            public int _ret_;
        }
    
        /*!
         * <param>keyset - ::KeySet's reference that is to be added. See ::KeySetManager::KeySet.</param>
         * <function_metadata>
         * <name>added_keyset</name>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </function_metadata>
         *
         * Add a new keyset. The resulting keyset will not contain any keys.
         */
        public AddKeySetResult addKeySet(
            KeySet keyset)
        {
            // The whole keyset, id included, is encoded and sent under the key "keyset".
            JsonObject _params = new JsonObject();
            // A null keyset throws NullReferenceException at Encode, before RpcCall is reached.
            _params["keyset"] = keyset.Encode();
            // Only the status code is read from the reply; nothing else in it is decoded.
            JsonObject _result = RpcCall("addKeySet", _params);
            return new AddKeySetResult
            {
                _ret_ = (int) _result["_ret_"]
            };
        }
    
        /*! <asynchronous> Asynchronous version of addKeySet() */
        public AsyncRequest addKeySet(
            KeySet keyset,
            AsyncRpcResponse<AddKeySetResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Forwards with RpcCtrl.Default to the three-argument overload.
            return addKeySet(keyset, rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of addKeySet() */
        public AsyncRequest addKeySet(
            KeySet keyset,
            AsyncRpcResponse<AddKeySetResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            // Encoding sits in a try block, so a null keyset or a null keys sequence is reported
            // through fail rather than thrown.
            JsonObject _params = new JsonObject();
            try {
                _params["keyset"] = keyset.Encode();
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            // The success delegate reads only the integer status, like the blocking form.
            return RpcCall("addKeySet", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    try {
                      AddKeySetResult _ret = new AddKeySetResult
                      {
                        _ret_ = (int) _result["_ret_"]
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       // A missing or non-numeric "_ret_" member, or an exception from rsp, is
                       // passed to fail when it is set.
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }
    
    
        /*! Result structure for remote method updateKeySet */
        public class UpdateKeySetResult
        {
            /*!
             * Return value. See ::Status.
             * <TABTABLE>
             * ::rc | Description
             * <OK/> | Success
             * ::ERR_INVALID_ARGUMENT | The the given ::KeySet's reference is `null` or the given ::KeySet is not valid or its ::KeySet::id is not know
             * ::ERR_NAME_ALREADY_USED | ::KeySet::name is not unique
             * ::ERR_FAILED | There was an general error executing the function
             * </TABTABLE>
             */
            public int _ret_;
        }
    
        /*!
         * <function_metadata>
         * <name>update_user_account</name>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </function_metadata>
         *
         * Update an existing keyset based on its ::KeySet::id. A keyset with the same ::KeySet::id must exist otherwise an error will occur.
         */
        public UpdateKeySetResult updateKeySet(
            KeySet keyset)
        {
            // Every field is sent as it currently stands, so fields left at their defaults, an
            // empty name, the US layout and an empty key list, are sent with those values rather
            // than left out.
            JsonObject _params = new JsonObject();
            _params["keyset"] = keyset.Encode();
            // As with addKeySet, the reply's only decoded member is the status code.
            JsonObject _result = RpcCall("updateKeySet", _params);
            return new UpdateKeySetResult
            {
                _ret_ = (int) _result["_ret_"]
            };
        }
    
        /*! <asynchronous> Asynchronous version of updateKeySet() */
        public AsyncRequest updateKeySet(
            KeySet keyset,
            AsyncRpcResponse<UpdateKeySetResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Forwards with RpcCtrl.Default to the overload below.
            return updateKeySet(keyset, rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of updateKeySet() */
        public AsyncRequest updateKeySet(
            KeySet keyset,
            AsyncRpcResponse<UpdateKeySetResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            // Encoding errors, such as a null keyset, go to fail when it is set.
            JsonObject _params = new JsonObject();
            try {
                _params["keyset"] = keyset.Encode();
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            // The success delegate casts the status to int and hands the result object to rsp.
            return RpcCall("updateKeySet", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    try {
                      UpdateKeySetResult _ret = new UpdateKeySetResult
                      {
                        _ret_ = (int) _result["_ret_"]
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       // A failed cast or an exception from rsp reaches fail only when a handler
                       // was given.
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }

        /*! Result structure for remote method deleteKeySet */
        public class DeleteKeySetResult
        {
            /*!
             * Return value. See ::Status.
             * <TABTABLE>
             * ::rc | Description
             * <OK/> | Success
             * ::ERR_INVALID_ARGUMENT | The argument id is not valid.
             * ::ERR_FAILED | There was an general error executing the function
             * </TABTABLE>
             */
            public int _ret_;
        }
    
        /*!
         * <param>id - ::KeySet's ::KeySet::id.</param>
         * <function_metadata>
         * <name>delete_user_account</name>
         * <jalsarix_ver>3.1</jalsarix_ver>
         * </function_metadata>
         *
         * Delete a keyset.
         */
        public DeleteKeySetResult deleteKeySet(
            int id)
        {
            // Only the numeric id is sent, under the key "id"; no other KeySet field is needed to
            // delete one.
            JsonObject _params = new JsonObject();
            _params["id"] = id;
            // The reply is read for its status code alone.
            JsonObject _result = RpcCall("deleteKeySet", _params);
            return new DeleteKeySetResult
            {
                _ret_ = (int) _result["_ret_"]
            };
        }
    
        /*! <asynchronous> Asynchronous version of deleteKeySet() */
        public AsyncRequest deleteKeySet(
            int id,
            AsyncRpcResponse<DeleteKeySetResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail)
        {
            // Forwards with RpcCtrl.Default to the three-argument overload.
            return deleteKeySet(id, rsp, fail, RpcCtrl.Default);
        }

        /*! <asynchronous> Asynchronous version of deleteKeySet() */
        public AsyncRequest deleteKeySet(
            int id,
            AsyncRpcResponse<DeleteKeySetResult>.SuccessHandler rsp,
            AsyncRpcResponse.FailureHandler fail,
            RpcCtrl rpcCtrl)
        {
            // The id parameter is written in a try block, matching the other asynchronous forms
            // that take arguments.
            JsonObject _params = new JsonObject();
            try {
                _params["id"] = id;
            }
            catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }
            // The success delegate decodes the same integer status as the blocking form.
            return RpcCall("deleteKeySet", _params,
                new AsyncRpcResponse<JsonObject>.SuccessHandler(delegate(JsonObject _result) {
                    try {
                      DeleteKeySetResult _ret = new DeleteKeySetResult
                      {
                        _ret_ = (int) _result["_ret_"]
                      };
                      rsp(_ret);
                    }
                    catch (Exception ex) {
                       // Exceptions from the cast or from rsp are handed to fail when it is set.
                       if (fail != null) {
                           fail(ex);
                      }
                    }
                }), fail, rpcCtrl);
        }

        /*!
         * <event_metadata>
         * <jalsarix_ver>3.2</jalsarix_ver>
         * </event_metadata>
         *
         * This event is sent every time a keyset has changed. This includes adding new keysets, updating a keyset or deleting a keyset.
         *
         * Keyset has changed
         */
        public class KeySetsChangedEvent: Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            /// <summary>
            /// newKeySets starts as an empty List rather than null, so it can be enumerated before
            /// any value is assigned.
            /// </summary>
            public IEnumerable<KeySet> newKeySets = new List<KeySet>();
            /// <summary>
            /// The new modifier hides UserEvent's static typeInfo; the parent passed here is
            /// UserEvent's TypeInfo, so this event is typed as a UserEvent subtype.
            /// </summary>
            public static readonly new TypeInfo typeInfo = new
                TypeInfo("radm.KeySetManager.KeySetsChangedEvent:1.0.0",
                    Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
        }
    
    
        /*! Typeinfo for this interface (includes nested structures, exceptions, enums). */
        public static readonly TypeInfo typeInfo = new TypeInfo(
                "radm.KeySetManager:1.0.0", null);
    
    }
}
