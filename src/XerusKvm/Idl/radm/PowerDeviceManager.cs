/*
 * Wraps a remote power-device manager object as a typed proxy. Each remote operation is offered in
 * three forms. The blocking form packs its arguments into a LightJson object, calls RpcCall with
 * the method name, and unpacks the reply's "_ret_" field into a small nested result class. The
 * asynchronous form does the same unpacking inside a callback, and its shorter overload only
 * forwards with RpcCtrl.Default. Settings converts the delay value to and from JSON, and the event
 * classes link their typeInfo to their base class's typeInfo to form a type chain.
 */
using System.Linq;

using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.radm
{
public class PowerDeviceManager : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
{
   /// <summary>
   /// Interface name and version used by the two-argument constructor; the null second argument
   /// leaves it without a parent, whereas the event classes below pass their base type's typeInfo
   /// there.
   /// </summary>
   public static readonly TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager:1.0.0", null);

   public PowerDeviceManager(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, TypeInfo ti)
      : base(agent, rid, ti)
   {
   }

   public PowerDeviceManager(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid)
      : this(agent, rid, typeInfo)
   {
   }

   /// <summary>
   /// Re-wraps an existing proxy's agent, resource id and static type info in a new
   /// PowerDeviceManager without any remote call, so no type check happens here; a null proxy
   /// yields null. The new modifier hides the base class's StaticCast.
   /// </summary>
   public static new PowerDeviceManager StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy)
   {
      return proxy == null ? null : new PowerDeviceManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
   }

   public class Settings : System.ICloneable
   {
      /// <summary>
      /// Sent as a JSON number by Encode and read back with an int cast in Decode; any int value
      /// fits exactly in a double, so the round trip keeps it unchanged.
      /// </summary>
      public int powerCycleDelay = 0;
      public Settings()
      {
      }
      
      /// <summary>
      /// The only field is an int, so this member-wise copy is fully independent of the original.
      /// </summary>
      public object Clone()
      {
         return new Settings()
         {
            powerCycleDelay = this.powerCycleDelay,
         };
      }
      
      public LightJson.JsonObject Encode()
      {
         return new LightJson.JsonObject
         {
            ["powerCycleDelay"] = (double)powerCycleDelay,
         };
      }
      
      public static Settings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
      {
         return new Settings()
         {
            powerCycleDelay = (int)json["powerCycleDelay"],
         };
      }
   }
   
   /// <summary>
   /// Integer codes published next to the int _ret_ values that addPowerDevice, deletePowerDevice
   /// and setSettings return; the code shown here never compares against them itself.
   /// </summary>
   public const int ERR_INVALID_ARGUMENT = 1;
   public const int ERR_PDU_ALREADY_EXISTS = 2;
   public const int ERR_MAX_PDUS_REACHED = 3;
   public const int ERR_PDU_NOT_FOUND = 4;
   /// <summary>
   /// Holds the device map keyed by the string "key" of each reply entry.
   /// </summary>
   public class GetPowerDevicesResult
   {
      public System.Collections.Generic.IDictionary<string, PowerDevice> _ret_;
      public GetPowerDevicesResult()
      {
      }
   }
   
   public PowerDeviceManager.GetPowerDevicesResult getPowerDevices()
   {
      // A null parameter object means the call carries no arguments.
      LightJson.JsonObject _parms = null;
      var _result = RpcCall("getPowerDevices", _parms);
      return new PowerDeviceManager.GetPowerDevicesResult
      {
      _ret_ = Util.DictionaryHelper.Create(_result["_ret_"].AsJsonArray.Select(_value => new System.Collections.Generic.KeyValuePair<string, PowerDevice>((string)_value["key"], PowerDevice.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value["value"], agent))))),
      };
   }
   public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPowerDevices(AsyncRpcResponse<PowerDeviceManager.GetPowerDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
   {
      // Uses the default call control; the four-argument overload does the actual work.
      return getPowerDevices(rsp, fail, RpcCtrl.Default);
   }

   public Com.Jalsarix.XerusKvm.Util.AsyncRequest getPowerDevices(AsyncRpcResponse<PowerDeviceManager.GetPowerDevicesResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
   {
      LightJson.JsonObject _parms = null;
      // The lambda runs when a reply arrives. Decoding and the success handler share one try
      // block, so a malformed reply, or an exception thrown by rsp itself (including a null rsp),
      // is passed to fail. If fail is null, the exception is dropped. fail is also handed to
      // RpcCall.
      return RpcCall("getPowerDevices", _parms, _result => {
              try
              {
                 var _retval = new PowerDeviceManager.GetPowerDevicesResult
                 {
                 _ret_ = Util.DictionaryHelper.Create(_result["_ret_"].AsJsonArray.Select(_value => new System.Collections.Generic.KeyValuePair<string, PowerDevice>((string)_value["key"], PowerDevice.StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_value["value"], agent))))),
                 };
                 rsp.Invoke(_retval);
              }
              catch (System.Exception exc) 
              {
                 if (fail != null) { fail(exc); }
              }
           }, fail, rpcCtrl);
   }
   public class AddPowerDeviceResult
   {
      public int _ret_;
      public AddPowerDeviceResult()
      {
      }
   }
   
   public PowerDeviceManager.AddPowerDeviceResult addPowerDevice(PowerDevice.Settings settings)
   {
      LightJson.JsonObject _parms = new LightJson.JsonObject();
      // A null settings argument throws NullReferenceException here, before any call is sent.
      _parms["settings"] = settings.Encode();
      // The returned int is copied into the result unchanged; its meaning is left to the caller.
      var _result = RpcCall("addPowerDevice", _parms);
      return new PowerDeviceManager.AddPowerDeviceResult
      {
      _ret_ = (int)_result["_ret_"],
      };
   }
   public Com.Jalsarix.XerusKvm.Util.AsyncRequest addPowerDevice(PowerDevice.Settings settings, AsyncRpcResponse<PowerDeviceManager.AddPowerDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
   {
      return addPowerDevice(settings, rsp, fail, RpcCtrl.Default);
   }

   public Com.Jalsarix.XerusKvm.Util.AsyncRequest addPowerDevice(PowerDevice.Settings settings, AsyncRpcResponse<PowerDeviceManager.AddPowerDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
   {
      LightJson.JsonObject _parms = new LightJson.JsonObject();
      try
      {
      _parms["settings"] = settings.Encode();
      }
      catch (System.Exception exc) 
      {
         if (fail != null) { fail(exc); }
         return null;
      }
      // Same reply handling as getPowerDevices, except that _ret_ is a single int cast straight
      // from the JSON value.
      return RpcCall("addPowerDevice", _parms, _result => {
              try
              {
                 var _retval = new PowerDeviceManager.AddPowerDeviceResult
                 {
                 _ret_ = (int)_result["_ret_"],
                 };
                 rsp(_retval);
              }
              catch (System.Exception exc) 
              {
                 if (fail != null) { fail(exc); }
              }
           }, fail, rpcCtrl);
   }
   public class DeletePowerDeviceResult
   {
      public int _ret_;
      public DeletePowerDeviceResult()
      {
      }
   }
   
   public PowerDeviceManager.DeletePowerDeviceResult deletePowerDevice(string host)
   {
      LightJson.JsonObject _parms = new LightJson.JsonObject();
      // The string is stored as a JSON string through LightJson's implicit conversion, and the
      // remote side identifies the device to remove by this value.
      _parms["host"] = host;
      var _result = RpcCall("deletePowerDevice", _parms);
      return new PowerDeviceManager.DeletePowerDeviceResult
      {
      _ret_ = (int)_result["_ret_"],
      };
   }
   public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePowerDevice(string host, AsyncRpcResponse<PowerDeviceManager.DeletePowerDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
   {
      return deletePowerDevice(host, rsp, fail, RpcCtrl.Default);
   }

   public Com.Jalsarix.XerusKvm.Util.AsyncRequest deletePowerDevice(string host, AsyncRpcResponse<PowerDeviceManager.DeletePowerDeviceResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
   {
      LightJson.JsonObject _parms = new LightJson.JsonObject();
      try
      {
      _parms["host"] = host;
      }
      catch (System.Exception exc) 
      {
         if (fail != null) { fail(exc); }
         return null;
      }
      // Reply handling matches addPowerDevice: a single int result, and any decode or handler
      // exception goes to fail.
      return RpcCall("deletePowerDevice", _parms, _result => {
              try
              {
                 var _retval = new PowerDeviceManager.DeletePowerDeviceResult
                 {
                 _ret_ = (int)_result["_ret_"],
                 };
                 rsp(_retval);
              }
              catch (System.Exception exc) 
              {
                 if (fail != null) { fail(exc); }
              }
           }, fail, rpcCtrl);
   }
   public class GetSettingsResult
   {
      public Settings _ret_;
      public GetSettingsResult()
      {
      }
   }
   
   public PowerDeviceManager.GetSettingsResult getSettings()
   {
      LightJson.JsonObject _parms = null;
      var _result = RpcCall("getSettings", _parms);
      return new PowerDeviceManager.GetSettingsResult
      {
      _ret_ = Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent),
      };
   }
   public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<PowerDeviceManager.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
   {
      return getSettings(rsp, fail, RpcCtrl.Default);
   }

   public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<PowerDeviceManager.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
   {
      LightJson.JsonObject _parms = null;
      // Unpacks the Settings object inside the callback the same way the blocking getSettings
      // does, with exceptions routed to fail.
      return RpcCall("getSettings", _parms, _result => {
              try
              {
                 var _retval = new PowerDeviceManager.GetSettingsResult
                 {
                 _ret_ = Settings.Decode((LightJson.JsonObject)_result["_ret_"], agent),
                 };
                 rsp(_retval);
              }
              catch (System.Exception exc) 
              {
                 if (fail != null) { fail(exc); }
              }
           }, fail, rpcCtrl);
   }
   public class SetSettingsResult
   {
      public int _ret_;
      public SetSettingsResult()
      {
      }
   }
   
   public PowerDeviceManager.SetSettingsResult setSettings(PowerDeviceManager.Settings settings)
   {
      LightJson.JsonObject _parms = new LightJson.JsonObject();
      // Uses PowerDeviceManager.Settings, unlike addPowerDevice, which takes PowerDevice.Settings;
      // both provide their own Encode.
      _parms["settings"] = settings.Encode();
      var _result = RpcCall("setSettings", _parms);
      return new PowerDeviceManager.SetSettingsResult
      {
      _ret_ = (int)_result["_ret_"],
      };
   }
   public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(PowerDeviceManager.Settings settings, AsyncRpcResponse<PowerDeviceManager.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
   {
      return setSettings(settings, rsp, fail, RpcCtrl.Default);
   }

   public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(PowerDeviceManager.Settings settings, AsyncRpcResponse<PowerDeviceManager.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
   {
      LightJson.JsonObject _parms = new LightJson.JsonObject();
      try
      {
      _parms["settings"] = settings.Encode();
      }
      catch (System.Exception exc) 
      {
         if (fail != null) { fail(exc); }
         return null;
      }
      // Reply handling matches addPowerDevice: the int _ret_ is passed to rsp, and any exception
      // goes to fail.
      return RpcCall("setSettings", _parms, _result => {
              try
              {
                 var _retval = new PowerDeviceManager.SetSettingsResult
                 {
                 _ret_ = (int)_result["_ret_"],
                 };
                 rsp(_retval);
              }
              catch (System.Exception exc) 
              {
                 if (fail != null) { fail(exc); }
              }
           }, fail, rpcCtrl);
   }
   /// <summary>
   /// Base class for device add and remove notifications; its typeInfo names UserEvent's typeInfo
   /// as parent, and the two subclasses name this class's typeInfo in turn.
   /// </summary>
   public class PowerDeviceChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
   {
      public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager.PowerDeviceChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
      /// <summary>
      /// Starts as an empty dictionary, so it is never null unless it is reassigned.
      /// </summary>
      public System.Collections.Generic.IDictionary<string, PowerDevice> powerDevices = new System.Collections.Generic.Dictionary<string, PowerDevice>();
      public PowerDeviceChangedEvent()
      {
      }
   }
   
   public class PowerDeviceAddedEvent : PowerDeviceManager.PowerDeviceChangedEvent
   {
      public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager.PowerDeviceAddedEvent:1.0.0", PowerDeviceManager.PowerDeviceChangedEvent.typeInfo);
      /// <summary>
      /// Holds a PowerDevice proxy for the added unit and stays null until it is filled in.
      /// </summary>
      public PowerDevice device = null;
      public PowerDeviceAddedEvent()
      {
      }
   }
   
   public class PowerDeviceRemovedEvent : PowerDeviceManager.PowerDeviceChangedEvent
   {
      public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager.PowerDeviceRemovedEvent:1.0.0", PowerDeviceManager.PowerDeviceChangedEvent.typeInfo);
      /// <summary>
      /// The removed unit is described by its id and name strings instead of a proxy; both default
      /// to empty strings.
      /// </summary>
      public string deviceId = "";
      public string deviceName = "";
      public PowerDeviceRemovedEvent()
      {
      }
   }
   
   public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
   {
      public static readonly new TypeInfo typeInfo = new TypeInfo("radm.PowerDeviceManager.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
      /// <summary>
      /// Both fields start as fresh Settings objects with a delay of 0, so they are never null
      /// before being assigned.
      /// </summary>
      public Settings oldSettings = new Settings();
      public Settings newSettings = new Settings();
      public SettingsChangedEvent()
      {
      }
   }
   
}
}
