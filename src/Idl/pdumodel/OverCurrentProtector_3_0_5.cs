/*
 * A client proxy for a remote over-current protector reached over JSON-RPC through an Agent and a
 * resource id. Each remote operation has a blocking form and an asynchronous form. The blocking
 * form calls RpcCall and decodes the "_ret_" member of the reply. The asynchronous form passes
 * RpcCall a callback that decodes the same member and hands it to a success handler, or sends any
 * exception to the failure handler. The nested value classes convert to and from JsonObject with
 * Encode and Decode, and object references in replies are rebuilt as typed proxies with
 * ObjectProxy.Decode followed by StaticCast.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {

	public class OverCurrentProtector_3_0_5 : Com.Jalsarix.Idl.pdumodel.EDevice {
		/// <summary>
		/// Keeps the TypeInfo it is given instead of this class's own, so a proxy rebuilt by
		/// StaticCast carries over the static type info of the proxy it wraps.
		/// </summary>
		public OverCurrentProtector_3_0_5(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
		/// <summary>
		/// Uses this class's typeInfo as the static type for a proxy built directly from an agent
		/// and resource id.
		/// </summary>
		public OverCurrentProtector_3_0_5(Agent agent, string rid) : this(agent, rid, typeInfo) {}
		/// <summary>
		/// Links this interface name to EDevice's typeInfo as its parent, so the type info forms a
		/// chain from this class up to its base.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector:3.0.5", Com.Jalsarix.Idl.pdumodel.EDevice.typeInfo);
		/// <summary>
		/// Makes no remote call and does no type check: it only rewraps the proxy's agent, rid and
		/// static type info. A null proxy gives null, which is how absent references come back as
		/// null fields.
		/// </summary>
		public static OverCurrentProtector_3_0_5 StaticCast(ObjectProxy proxy) { return proxy == null ? null : new OverCurrentProtector_3_0_5(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo); }
		/// <summary>
		/// Value type returned by getMetaData; a new instance holds an empty label, new Nameplate
		/// and Rating_2_0_0 objects, BREAKER_1POLE and a trip count of 0.
		/// </summary>
		public class MetaData : System.ICloneable {
			public string label = "";
			public Com.Jalsarix.Idl.pdumodel.Nameplate namePlate = new Com.Jalsarix.Idl.pdumodel.Nameplate();
			public Com.Jalsarix.Idl.pdumodel.Rating_2_0_0 rating = new Com.Jalsarix.Idl.pdumodel.Rating_2_0_0();
			public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Type type = Type.BREAKER_1POLE;
			public int maxTripCnt = default(int);

			public MetaData() {}
			/// <summary>
			/// Shallow copy: the clone shares the same namePlate and rating objects, so changing a
			/// field inside either one also shows in the original.
			/// </summary>
			public object Clone() {
				return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.MetaData() {
					label = label,
					namePlate = namePlate,
					rating = rating,
					type = type,
					maxTripCnt = maxTripCnt,
				};
			}
			public JsonObject Encode() {
				JsonObject json = new JsonObject();
				json["label"] = label;
				json["namePlate"] = namePlate.Encode();
				json["rating"] = rating.Encode();
				// The enum goes on the wire as its integer value held as a JSON number, e.g. FUSE
				// becomes 3.0; Decode casts it back through int, and an integer with no matching
				// member still casts without error.
				json["type"] = (double)((int)type);
				json["maxTripCnt"] = maxTripCnt;
				return json;
			}
			/// <summary>
			/// Passes agent on to the Nameplate and Rating_2_0_0 decoders. The casts expect each
			/// member to hold the JSON kind shown, and an exception from one of them ends the whole
			/// decode.
			/// </summary>
			public static MetaData Decode(JsonObject json, Agent agent) {
				return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.MetaData() {
					label = (string)json["label"],
					namePlate = Com.Jalsarix.Idl.pdumodel.Nameplate.Decode((JsonObject)json["namePlate"], agent),
					rating = Com.Jalsarix.Idl.pdumodel.Rating_2_0_0.Decode((JsonObject)json["rating"], agent),
					type = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Type)(int)json["type"],
					maxTripCnt = (int)json["maxTripCnt"],
				};
			}

		}
		/// <summary>
		/// Sends no arguments (null args object) and blocks on RpcCall; only the reply's "_ret_"
		/// member is decoded into MetaData.
		/// </summary>
		public GetMetaDataResult getMetaData() {
			JsonObject _argsJ = null;
			JsonObject _retJ = RpcCall("getMetaData", _argsJ);
			return new GetMetaDataResult() {
				_ret_ = MetaData.Decode((JsonObject)_retJ["_ret_"], this.agent),
			};
		}
		/// <summary>
		/// Convenience overload that sends the request with RpcCtrl.Default.
		/// </summary>
		public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail) { return getMetaData(rsp, fail, RpcCtrl.Default); }
		/// <summary>
		/// Returns at once with the AsyncRequest from RpcCall; decoding happens later in the
		/// callback, and fail is also handed to RpcCall itself.
		/// </summary>
		public AsyncRequest getMetaData(AsyncRpcResponse<GetMetaDataResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argsJ = null;
			return RpcCall("getMetaData", _argsJ,
				(JsonObject _result) => {
					// The try also covers rsp, so an exception thrown by the success handler is
					// sent to fail as well. When fail is null, the exception is dropped.
					try {
						var result = new GetMetaDataResult();
						result._ret_ = MetaData.Decode((JsonObject)_result["_ret_"], agent);
						rsp(result);
					}
					catch (Exception ex) {
						if(fail != null) {
							fail(ex);
						}
					}
				}
				, fail, rpcCtrl);
		}
		/// <summary>
		/// Each field is a typed sensor proxy, and a field is null when the reply holds no
		/// reference for it. The numeric fields all share the NumericSensor_4_0_4 type, while trip
		/// is a StateSensor_4_0_4.
		/// </summary>
		public class Sensors : System.ICloneable {
			public Com.Jalsarix.Idl.sensors.StateSensor_4_0_4 trip = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 voltage = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 current = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 peakCurrent = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 maximumCurrent = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 activePower = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 reactivePower = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 apparentPower = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 powerFactor = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 displacementPowerFactor = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 crestFactor = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 activeEnergy = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 apparentEnergy = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 phaseAngle = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4 lineFrequency = null;

			public Sensors() {}
			/// <summary>
			/// Copies only the proxy references, so the clone and the original point at the same
			/// sensor proxies.
			/// </summary>
			public object Clone() {
				return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Sensors() {
					trip = trip,
					voltage = voltage,
					current = current,
					peakCurrent = peakCurrent,
					maximumCurrent = maximumCurrent,
					activePower = activePower,
					reactivePower = reactivePower,
					apparentPower = apparentPower,
					powerFactor = powerFactor,
					displacementPowerFactor = displacementPowerFactor,
					crestFactor = crestFactor,
					activeEnergy = activeEnergy,
					apparentEnergy = apparentEnergy,
					phaseAngle = phaseAngle,
					lineFrequency = lineFrequency,
				};
			}
			public JsonObject Encode() {
				JsonObject json = new JsonObject();
				// A null sensor is written as JSON null rather than left out, so every key is
				// present in the encoded object.
				json["trip"] = trip != null ? trip.Encode() : JsonValue.Null;
				json["voltage"] = voltage != null ? voltage.Encode() : JsonValue.Null;
				json["current"] = current != null ? current.Encode() : JsonValue.Null;
				json["peakCurrent"] = peakCurrent != null ? peakCurrent.Encode() : JsonValue.Null;
				json["maximumCurrent"] = maximumCurrent != null ? maximumCurrent.Encode() : JsonValue.Null;
				json["activePower"] = activePower != null ? activePower.Encode() : JsonValue.Null;
				json["reactivePower"] = reactivePower != null ? reactivePower.Encode() : JsonValue.Null;
				json["apparentPower"] = apparentPower != null ? apparentPower.Encode() : JsonValue.Null;
				json["powerFactor"] = powerFactor != null ? powerFactor.Encode() : JsonValue.Null;
				json["displacementPowerFactor"] = displacementPowerFactor != null ? displacementPowerFactor.Encode() : JsonValue.Null;
				json["crestFactor"] = crestFactor != null ? crestFactor.Encode() : JsonValue.Null;
				json["activeEnergy"] = activeEnergy != null ? activeEnergy.Encode() : JsonValue.Null;
				json["apparentEnergy"] = apparentEnergy != null ? apparentEnergy.Encode() : JsonValue.Null;
				json["phaseAngle"] = phaseAngle != null ? phaseAngle.Encode() : JsonValue.Null;
				json["lineFrequency"] = lineFrequency != null ? lineFrequency.Encode() : JsonValue.Null;
				return json;
			}
			/// <summary>
			/// Each member is decoded as an object reference first and then wrapped by StaticCast,
			/// so a reference that decodes to null leaves that field null instead of failing.
			/// </summary>
			public static Sensors Decode(JsonObject json, Agent agent) {
				return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Sensors() {
					trip = Com.Jalsarix.Idl.sensors.StateSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["trip"], agent)),
					voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["voltage"], agent)),
					current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["current"], agent)),
					peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["peakCurrent"], agent)),
					maximumCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["maximumCurrent"], agent)),
					activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["activePower"], agent)),
					reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["reactivePower"], agent)),
					apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["apparentPower"], agent)),
					powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["powerFactor"], agent)),
					displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["displacementPowerFactor"], agent)),
					crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["crestFactor"], agent)),
					activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["activeEnergy"], agent)),
					apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["apparentEnergy"], agent)),
					phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["phaseAngle"], agent)),
					lineFrequency = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)json["lineFrequency"], agent)),
				};
			}

		}
		/// <summary>
		/// Blocking call whose reply member "_ret_" is decoded by Sensors.Decode into a set of
		/// sensor proxies.
		/// </summary>
		public GetSensorsResult getSensors() {
			JsonObject _argsJ = null;
			JsonObject _retJ = RpcCall("getSensors", _argsJ);
			return new GetSensorsResult() {
				_ret_ = Sensors.Decode((JsonObject)_retJ["_ret_"], this.agent),
			};
		}
		public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail) { return getSensors(rsp, fail, RpcCtrl.Default); }
		/// <summary>
		/// Same async pattern as getMetaData; a reply that fails to decode reaches fail rather than
		/// rsp.
		/// </summary>
		public AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argsJ = null;
			return RpcCall("getSensors", _argsJ,
				(JsonObject _result) => {
					try {
						var result = new GetSensorsResult();
						result._ret_ = Sensors.Decode((JsonObject)_result["_ret_"], agent);
						rsp(result);
					}
					catch (Exception ex) {
						if(fail != null) {
							fail(ex);
						}
					}
				}
				, fail, rpcCtrl);
		}
		/// <summary>
		/// Reads "_ret_" as a JSON array and decodes each element in order into DoublePole_6_0_0.
		/// Wrapping the Select in a List runs the decode right away, so a bad element throws here
		/// and not later while the result is enumerated.
		/// </summary>
		public GetPolesResult getPoles() {
			JsonObject _argsJ = null;
			JsonObject _retJ = RpcCall("getPoles", _argsJ);
			return new GetPolesResult() {
				_ret_ = new List<Com.Jalsarix.Idl.pdumodel.DoublePole_6_0_0>(_retJ["_ret_"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.pdumodel.DoublePole_6_0_0.Decode((JsonObject)_value, this.agent))),
			};
		}
		public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail) { return getPoles(rsp, fail, RpcCtrl.Default); }
		public AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argsJ = null;
			return RpcCall("getPoles", _argsJ,
				(JsonObject _result) => {
					try {
						var result = new GetPolesResult();
						// The list is built inside the try, so a bad array element sends the
						// exception to fail and rsp is not called.
						result._ret_ = new List<Com.Jalsarix.Idl.pdumodel.DoublePole_6_0_0>(_result["_ret_"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.pdumodel.DoublePole_6_0_0.Decode((JsonObject)_value, agent)));
						rsp(result);
					}
					catch (Exception ex) {
						if(fail != null) {
							fail(ex);
						}
					}
				}
				, fail, rpcCtrl);
		}
		/// <summary>
		/// Returns a typed Inlet_2_0_7 proxy built from the reference in the reply, or null when
		/// that reference decodes to null.
		/// </summary>
		public GetInletResult getInlet() {
			JsonObject _argsJ = null;
			JsonObject _retJ = RpcCall("getInlet", _argsJ);
			return new GetInletResult() {
				_ret_ = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_retJ["_ret_"], this.agent)),
			};
		}
		public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail) { return getInlet(rsp, fail, RpcCtrl.Default); }
		public AsyncRequest getInlet(AsyncRpcResponse<GetInletResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argsJ = null;
			return RpcCall("getInlet", _argsJ,
				(JsonObject _result) => {
					try {
						var result = new GetInletResult();
						// Same reference decode as the blocking getInlet, run inside the callback
						// so errors go to fail.
						result._ret_ = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_7.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
						rsp(result);
					}
					catch (Exception ex) {
						if(fail != null) {
							fail(ex);
						}
					}
				}
				, fail, rpcCtrl);
		}
		/// <summary>
		/// Returns the referenced protector as a proxy of this same class, built by this class's
		/// StaticCast.
		/// </summary>
		public GetOCPResult getOCP() {
			JsonObject _argsJ = null;
			JsonObject _retJ = RpcCall("getOCP", _argsJ);
			return new GetOCPResult() {
				_ret_ = OverCurrentProtector_3_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_retJ["_ret_"], this.agent)),
			};
		}
		public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail) { return getOCP(rsp, fail, RpcCtrl.Default); }
		public AsyncRequest getOCP(AsyncRpcResponse<GetOCPResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argsJ = null;
			return RpcCall("getOCP", _argsJ,
				(JsonObject _result) => {
					try {
						var result = new GetOCPResult();
						// Same decode as the blocking getOCP; a null reference gives a null _ret_
						// rather than an error.
						result._ret_ = OverCurrentProtector_3_0_5.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)_result["_ret_"], agent));
						rsp(result);
					}
					catch (Exception ex) {
						if(fail != null) {
							fail(ex);
						}
					}
				}
				, fail, rpcCtrl);
		}
		/// <summary>
		/// Writable settings of the device, holding only a name that starts as an empty string.
		/// </summary>
		public class Settings : System.ICloneable {
			public string name = "";

			public Settings() {}
			public object Clone() {
				return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Settings() {
					name = name,
				};
			}
			public JsonObject Encode() {
				JsonObject json = new JsonObject();
				json["name"] = name;
				return json;
			}
			/// <summary>
			/// Ignores agent, since Settings holds no object references.
			/// </summary>
			public static Settings Decode(JsonObject json, Agent agent) {
				return new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Settings() {
					name = (string)json["name"],
				};
			}

		}
		/// <summary>
		/// Blocking read of the current settings, decoded from "_ret_".
		/// </summary>
		public GetSettingsResult getSettings() {
			JsonObject _argsJ = null;
			JsonObject _retJ = RpcCall("getSettings", _argsJ);
			return new GetSettingsResult() {
				_ret_ = Settings.Decode((JsonObject)_retJ["_ret_"], this.agent),
			};
		}
		public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail) { return getSettings(rsp, fail, RpcCtrl.Default); }
		public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argsJ = null;
			return RpcCall("getSettings", _argsJ,
				(JsonObject _result) => {
					try {
						var result = new GetSettingsResult();
						result._ret_ = Settings.Decode((JsonObject)_result["_ret_"], agent);
						rsp(result);
					}
					catch (Exception ex) {
						if(fail != null) {
							fail(ex);
						}
					}
				}
				, fail, rpcCtrl);
		}
		/// <summary>
		/// Sends the settings under the argument key "settings". A null settings throws when Encode
		/// is called, before any request is sent. The int returned by the server is passed through
		/// as-is.
		/// </summary>
		public SetSettingsResult setSettings(Settings settings) {
			JsonObject _argsJ = new JsonObject();
			_argsJ["settings"] = settings.Encode();
			JsonObject _retJ = RpcCall("setSettings", _argsJ);
			return new SetSettingsResult() {
				_ret_ = (int)_retJ["_ret_"],
			};
		}
		public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail) { return setSettings(settings, rsp, fail, RpcCtrl.Default); }
		/// <summary>
		/// Encodes the argument before sending. If that throws, fail gets the exception and the
		/// method returns null instead of an AsyncRequest, so callers must allow for a null return.
		/// </summary>
		public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp , AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argsJ = new JsonObject();
			try {
				_argsJ["settings"] = settings.Encode();
			}
			catch (Exception ex) {
				if(fail != null) {
					fail(ex);
				}
				return null;
			}
			return RpcCall("setSettings", _argsJ,
				(JsonObject _result) => {
					try {
						var result = new SetSettingsResult();
						// The int cast is inside the try, so a reply whose "_ret_" is not a number
						// is reported to fail.
						result._ret_ = (int)_result["_ret_"];
						rsp(result);
					}
					catch (Exception ex) {
						if(fail != null) {
							fail(ex);
						}
					}
				}
				, fail, rpcCtrl);
		}
		/// <summary>
		/// The integer values are the wire form used by MetaData.Encode and Decode, so renumbering
		/// a member changes how it is sent and read.
		/// </summary>
		public enum Type
		{
			BREAKER_1POLE = 0,
			BREAKER_2POLE = 1,
			BREAKER_3POLE = 2,
			FUSE = 3,
			FUSE_PAIR = 4,
			RCBO_2POLE = 5,
			RCBO_3POLE = 6,
			RCBO_4POLE = 7,
		}
		/// <summary>
		/// Event carrying the settings before and after a change; its typeInfo chains to UserEvent.
		/// It defines no Encode or Decode in this class.
		/// </summary>
		public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
			/// <summary>
			/// The name string gives the event its own version, separate from the interface's.
			/// </summary>
			public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector_3_0_5.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
			public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Settings oldSettings = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Settings();
			public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Settings newSettings = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Settings();

			public SettingsChangedEvent() {}
		}

		/// <summary>
		/// Wrapper through which getMetaData hands back its decoded value in _ret_.
		/// </summary>
		public class GetMetaDataResult {
			public MetaData _ret_;
			public GetMetaDataResult() {}
		}

		public class GetSensorsResult {
			public Sensors _ret_;
			public GetSensorsResult() {}
		}

		public class GetPolesResult {
			/// <summary>
			/// Declared as IEnumerable, but getPoles always fills it with a List built in the
			/// reply's element order.
			/// </summary>
			public IEnumerable<Com.Jalsarix.Idl.pdumodel.DoublePole_6_0_0> _ret_;
			public GetPolesResult() {}
		}

		public class GetInletResult {
			public Com.Jalsarix.Idl.pdumodel.Inlet_2_0_7 _ret_;
			public GetInletResult() {}
		}

		public class GetOCPResult {
			/// <summary>
			/// Holds a proxy of this same class, or null when the reply's reference decodes to
			/// null.
			/// </summary>
			public Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5 _ret_;
			public GetOCPResult() {}
		}

		public class GetSettingsResult {
			public Settings _ret_;
			public GetSettingsResult() {}
		}

		public class SetSettingsResult {
			/// <summary>
			/// Plain int as returned by setSettings; no meaning is given to its values here.
			/// </summary>
			public int _ret_;
			public SetSettingsResult() {}
		}

	}
}
