using System.Runtime.InteropServices;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;
using System;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
  /// Proxy implementation for TerminalBlock.
  ///  
  /// Represents a terminal block (also known as floor box) which is a feature-module-box 
  /// consisting of bay lights (also known as status lights), LEDs, buttons, switches and other 
  /// features. The optional features are bay lights, relays, and output ports which control 
  /// external (floor) devices like LED lights, and strobe lights. The 8 bay lights (Red, Yellow, 
  /// White; As A Group or Individually) are used for indicating and serving as switches for PDU, 
  /// central management systems, card reader systems or as bank alarm indicators. The module is 
  /// also equipped with a blinking mode for all bay lights. Bay lights can be activated remotely 
  /// or locally. There are 8 LEDs, 4 button ports, 2 relay switches and 2 output ports.<p>
	public class TerminalBlock : ObjectProxy {
		public TerminalBlock(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {}
		public TerminalBlock(Agent agent, string rid) : this(agent, rid, typeInfo) {}

		public static TerminalBlock StaticCast(ObjectProxy proxy) {
			return proxy == null ? null : new TerminalBlock(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
		}

		public static readonly TypeInfo typeInfo = new TypeInfo("radm.TerminalBlock:1.0.0", null);

		public const int ERR_INVALID_ARGUMENT = 1;

		/// <summary>
		/// OA_1015: A terminal block/floor box 'Blink' command is executed while idle timer is running.
		/// </summary>
		public const int ERR_BUSY_PULSING = 2;

		/// <summary>
		/// Settings of the terminal block.
		/// 
		/// The input can be activated remotely or locally, as described in the following:<p>
		///<ul>
		///<li> When the terminal block is inactive, all bay lights are left in the off 
		/// state.</li>
		///<li> When activated remotely, the input pin state is reported via the SNMP Agent 
		/// and the D2CIM Agent.</li>
		///<li> When activated locally, the alarm LED is turned off. In this mode, input pin 
		/// state changes are not reported.</li>
		///<li> When not supported by the hardware, the pin state input activation is set to 
		/// false and shows in the web UI as a disabled checkbox.</li>
		///</ul>
		/// The pulse function controls the pulse time interval in milliseconds between the on/of 
		/// state of the bay lights.
		/// When 'kvmIdleOff' is set to true the KVM outlet will be turned off during an 'IDLE' 
		/// state timeout.
		/// </summary>
		public class Settings : System.ICloneable {
			/// <summary>
			/// Activate pin input for physical connection.
			/// 
			/// If true, the pin input is being activated and its state is being polled every 
			/// second. If false, no pin input state is being polled to save CPU cycles.
			/// 
			/// This value is not supported by all hardware, so inputs with physical inports might 
			/// still have it set false since they only report the pin state.
			/// 
			/// In general, this value should be set true by a device settings user if the terminal 
			/// block is equipped with a pin input connector to enforce input change detection. 
			/// Further, input pin state changes can be routed to the SNMP interface by reading 
			/// back the active input state. The related MIB OID is: 
			/// 1.3.6.1.2.1.47.10.976.2.19.1.10.1.
			/// 
			/// On the other hand, if the device settings user does not use the pin inputs or if 
			/// the terminal block is being used for other operations than green light 
			/// indicator/PDU power switching, set this property to false.
			/// </summary>
			public bool inputEnabled = false;
			/// <summary>
			/// Local pin input state, closed or open.
			/// 
			/// Specifies on which state the local logic does a green light indication/PDU power 
			/// switching. If the input status is set to closed, the terminal block's bay lights 
			/// switch on or off if the input pin connector switches from open to closed. On 
			/// condition open, it is at the opposite.
			/// </summary>
			public InputStatus activeInputState = InputStatus.OPEN;
			/// <summary>
			///  Remote permission level.
			/// 
			/// Specifies what a remote user can control, if access mode is not VIEW:
			/// <ul>
			/// <li>If FULL_ACCESS, output and input are unlocked.</li>
			/// <li>If VIDEO_ONLY, output is unlocked, input is locked.</li>
			/// <li>If NO_ACCESS, output is unlocked, input is locked</li>
			/// </ul>
			/// </summary>
			public InputMode inputRemote = InputMode.FULL_ACCESS;
			/// <summary>
			///  Local permission level.
			/// 
			/// Specifies what an local user can control, when not in mode VIEW.
			/// <ul>
			/// <li>If FULL_ACCESS, output and input are unlocked.</li>
			/// <li>If VIDEO_ONLY, output is unlocked, input is locked.</li>
			/// <li>If NO_ACCESS, output is unlocked, input is locked</li>
			/// </ul>
			/// </summary>
			public InputMode inputLocal = InputMode.FULL_ACCESS;
			/// <summary>
			/// Control outputs.
			/// 
			/// If true, external devices can be switched On or Off. If false, the Low/High output 
			/// pins are current limited and OFF.
			/// </summary>
			public bool outputEnabled = false;
			/// <summary>
			/// Output mode.
			/// 
			/// Specifies whether outputs are Off, On or Blinking.
			///  If DEVICE_OFF, digital output is Off.
			///  If DEVICE_ON, digital output is On.
			///  If DEVICE_BLINK, digital output is toggling with 1 second pulse, continuous.
			/// </summary>
			public OutputMode outputMode = OutputMode.DEVICE_OFF;
			/// <summary>
			/// Blink pulse interval.
			/// 
			/// Specifies the pulse period in milliseconds. This property is used for the blink 
			/// function. This value might not be not supported by all hardware. If the value is 
			/// set, do not set outpulseTimeMs, since this port does not control a pulseable device.
			/// </summary>
			public int blinkPulseInterval = 0;
			/// <summary>
			/// KVM outlet off flag.
			/// 
			/// If true, the KVM outlet is controlled by the idle timer, shared with the terminal 
			/// block's features. If the idle timer reaches the idle timeout, the outlet will be 
			/// switched off and on otherwise. The idle timer has to be reset in set settings.
			/// </summary>
			public bool kvmIdleOff = false;
			public Settings() {}
			public object Clone() {
				return new Settings {inputEnabled = inputEnabled, activeInputState = activeInputState, inputRemote = inputRemote, inputLocal = inputLocal, outputEnabled = outputEnabled, outputMode = outputMode, blinkPulseInterval = blinkPulseInterval, kvmIdleOff = kvmIdleOff};
			}
			public LightJson.JsonObject Encode() {
				return new LightJson.JsonObject {["inputEnabled"] = inputEnabled, ["activeInputState"] = (double)(int)activeInputState, ["inputRemote"] = (double)(int)inputRemote, ["inputLocal"] = (double)(int)inputLocal, ["outputEnabled"] = outputEnabled, ["outputMode"] = (double)(int)outputMode, ["blinkPulseInterval"] = (double)blinkPulseInterval, ["kvmIdleOff"] = kvmIdleOff};
			}
			public static Settings Decode(LightJson.JsonObject json, Agent agent) {
				return new Settings {inputEnabled = (bool)json["inputEnabled"], activeInputState = (InputStatus)(int)json["activeInputState"], inputRemote = (InputMode)(int)json["inputRemote"], inputLocal = (InputMode)(int)json["inputLocal"], outputEnabled = (bool)json["outputEnabled"], outputMode = (OutputMode)(int)json["outputMode"], blinkPulseInterval = (int)json["blinkPulseInterval"], kvmIdleOff = (bool)json["kvmIdleOff"]};
			}
		};
		public class Status : System.ICloneable {
			/// <summary>
			/// Physical input status.
			/// </summary>
			public InputStatus inputStatus = InputStatus.OPEN;
			/// <summary>
			///   Output pin status.
			/// </summary>
			public OutputStatus outputStatus = OutputStatus.OFF;
			public Status() {}
			public object Clone() {
				return new Status {inputStatus = inputStatus, outputStatus = outputStatus};
			}
			public LightJson.JsonObject Encode() {
				return new LightJson.JsonObject {["inputStatus"] = (double)(int)inputStatus, ["outputStatus"] = (double)(int)outputStatus};
			}
			public static Status Decode(LightJson.JsonObject json, Agent agent) {
				return new Status {inputStatus = (InputStatus)(int)json["inputStatus"], outputStatus = (OutputStatus)(int)json["outputStatus"]};
			}
		};

		public class GetSettingsResult {
			public Settings _ret_;
			public GetSettingsResult() {}
		};

		/// Wrapper function for the corresponding JSON RPC method.
		public GetSettingsResult getSettings() {
			JsonObject _argv = null;
			JsonObject _result = RpcCall("getSettings", _argv);

			GetSettingsResult _ret = new GetSettingsResult();
			_ret._ret_	= Settings.Decode((JsonObject)_result["_ret_"], agent);

			return _ret;
		}

		/// Wrapper function for the corresponding JSON RPC method.
		public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getSettings(rsp, fail, RpcCtrl.Default);
		}

		/// Wrapper function for the corresponding JSON RPC method.
		public AsyncRequest getSettings(AsyncRpcResponse<GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argv = null;
			AsyncRequest _req = RpcCall("getSettings", _argv,
				 (JsonObject _result) => {
				 try {
				 GetSettingsResult _ret = new GetSettingsResult();
				_ret._ret_	= Settings.Decode((JsonObject)_result["_ret_"], agent);
				 
				 rsp(_ret);
				 } catch (Exception e) {
					 if (fail != null) {
					 	fail(e);
					 }
				 }
				 },
				fail, rpcCtrl);
			  
			 return _req;
		}

		public class SetSettingsResult {
			/// <summary>
			/// Implementation specific return code.
			/// 
			///  0: operation successful        
			///  1: invalid arguments/bad parameter
			///  2: EBUSY - resource busy         
			/// </summary>
			public int _ret_;
			public SetSettingsResult() {}
		};

		/// Wrapper function for the corresponding JSON RPC method.
		public SetSettingsResult setSettings(Settings settings) {
			JsonObject _argv = new JsonObject();
			_argv["settings"] = settings.Encode();
			JsonObject _result = RpcCall("setSettings", _argv);

			SetSettingsResult _ret = new SetSettingsResult();
			_ret._ret_	= (int)_result["_ret_"];

			return _ret;
		}

		/// Wrapper function for the corresponding JSON RPC method.
		public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return setSettings(settings, rsp, fail, RpcCtrl.Default);
		}

		/// Wrapper function for the corresponding JSON RPC method.
		public AsyncRequest setSettings(Settings settings, AsyncRpcResponse<SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argv = new JsonObject();
			try {
			_argv["settings"] = settings.Encode();
			}
			catch (Exception e) {
				if (fail != null) {
			 	fail(e);
				}
				return null;
			}
			AsyncRequest _req = RpcCall("setSettings", _argv,
				 (JsonObject _result) => {
				 try {
				 SetSettingsResult _ret = new SetSettingsResult();
				_ret._ret_	= (int)_result["_ret_"];
				 
				 rsp(_ret);
				 } catch (Exception e) {
					 if (fail != null) {
					 	fail(e);
					 }
				 }
				 },
				fail, rpcCtrl);
			  
			 return _req;
		}

		public class GetStatusResult {
			public Status _ret_;
			public GetStatusResult() {}
		};

		/// Wrapper function for the corresponding JSON RPC method.
		public GetStatusResult getStatus() {
			JsonObject _argv = null;
			JsonObject _result = RpcCall("getStatus", _argv);

			GetStatusResult _ret = new GetStatusResult();
			_ret._ret_	= Status.Decode((JsonObject)_result["_ret_"], agent);

			return _ret;
		}

		/// Wrapper function for the corresponding JSON RPC method.
		public AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail) {
			return getStatus(rsp, fail, RpcCtrl.Default);
		}

		/// Wrapper function for the corresponding JSON RPC method.
		public AsyncRequest getStatus(AsyncRpcResponse<GetStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, RpcCtrl rpcCtrl) {
			JsonObject _argv = null;
			AsyncRequest _req = RpcCall("getStatus", _argv,
				 (JsonObject _result) => {
				 try {
				 GetStatusResult _ret = new GetStatusResult();
				_ret._ret_	= Status.Decode((JsonObject)_result["_ret_"], agent);
				 
				 rsp(_ret);
				 } catch (Exception e) {
					 if (fail != null) {
					 	fail(e);
					 }
				 }
				 },
				fail, rpcCtrl);
			  
			 return _req;
		}

		public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
			public Settings oldSettings = new Settings();
			public Settings newSettings = new Settings();
			public SettingsChangedEvent() {}
			public static new readonly TypeInfo typeInfo = new TypeInfo("radm.TerminalBlock.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
		};

		public class StatusChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
			public Status oldStatus = new Status();
			public Status newStatus = new Status();
			public StatusChangedEvent() {}
			public static new readonly TypeInfo typeInfo = new TypeInfo("radm.TerminalBlock.StatusChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
		};

		/// <summary>
		/// Enumerates possible input modes.
		/// </summary>
		public enum InputMode {
			/// <summary>
			/// Full access.
			/// </summary>
			FULL_ACCESS = 0,
			/// <summary>
			/// Video only access.
			/// </summary>
			VIDEO_ONLY = 1,
			/// <summary>
			/// No access.
			/// </summary>
			NO_ACCESS = 2,
		};

		/// <summary>
		/// Enumerates possible input states.
		/// </summary>
		public enum InputStatus {
			/// <summary>
			/// Inactive, Open pin state.
			/// </summary>
			OPEN = 0,
			/// <summary>
			/// Active, Closed pin state.
			/// </summary>
			CLOSED = 1,
		};

		/// <summary>
		/// Enumerates possible output modes.
		/// </summary>
		public enum OutputMode {
			/// <summary>
			/// Device Off output control.
			/// </summary>
			DEVICE_OFF = 0,
			/// <summary>
			/// Device On output control.
			/// </summary>
			DEVICE_ON = 1,
			/// <summary>
			/// Device Blink output control.
			/// </summary>
			DEVICE_BLINK = 2,
			/// <summary>
			/// Digital output are going to toggle with 'outpulseTimeMs' for 30s. 
			/// 
			/// The output wil be left turned on by default after this sequence, disabled if 
			/// outputEnabled is set to false.
			/// </summary>
			DEVICE_PULSE = 3,
			/// <summary>
			/// KVM status output control.
			/// </summary>
			KVMSTATUS = 4,
		};

		/// <summary>
		/// Enumerates possible output states.
		/// 
		/// The output pin state indicates the low/high setting of the output connector. The 
		/// hardware output state can not be controlled and must either be read out via the 
		/// 'outState' value or monitored via the D2CIM or SNMP agent.
		/// </summary>
		public enum OutputStatus {
			/// <summary>
			/// DEVICE_OFF - off.
			/// 
			/// Terminal block is currently off and not blinking or pulsing.
			/// </summary>
			OFF = 0,
			/// <summary>
			/// DEVICE_ON - on.
			/// 
			/// Terminal block is currently on and not blinking or pulsing.
			/// </summary>
			ON = 1,
			/// <summary>
			/// DEVICE_BLING/DEVICE_PULSE - blinking/pulse.
			/// 
			/// Terminal block is currently either blinking or pulsing at the moment. 
			/// 
			/// <p>In blinking mode the output is constantly blinking at a 1 second interval, forever.
			/// 
			/// <p>In pulsing mode the output is also blinking, but with a 'blinkPulseInterval' value. The period stays 30s.
			/// 
			/// <p>In idle mode the output mimics the inOutLEDs state. If one LED is lighting in RYW, the output is ON. Else it is OFF.
			/// </summary>
			BLINKING = 2,
		};
};
}
