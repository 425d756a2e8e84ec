/*
 * Lets a client drive a remote device manager through JSON-RPC: it lists attached serial adapter
 * devices, reads the available firmware version and the update history, starts firmware updates,
 * and reads or replaces a keyword-to-port mapping. Each operation has a blocking form and two
 * callback forms, and the shorter callback form forwards to the longer one with RpcCtrl.Default.
 * Blocking forms pass an operation name and a parameter object (null when there are no arguments)
 * to the inherited RpcCall, then read the reply's "_ret_" member into a small result class.
 * Callback forms decode the same member inside a delegate and send any decoding or handler
 * exception to the failure callback. Nested event classes and their type descriptors describe
 * device and mapping change notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Event = Com.Jalsarix.XerusKvm.Idl.idl.Event;
using Com.Jalsarix.XerusKvm.Idl._event;
using Com.Jalsarix.XerusKvm.Idl.radm;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
    /// <summary>
    /// Declares no instance fields of its own. Every operation below goes through the inherited
    /// RpcCall, and device and port references in replies are decoded against the inherited agent
    /// field.
    /// </summary>
    public class DsamDeviceManager : ObjectProxy {
        // Methods
        //
        // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.getDsamDevices
        //
        // Returns a list of all connected radm.Dsam device proxies.
        //
        public DsamDeviceManager.GetDsamDevicesResult getDsamDevices() {
            // The operation takes no arguments, so the parameter object stays null.
            LightJson.JsonObject _params = null;
            // The blocking RpcCall returns the reply object directly, and the device list sits
            // under its "_ret_" member.
            LightJson.JsonObject _ret = RpcCall("getDsamDevices", _params);
            // ToList runs the decoding now, so a malformed element fails inside this call rather
            // than later, when the caller enumerates _ret_.
            DsamDeviceManager.GetDsamDevicesResult _result = new GetDsamDevicesResult {
                _ret_ = _ret["_ret_"].AsJsonArray.Select(_value => {
                    DsamDevice _decodedValue;
                    // Each array element is an object reference. ObjectProxy.Decode turns it into
                    // a generic proxy, and DsamDevice.StaticCast rewraps that as a typed device
                    // proxy on the same agent.
                    _decodedValue = DsamDevice.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent));
                    return _decodedValue;
                }).ToList()
            };
            return _result;
        }

        /// <summary>
        /// Shorter callback form that forwards to the overload below with RpcCtrl.Default.
        /// </summary>
        public AsyncRequest getDsamDevices(AsyncRpcResponse<DsamDeviceManager.GetDsamDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getDsamDevices(rsp, fail, RpcCtrl.Default);
        }

        /// <summary>
        /// The call returns an AsyncRequest at once. The result reaches rsp later, through the
        /// delegate passed to RpcCall.
        /// </summary>
        public AsyncRequest getDsamDevices(AsyncRpcResponse<DsamDeviceManager.GetDsamDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;

            // fail is used in two places: it is passed to RpcCall itself, and it is called from
            // the delegate's catch block.
            return RpcCall("getDsamDevices", _params, delegate (LightJson.JsonObject _result) {
                // The try covers both the decoding and the call to rsp. An exception thrown by the
                // success handler is therefore reported through fail, and it is swallowed when
                // fail is null.
                try {
                    DsamDeviceManager.GetDsamDevicesResult _decodedResult = new DsamDeviceManager.GetDsamDevicesResult();
                    // ToList forces decoding inside the try, so a bad element reaches fail instead
                    // of escaping later from the caller's enumeration.
                    _decodedResult._ret_ = _result["_ret_"].AsJsonArray.Select(_value => {
                        DsamDevice _decodedValue;
                        _decodedValue = DsamDevice.StaticCast(ObjectProxy.Decode((JsonObject)_value, agent));
                        return _decodedValue;
                    }).ToList();
                    rsp(_decodedResult);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        // Operation results
        // Returned value for the getDsamDevices operation.
        public class GetDsamDevicesResult {
            public GetDsamDevicesResult() {
            }

            // Returned value
            //
            // Property  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.GetDsamDevicesResult._ret_
            //
            // List of DSAM device proxies
            //
            public IEnumerable<DsamDevice> _ret_;
        }

        // Methods
        //
        // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.getAvailableFirmwareVersion
        //
        // Returns the available firmware version for radm.Dsam firmware.
        //
        public DsamDeviceManager.GetAvailableFirmwareVersionResult getAvailableFirmwareVersion() {
            LightJson.JsonObject _params = null;
            // The version is read from "_ret_" with LightJson's explicit string conversion.
            LightJson.JsonObject _ret = RpcCall("getAvailableFirmwareVersion", _params);
            DsamDeviceManager.GetAvailableFirmwareVersionResult _result = new GetAvailableFirmwareVersionResult {
                _ret_ = (string)_ret["_ret_"]
            };
            return _result;
        }

        public AsyncRequest getAvailableFirmwareVersion(AsyncRpcResponse<DsamDeviceManager.GetAvailableFirmwareVersionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getAvailableFirmwareVersion(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getAvailableFirmwareVersion(AsyncRpcResponse<DsamDeviceManager.GetAvailableFirmwareVersionResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;

            // Decoding here is a single string conversion. A conversion error, or an exception
            // from rsp, goes to fail when fail is non-null.
            return RpcCall("getAvailableFirmwareVersion", _params, delegate (LightJson.JsonObject _result) {
                try {
                    DsamDeviceManager.GetAvailableFirmwareVersionResult _decodedResult = new DsamDeviceManager.GetAvailableFirmwareVersionResult();
                    _decodedResult._ret_ = (string)_result["_ret_"];
                    rsp(_decodedResult);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        // Operation results
        // Returned value for the getAvailableFirmwareVersion operation.
        public class GetAvailableFirmwareVersionResult {
            public GetAvailableFirmwareVersionResult() {
            }

            // Returned value
            //
            // Property  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.GetAvailableFirmwareVersionResult._ret_
            //
            // Available firmware version
            //
            public string _ret_;
        }

        // Methods
        //
        // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.getUpdateHistory
        //
        // Returns update history.
        //
        public DsamDeviceManager.GetUpdateHistoryResult getUpdateHistory() {
            LightJson.JsonObject _params = null;
            // History entries are plain JSON objects, not proxy references, so no agent lookup is
            // needed for their own fields.
            LightJson.JsonObject _ret = RpcCall("getUpdateHistory", _params);
            DsamDeviceManager.GetUpdateHistoryResult _result = new GetUpdateHistoryResult {
                _ret_ = _ret["_ret_"].AsJsonArray.Select(_value => {
                    DsamDeviceManager.UpdateHistoryEntry _decodedValue;
                    // Each array element is decoded field by field by UpdateHistoryEntry.Decode.
                    _decodedValue = DsamDeviceManager.UpdateHistoryEntry.Decode((JsonObject)_value, agent);
                    return _decodedValue;
                }).ToList()
            };
            return _result;
        }

        public AsyncRequest getUpdateHistory(AsyncRpcResponse<DsamDeviceManager.GetUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getUpdateHistory(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getUpdateHistory(AsyncRpcResponse<DsamDeviceManager.GetUpdateHistoryResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;

            return RpcCall("getUpdateHistory", _params, delegate (LightJson.JsonObject _result) {
                try {
                    DsamDeviceManager.GetUpdateHistoryResult _decodedResult = new DsamDeviceManager.GetUpdateHistoryResult();
                    // Same decoding as the blocking form. ToList keeps any decoding error inside
                    // the try, so it reaches fail.
                    _decodedResult._ret_ = _result["_ret_"].AsJsonArray.Select(_value => {
                        DsamDeviceManager.UpdateHistoryEntry _decodedValue;
                        _decodedValue = DsamDeviceManager.UpdateHistoryEntry.Decode((JsonObject)_value, agent);
                        return _decodedValue;
                    }).ToList();
                    rsp(_decodedResult);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        /// <summary>
        /// Values travel as their ordinals: SUCCESSFUL 0, FAILED 1, INCOMPLETE 2. Encode and Decode
        /// rely on these numbers, so reordering the members changes what the numbers mean on the
        /// wire.
        /// </summary>
        public enum UpdateHistoryStatus {
            SUCCESSFUL,
            FAILED,
            INCOMPLETE
        }

        /// <summary>
        /// Record for one firmware update. Before Decode fills it, the fields default to 0, empty
        /// strings, tick 0 and SUCCESSFUL.
        /// </summary>
        public class UpdateHistoryEntry : ICloneable {
            public int port = 0;
            public string serialno = "";
            /// <summary>
            /// Tick 0 with unspecified kind. Decode replaces it with a value already converted to
            /// local time.
            /// </summary>
            public DateTime timestamp = new DateTime(0);
            public string oldVersion = "";
            public string imageVersion = "";
            public DsamDeviceManager.UpdateHistoryStatus status = DsamDeviceManager.UpdateHistoryStatus.SUCCESSFUL;
            public UpdateHistoryEntry() {
            }
            /// <summary>
            /// MemberwiseClone makes a shallow copy. That is enough here because every field is a
            /// value type, an enum or an immutable string.
            /// </summary>
            public Object Clone() {
                return (UpdateHistoryEntry)this.MemberwiseClone();
            }
            /// <summary>
            /// Writes the same member names that Decode reads, so an Encode followed by a Decode
            /// round-trips except for sub-second precision and the kind of the timestamp.
            /// </summary>
            public LightJson.JsonObject Encode() {
                // The timestamp becomes whole seconds since 1970-01-01 UTC: convert to UTC,
                // subtract the epoch's ticks, then divide by TicksPerSecond, which truncates. For
                // example, 1970-01-01 00:01:30.7 UTC gives 90. Status goes out as its int value.
                return new LightJson.JsonObject {
                    ["port"] = port,
                    ["serialno"] = serialno,
                    ["timestamp"] = (timestamp.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond,
                    ["oldVersion"] = oldVersion,
                    ["imageVersion"] = imageVersion,
                    ["status"] = (int)status
                };
            }
            public static DsamDeviceManager.UpdateHistoryEntry Decode(LightJson.JsonObject json, Agent agent) {
                // Inverse of Encode. Seconds times TicksPerSecond plus the epoch's ticks gives a
                // UTC DateTime, which is then converted to local time, so 90 becomes 00:01:30 UTC
                // shown in the local zone. Enum.ToObject does not range-check, so a status of 7
                // yields an unnamed enum value instead of throwing.
                return new DsamDeviceManager.UpdateHistoryEntry {
                    port = (int)json["port"],
                    serialno = (string)json["serialno"],
                    timestamp = new DateTime((((long)json["timestamp"] * TimeSpan.TicksPerSecond) + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks), DateTimeKind.Utc).ToLocalTime(),
                    oldVersion = (string)json["oldVersion"],
                    imageVersion = (string)json["imageVersion"],
                    status = (DsamDeviceManager.UpdateHistoryStatus)Enum.ToObject(typeof(DsamDeviceManager.UpdateHistoryStatus), (int)json["status"])
                };
            }
        }

        // Operation results
        // Returned value for the getUpdateHistory operation.
        public class GetUpdateHistoryResult {
            public GetUpdateHistoryResult() {
            }

            // Returned value
            //
            // Property  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.GetUpdateHistoryResult._ret_
            //
            // Update history
            //
            public IEnumerable<DsamDeviceManager.UpdateHistoryEntry> _ret_;
        }

        // Methods
        //
        // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.startFirmwareUpdate
        //
        // start updating firmware on devices in list.
        //
        // Params
        // dsams

        // List of DSAM devices to address. There need not be connected.
        //
        public DsamDeviceManager.StartFirmwareUpdateResult startFirmwareUpdate(IEnumerable<DsamDevice> dsams) {
            // The parameter object has one member, "dsams", holding the encoded device references.
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["dsams"] = new LightJson.JsonArray(dsams.Select(_value => {
                LightJson.JsonValue _encoded;
                // A null list element is sent as JSON null rather than being dropped. A null dsams
                // list makes Select throw before RpcCall is reached.
                _encoded = _value == null ? LightJson.JsonValue.Null : _value.Encode();
                return _encoded;
            }));
            // The reply carries nothing to decode. The empty result object only marks that the
            // call returned.
            LightJson.JsonObject _ret = RpcCall("startFirmwareUpdate", _params);
            DsamDeviceManager.StartFirmwareUpdateResult _result = new StartFirmwareUpdateResult {
            };
            return _result;
        }

        public AsyncRequest startFirmwareUpdate(IEnumerable<DsamDevice> dsams, AsyncRpcResponse<DsamDeviceManager.StartFirmwareUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.startFirmwareUpdate(dsams, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest startFirmwareUpdate(IEnumerable<DsamDevice> dsams, AsyncRpcResponse<DsamDeviceManager.StartFirmwareUpdateResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // Encoding happens before the request is issued. An exception here, such as from a
            // null dsams, is passed to fail when fail is non-null.
            try {
                _params["dsams"] = new LightJson.JsonArray(dsams.Select(_value => {
                    LightJson.JsonValue _encoded;
                    _encoded = _value == null ? LightJson.JsonValue.Null : _value.Encode();
                    return _encoded;
                }));
            } catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }

            return RpcCall("startFirmwareUpdate", _params, delegate (LightJson.JsonObject _result) {
                // Nothing is read from the reply. rsp receives an empty result, and an exception
                // thrown by rsp goes to fail.
                try {
                    DsamDeviceManager.StartFirmwareUpdateResult _decodedResult = new DsamDeviceManager.StartFirmwareUpdateResult();
                    rsp(_decodedResult);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        // Operation results
        // Returned value for the startFirmwareUpdate operation.
        public class StartFirmwareUpdateResult {
            public StartFirmwareUpdateResult() {
            }
        }

        // Returned value for the setKeywordMapping operation.
        public class SetKeywordMappingResult {
            public SetKeywordMappingResult() {
            }

            // Returned value
            //
            // Property  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.SetKeywordMappingResult._ret_
            //
            // 0 on success
            //
            public int _ret_;
        }

        // Methods
        //
        // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.getKeywordMapping
        //
        // Returns keyword mapping.
        //
        public DsamDeviceManager.GetKeywordMappingResult getKeywordMapping() {
            LightJson.JsonObject _params = null;
            LightJson.JsonObject _ret = RpcCall("getKeywordMapping", _params);
            DsamDeviceManager.GetKeywordMappingResult _result = new GetKeywordMappingResult {
                _ret_ = DictionaryHelper.Create<string, IEnumerable<SerialAccessPort>>(_ret["_ret_"].AsJsonArray.Select(_value => {
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>> _decodedEntry;
                    string _decodedEntryKey;
                    System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort> _decodedEntryValue;
                    LightJson.JsonValue _entryValue;
                    // The key is read with an explicit string conversion. For example, {"key":
                    // "K", "value": [p1, p2]} becomes "K" mapped to a list of two SerialAccessPort
                    // proxies.
                    _decodedEntryKey = (string)_value["key"];
                    _entryValue = _value["value"];
                    // ToList makes each value a concrete list, so a bad port reference fails
                    // during this call and not on later enumeration.
                    _decodedEntryValue = _entryValue.AsJsonArray.Select(_element => {
                        SerialAccessPort _decodedValue;
                        // Port references are decoded the same way as device references:
                        // ObjectProxy.Decode, then a typed wrap with SerialAccessPort.StaticCast
                        // on the same agent.
                        _decodedValue = SerialAccessPort.StaticCast(ObjectProxy.Decode((JsonObject)_element, agent));
                        return _decodedValue;
                    }).ToList();
                    _decodedEntry = new KeyValuePair<string, System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>(_decodedEntryKey, _decodedEntryValue);
                    return _decodedEntry;
                }))
            };
            return _result;
        }

        public AsyncRequest getKeywordMapping(AsyncRpcResponse<DsamDeviceManager.GetKeywordMappingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.getKeywordMapping(rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest getKeywordMapping(AsyncRpcResponse<DsamDeviceManager.GetKeywordMappingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = null;

            return RpcCall("getKeywordMapping", _params, delegate (LightJson.JsonObject _result) {
                try {
                    DsamDeviceManager.GetKeywordMappingResult _decodedResult = new DsamDeviceManager.GetKeywordMappingResult();
                    // Same decoding as the blocking form. Any decoding error, or an exception from
                    // rsp, goes to fail when fail is non-null.
                    _decodedResult._ret_ = DictionaryHelper.Create<string, IEnumerable<SerialAccessPort>>(_result["_ret_"].AsJsonArray.Select(_value => {
                        System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>> _decodedEntry;
                        string _decodedEntryKey;
                        System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort> _decodedEntryValue;
                        LightJson.JsonValue _entryValue;
                        _decodedEntryKey = (string)_value["key"];
                        _entryValue = _value["value"];
                        _decodedEntryValue = _entryValue.AsJsonArray.Select(_element => {
                            SerialAccessPort _decodedValue;
                            _decodedValue = SerialAccessPort.StaticCast(ObjectProxy.Decode((JsonObject)_element, agent));
                            return _decodedValue;
                        }).ToList();
                        _decodedEntry = new KeyValuePair<string, System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.radm.SerialAccessPort>>(_decodedEntryKey, _decodedEntryValue);
                        return _decodedEntry;
                    }));
                    rsp(_decodedResult);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        // Operation results
        // Returned value for the getKeywordMapping operation.
        public class GetKeywordMappingResult {
            public GetKeywordMappingResult() {
            }

            // Returned value
            //
            // Property  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.GetKeywordMappingResult._ret_
            //
            // mapping of key name to ports
            //
            public IDictionary<string, IEnumerable<SerialAccessPort>> _ret_;
        }

        // Methods
        //
        // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.setKeywordMapping
        //
        // Set the keyword definion to be used as SMIS port name
        //
        // Params
        // mapping

        // The new keyword mapping. Empty or missing port ignored. 1<= port <= 4.
        //
        public DsamDeviceManager.SetKeywordMappingResult setKeywordMapping(IDictionary<string, IEnumerable<SerialAccessPort>> mapping) {
            // The dictionary is sent as an array with one {key, value} object per dictionary key,
            // the same shape getKeywordMapping reads.
            LightJson.JsonObject _params = new LightJson.JsonObject();
            _params["mapping"] = new LightJson.JsonArray(mapping.Select(_entry => {
                LightJson.JsonValue _encodedEntry;
                LightJson.JsonValue _encodedEntryValue;
                // Each port list is encoded element by element. A null port becomes JSON null,
                // while a null list makes Select throw before RpcCall is reached.
                _encodedEntryValue = new LightJson.JsonArray(_entry.Value.Select(_value => {
                    LightJson.JsonValue _encoded;
                    _encoded = _value == null ? LightJson.JsonValue.Null : _value.Encode();
                    return _encoded;
                }));
                _encodedEntry = new LightJson.JsonObject {
                    ["key"] = _entry.Key,
                    ["value"] = _encodedEntryValue
                };
                return _encodedEntry;
            }));
            // The int status is returned as is. This method does not inspect the value, so callers
            // check _ret_ themselves.
            LightJson.JsonObject _ret = RpcCall("setKeywordMapping", _params);
            DsamDeviceManager.SetKeywordMappingResult _result = new SetKeywordMappingResult {
                _ret_ = (int)_ret["_ret_"]
            };
            return _result;
        }

        public AsyncRequest setKeywordMapping(IDictionary<string, IEnumerable<SerialAccessPort>> mapping, AsyncRpcResponse<DsamDeviceManager.SetKeywordMappingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
            return this.setKeywordMapping(mapping, rsp, fail, RpcCtrl.Default);
        }

        public AsyncRequest setKeywordMapping(IDictionary<string, IEnumerable<SerialAccessPort>> mapping, AsyncRpcResponse<DsamDeviceManager.SetKeywordMappingResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
            LightJson.JsonObject _params = new LightJson.JsonObject();
            // Encoding errors, such as a null mapping or a null port list, are handed to fail when
            // fail is non-null.
            try {
                _params["mapping"] = new LightJson.JsonArray(mapping.Select(_entry => {
                    LightJson.JsonValue _encodedEntry;
                    LightJson.JsonValue _encodedEntryValue;
                    _encodedEntryValue = new LightJson.JsonArray(_entry.Value.Select(_value => {
                        LightJson.JsonValue _encoded;
                        _encoded = _value == null ? LightJson.JsonValue.Null : _value.Encode();
                        return _encoded;
                    }));
                    _encodedEntry = new LightJson.JsonObject {
                        ["key"] = _entry.Key,
                        ["value"] = _encodedEntryValue
                    };
                    return _encodedEntry;
                }));
            } catch (Exception ex) {
                if (fail != null) {
                    fail(ex);
                }
                return null;
            }

            return RpcCall("setKeywordMapping", _params, delegate (LightJson.JsonObject _result) {
                try {
                    DsamDeviceManager.SetKeywordMappingResult _decodedResult = new DsamDeviceManager.SetKeywordMappingResult();
                    // The status is decoded and passed to rsp without being checked, so a non-zero
                    // value arrives through rsp, not through fail.
                    _decodedResult._ret_ = (int)_result["_ret_"];
                    rsp(_decodedResult);
                } catch (Exception ex) {
                    if (fail != null) {
                        fail(ex);
                    }
                }
            }, fail, rpcCtrl);
        }

        // Events
        public class DeviceChangedEvent : Event {
            // Attributes
            // Properties
            //
            // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent.dsamList
            //
            // List of connected DSAMs.
            //
            // Attribute  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent.dsamList
            //
            // radm.readOnly: true
            //
            public IEnumerable<DsamDevice> dsamList = new List<DsamDevice>();
            /// <summary>
            /// The descriptor pairs a versioned type name with its parent descriptor, here
            /// Event.typeInfo, so the descriptors form a chain that mirrors the class hierarchy.
            /// The new modifier hides the inherited static field, so each class exposes its own
            /// descriptor.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.DeviceChangedEvent:1.0.0", Event.typeInfo);
        }

        /// <summary>
        /// Derives from DeviceChangedEvent, so it carries dsamList as well as the attached device's
        /// proxy.
        /// </summary>
        public class DeviceAttachedEvent : DsamDeviceManager.DeviceChangedEvent {
            // Attributes
            // Properties
            //
            // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent.device
            //
            // Attached Device
            //
            // Attribute  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent.device
            //
            // radm.readOnly: true
            //
            public DsamDevice device = null;
            /// <summary>
            /// The parent descriptor is DeviceChangedEvent.typeInfo, matching the C# base class.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.DeviceAttachedEvent:1.0.0", DsamDeviceManager.DeviceChangedEvent.typeInfo);
        }

        /// <summary>
        /// Also inherits dsamList. The removed device is identified by its id and serial number
        /// strings rather than by a proxy.
        /// </summary>
        public class DeviceRemovedEvent : DsamDeviceManager.DeviceChangedEvent {
            // Attributes
            // Properties
            //
            // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent.deviceId
            //
            // Id of removed device.
            //
            // Attribute  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent.deviceId
            //
            // radm.readOnly: true
            //
            public string deviceId = "";

            //
            // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent.serialNumber
            //
            // Serial number of removed device.
            //
            // Attribute  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceRemovedEvent.serialNumber
            //
            // radm.readOnly: true
            //
            public string serialNumber = "";
            /// <summary>
            /// Chained to DeviceChangedEvent.typeInfo, like the attached event.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.DeviceRemovedEvent:1.0.0", DsamDeviceManager.DeviceChangedEvent.typeInfo);
        }

        /// <summary>
        /// Derives from UserEvent rather than Event. Both mappings start as empty dictionaries, not
        /// null.
        /// </summary>
        public class KeywordMappingChangedEvent : UserEvent {
            // Attributes
            // Properties
            //
            // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent.oldMapping
            //
            // Old mapping of keyword to ports
            //
            // Attribute  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent.oldMapping
            //
            // radm.readOnly: true
            //
            public IDictionary<string, IEnumerable<SerialAccessPort>> oldMapping = new Dictionary<string, IEnumerable<SerialAccessPort>>();

            //
            // Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent.newMapping
            //
            // New mapping of keyword to ports
            //
            // Attribute  Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.KeywordMappingChangedEvent.newMapping
            //
            // radm.readOnly: true
            //
            public IDictionary<string, IEnumerable<SerialAccessPort>> newMapping = new Dictionary<string, IEnumerable<SerialAccessPort>>();
            /// <summary>
            /// The parent descriptor is UserEvent.typeInfo, matching the base class.
            /// </summary>
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.KeywordMappingChangedEvent:1.0.0", UserEvent.typeInfo);
        }

        // ID of the invalid argument error
        //
        public const int ERR_INVALID_ARGUMENT = 1;
        /// <summary>
        /// Passes agent, rid and the given descriptor straight to ObjectProxy. StaticCast uses this
        /// overload to keep the source proxy's descriptor.
        /// </summary>
        public DsamDeviceManager(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses this class's own typeInfo as the descriptor.
        /// </summary>
        public DsamDeviceManager(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Rewraps a generic proxy as a DsamDeviceManager with the same agent, Rid and
        /// StaticTypeInfo. A null argument returns null, and the code does not compare the
        /// descriptor with typeInfo.
        /// </summary>
        public static DsamDeviceManager StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new DsamDeviceManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// A null parent makes this descriptor the root of its own chain.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager:1.0.0", null);
    }
}
