/*
 * Client-side proxy for a remote power bus object, built on EDevice_1_0_1, that reads the bus's
 * sensors and its poles over JSON-RPC. Each query has a synchronous form, which calls RpcCall and
 * decodes the reply's "_ret_" member at once. It also has asynchronous forms, which decode inside
 * a success callback and send any exception to the failure handler. Sensors groups five numeric
 * sensor proxies and converts them to and from a JSON object.
 */
using Pole_12_0_0 = Com.Jalsarix.Idl.pdumodel.Pole_2_0_0;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
	public class PowerBus : EDevice_1_0_1 {
		public PowerBus(Com.Jalsarix.JsonRpc.Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}

		public PowerBus(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {}

		/// <summary>
		/// A null proxy gives null. Otherwise a new PowerBus shares the proxy's agent and rid and
		/// keeps the proxy's StaticTypeInfo. No remote type check is made here.
		/// </summary>
		public static PowerBus StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
			return (null == proxy) ? null : new PowerBus(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}

		/// <summary>
		/// Type identity string plus parent type info, used by the two-argument constructor.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerBus:1.0.0", EDevice_1_0_1.typeInfo);

		/// <summary>
		/// Any of the five sensor fields may be null, and Encode writes a null field as a JSON
		/// null.
		/// </summary>
		public class Sensors: System.ICloneable {
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 current = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 voltage = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activePower = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activeEnergy = null;
			public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 temperature = null;

			public Sensors(){}

			/// <summary>
			/// Shallow copy: the new Sensors refers to the same sensor proxy objects as this one.
			/// </summary>
			public object Clone() {
				object _result = new PowerBus.Sensors
				{
					current = current,
					voltage = voltage,
					activePower = activePower,
					activeEnergy = activeEnergy,
					temperature = temperature,
				};
				return _result;
			}

			public LightJson.JsonObject Encode() {
				return new LightJson.JsonObject()
				{
					["current"] = (current != null) ? current.Encode() : LightJson.JsonValue.Null,
					["voltage"] = (voltage != null) ? voltage.Encode() : LightJson.JsonValue.Null,
					["activePower"] = (activePower != null) ? activePower.Encode() : LightJson.JsonValue.Null,
					["activeEnergy"] = (activeEnergy != null) ? activeEnergy.Encode() : LightJson.JsonValue.Null,
					["temperature"] = (temperature != null) ? temperature.Encode() : LightJson.JsonValue.Null,
				};
			}

			/// <summary>
			/// Each key goes through ObjectProxy.Decode and then StaticCast, which turns a null
			/// proxy into a null field.
			/// </summary>
			public static Sensors Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
				Sensors _result = new PowerBus.Sensors
				{
					current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(json["current"], agent)),
					voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(json["voltage"], agent)),
					activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(json["activePower"], agent)),
					activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(json["activeEnergy"], agent)),
					temperature = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode(json["temperature"], agent)),
				};
				return _result;
			}
		}
		public class GetSensorsResult {
			public PowerBus.Sensors _ret_;

			public GetSensorsResult(){}
		}

		/// <summary>
		/// Sends no arguments and decodes the reply's "_ret_" object into Sensors.
		/// </summary>
		public GetSensorsResult getSensors() {
			LightJson.JsonObject _argsJ = null;
			LightJson.JsonObject _retJ__ = RpcCall("getSensors", _argsJ);
			return new GetSensorsResult() {
				_ret_ = Sensors.Decode(_retJ__["_ret_"].AsJsonObject, agent),
			};
		}

		/// <summary>
		/// Same as the three-argument overload, with RpcCtrl.Default.
		/// </summary>
		public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getSensors(rsp, fail, RpcCtrl.Default); }

		public Com.Jalsarix.Util.AsyncRequest getSensors(AsyncRpcResponse<GetSensorsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _argsJ = null;
			var cbs_ = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(
				delegate (LightJson.JsonObject _result) {
					// Both decoding errors and exceptions thrown by rsp reach fail. If fail is
					// null, they are dropped silently.
					try {
						var _ret_ = new GetSensorsResult() {
							_ret_ = Sensors.Decode(_result["_ret_"].AsJsonObject, agent),
						};
						rsp(_ret_);
					} catch (System.Exception e) {
						if (null != fail) fail(e);
					}
				});
			// The same fail handler is also passed to RpcCall along with the wrapped success
			// callback.
			return RpcCall("getSensors", _argsJ, cbs_, fail, rpcCtrl);
		}
		public class GetPolesResult {
			public System.Collections.Generic.IEnumerable<Pole_12_0_0> _ret_;

			public GetPolesResult(){}
		}

		public GetPolesResult getPoles() {
			LightJson.JsonObject _argsJ = null;
			LightJson.JsonObject _retJ__ = RpcCall("getPoles", _argsJ);
			var _ret_ = new GetPolesResult() {
				_ret_ = new System.Collections.Generic.List<Pole_12_0_0>(System.Linq.Enumerable.Select(_retJ__["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => {
					return Pole_12_0_0.Decode(_value.AsJsonObject, agent);
				})),
			};
			return _ret_;
		}

		public Com.Jalsarix.Util.AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) { return getPoles(rsp, fail, RpcCtrl.Default); }

		public Com.Jalsarix.Util.AsyncRequest getPoles(AsyncRpcResponse<GetPolesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			LightJson.JsonObject _argsJ = null;
			var cbs_ = new AsyncRpcResponse<LightJson.JsonObject>.SuccessHandler(
				delegate (LightJson.JsonObject _result) {
					try {
						var _ret_ = new GetPolesResult() {
							_ret_ = new System.Collections.Generic.List<Pole_12_0_0>(System.Linq.Enumerable.Select(_result["_ret_"].AsJsonArray, (LightJson.JsonValue _value) => {
								return Pole_12_0_0.Decode(_value.AsJsonObject, agent);
							})),
						};
						rsp(_ret_);
					} catch (System.Exception e) {
						if (null != fail) fail(e);
					}
				});
			return RpcCall("getPoles", _argsJ, cbs_, fail, rpcCtrl);
		}
	}
}
