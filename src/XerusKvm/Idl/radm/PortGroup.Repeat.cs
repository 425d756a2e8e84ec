/*
 * Client-side proxy for a remote port group. It uses the same pattern as the other proxies: a
 * blocking call and two asynchronous overloads per operation, with each result read from the
 * reply's "_ret_" entry. Settings bundles a name, member port references and a configuration
 * object. The configuration is encoded and decoded through ValueObjectCodec against
 * GroupConfig.typeInfo, so subclasses such as MultiMonitorConfig can stand in for the base type.
 * Metadata holds only the group identifier.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Jalsarix.XerusKvm.util;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
    public class PortGroup : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy {
        /// <summary>
        /// A null parent makes PortGroup the root of its own type descriptor chain.
        /// </summary>
        new public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroup:1.0.0", (TypeInfo)null);
        
        /// <summary>
        /// Base configuration with no fields of its own. Concrete settings are carried by
        /// subclasses that chain their typeInfo to this one.
        /// </summary>
        public class GroupConfig : Com.Jalsarix.XerusKvm.JsonRpc.ValueObject {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroup.GroupConfig:1.0.0", Com.Jalsarix.XerusKvm.JsonRpc.ValueObject.typeInfo);
        }
        
        /// <summary>
        /// Both fields default to 0 until they are set or decoded.
        /// </summary>
        public class MultiMonitorConfig : PortGroup.GroupConfig {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroup.MultiMonitorConfig:1.0.0", PortGroup.GroupConfig.typeInfo);
            public int columnCount = 0;
            public int primaryIndex = 0;
        }

        /// <summary>
        /// Group settings sent by setSettings and returned by getSettings.
        /// </summary>
        public class Settings : ICloneable {
            public string name = "";
            public IEnumerable<KvmPort> members = new List<KvmPort>();
            public PortGroup.GroupConfig config = new PortGroup.GroupConfig();

            /// <summary>
            /// Shallow copy: the clone shares the same members sequence and config object as the
            /// original, so changes to the config through either one are seen by both.
            /// </summary>
            public object Clone() {
                return new PortGroup.Settings() {
                    name = this.name, 
                    members = this.members, 
                    config = this.config
                };
            }

            /// <summary>
            /// Member ports are encoded as object references, and null entries become JSON null at
            /// their position. The config goes through ValueObjectCodec instead of its own encoder,
            /// which lets any GroupConfig subclass be written.
            /// </summary>
            public LightJson.JsonObject Encode() {
                LightJson.JsonObject json = new LightJson.JsonObject() {
                    ["name"] = name, 
                    ["members"] = new LightJson.JsonArray(Enumerable.Select<KvmPort, LightJson.JsonValue>(members, delegate(KvmPort _value) {
                        LightJson.JsonValue _encoded = _value != null ? _value.Encode() : LightJson.JsonValue.Null;
                        return _encoded;
                    })), 
                    ["config"] = Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.Encode(config)
                };
                return json;
            }

            /// <summary>
            /// Members are decoded eagerly into a List. The config is decoded with
            /// GroupConfig.typeInfo as the expected type, and the cast back to GroupConfig throws
            /// InvalidCastException if the codec returns another type.
            /// </summary>
            public static PortGroup.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                PortGroup.Settings obj = new PortGroup.Settings() {
                    name = (string)json["name"], 
                    members = new List<KvmPort>(Enumerable.Select((IEnumerable<LightJson.JsonValue>)json["members"].AsJsonArray, delegate(LightJson.JsonValue _value) {
                        return KvmPort.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value, agent));
                    })), 
                    config = (PortGroup.GroupConfig)Com.Jalsarix.XerusKvm.JsonRpc.ValueObjectCodec.DecodeAs((LightJson.JsonObject)json["config"], agent, PortGroup.GroupConfig.typeInfo)
                };
                return obj;
            }
        }
        
        /// <summary>
        /// Read-only description of a group, returned by getMetadata. Clone copies the string
        /// reference, which is enough because strings are immutable.
        /// </summary>
        public class Metadata : ICloneable {
            public string groupId = "";

            public object Clone() {
                return new PortGroup.Metadata() {groupId = this.groupId
                };
            }

            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject() {["groupId"] = groupId
                };
            }

            public static PortGroup.Metadata Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new PortGroup.Metadata() {groupId = (string)json["groupId"]
                };
            }
        }
        /// <summary>
        /// Named status value that callers can compare with the integer _ret_ of setSettings.
        /// </summary>
        public const int ERR_INVALID_ARGUMENT = 1;

        /**
         *  Return group metadata
         */
        public PortGroup.GetMetadataResult getMetadata() {
            // No parameters, so no argument object is built.
            LightJson.JsonObject _argsJ = null;

            LightJson.JsonObject _resultJ = this.RpcCall("getMetadata", _argsJ);
            // The "_ret_" entry must be a JSON object holding groupId.
            return new PortGroup.GetMetadataResult() {
                _ret_ = PortGroup.Metadata.Decode((LightJson.JsonObject)((LightJson.JsonObject)_resultJ)["_ret_"], agent)
            };
        }
        
        /**
         *  Return group metadata
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata(AsyncRpcResponse<PortGroup.GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getMetadata(rsp, fail, RpcCtrl.Default);
        }
        
        /**
         *  Return group metadata
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata(AsyncRpcResponse<PortGroup.GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsJ = null;

            // Decoding errors and exceptions from rsp are sent to fail when a handler is given,
            // and are dropped otherwise.
            return this.RpcCall("getMetadata", _argsJ, delegate(LightJson.JsonObject _result) {
                try {
                    PortGroup.GetMetadataResult _res = new PortGroup.GetMetadataResult();
                    _res._ret_ = PortGroup.Metadata.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
                    rsp(_res);
                } catch (Exception ex) {
                    if (fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /**
         *  Return group settings
         */
        public PortGroup.GetSettingsResult getSettings() {
            LightJson.JsonObject _argsJ = null;

            LightJson.JsonObject _resultJ = this.RpcCall("getSettings", _argsJ);
            // Decoding the settings also decodes each member reference and the polymorphic config,
            // so a failure in any of them aborts the whole call.
            return new PortGroup.GetSettingsResult() {
                _ret_ = PortGroup.Settings.Decode((LightJson.JsonObject)((LightJson.JsonObject)_resultJ)["_ret_"], agent)
            };
        }
        
        /**
         *  Return group settings
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<PortGroup.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getSettings(rsp, fail, RpcCtrl.Default);
        }
        
        /**
         *  Return group settings
         */
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<PortGroup.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsJ = null;

            return this.RpcCall("getSettings", _argsJ, delegate(LightJson.JsonObject _result) {
                try {
                    PortGroup.GetSettingsResult _res = new PortGroup.GetSettingsResult();
                    _res._ret_ = PortGroup.Settings.Decode((LightJson.JsonObject)_result["_ret_"], this.agent);
                    rsp(_res);
                } catch (Exception ex) {
                    if (fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
        }

        public PortGroup.SetSettingsResult setSettings(PortGroup.Settings settings) {
            // A null settings argument throws NullReferenceException here, before any request is
            // sent.
            LightJson.JsonObject _argsJ = new LightJson.JsonObject() {["settings"] = (LightJson.JsonValue)settings.Encode()
            };

            LightJson.JsonObject _resultJ = this.RpcCall("setSettings", _argsJ);
            // The reply's "_ret_" is read as an integer status code.
            return new PortGroup.SetSettingsResult() {
                _ret_ = (int)((LightJson.JsonObject)_resultJ)["_ret_"]
            };
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(PortGroup.Settings settings, AsyncRpcResponse<PortGroup.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            // Convenience overload that forwards to the full form with the default call control.
            return this.setSettings(settings, rsp, fail, RpcCtrl.Default);
        }
        
        public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(PortGroup.Settings settings, AsyncRpcResponse<PortGroup.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _argsJ = new LightJson.JsonObject();
            try {
                // Encoding errors, including a null settings argument, are sent to fail. The
                // method then returns null instead of an AsyncRequest.
                _argsJ["settings"] = (LightJson.JsonValue)settings.Encode();
            } catch (Exception e) {
                if (fail != null)
                    fail(e);
                return null;
            }

            return this.RpcCall("setSettings", _argsJ, delegate(LightJson.JsonObject _result) {
                try {
                    PortGroup.SetSettingsResult _res = new PortGroup.SetSettingsResult();
                    // Runs in the reply callback. A missing or non-numeric "_ret_" is reported
                    // through fail.
                    _res._ret_ = (int)((LightJson.JsonObject)_result)["_ret_"];
                    rsp(_res);
                } catch (Exception ex) {
                    if (fail != null)
                        fail(ex);
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Wraps the remote group identified by rid. The two-argument form uses PortGroup.typeInfo.
        /// </summary>
        public PortGroup(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
        public PortGroup(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, PortGroup.typeInfo) {}

        /// <summary>
        /// Copies the agent, rid and static type info of an existing proxy into a new PortGroup
        /// without checking the remote type, and maps null to null.
        /// </summary>
        new public static PortGroup StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new PortGroup(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        
        
        /// <summary>
        /// Result holders: each one wraps the decoded _ret_ of a single call.
        /// </summary>
        public class GetMetadataResult {
            public PortGroup.Metadata _ret_;
            
        }
        
        public class GetSettingsResult {
            public PortGroup.Settings _ret_;
            
        }
        
        public class SetSettingsResult {
            public int _ret_;
            
        }
        
        /**
         *  Emitted when port group settings are changed.
         */
        public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
            /// <summary>
            /// Both settings fields start as fresh defaults, with an empty name, an empty member
            /// list and a base GroupConfig.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.PortGroup.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
            public PortGroup.Settings oldSettings = new PortGroup.Settings();
            public PortGroup.Settings newSettings = new PortGroup.Settings();
            
        }
    }
}
