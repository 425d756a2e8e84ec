namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    using System;
    using LightJson;
    
    public class AutoScan : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
	public const int ERR_INVALID_ARGUMENT = 1;
	public AutoScan(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) : base(agent, rid, ti)
	{
	}
	public AutoScan(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
	{
	}
	public static AutoScan StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
		return proxy == null ? null : new AutoScan(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
	}
	public class Settings : System.ICloneable
	{
	    public bool enabled = false;
	    public int scale = 0;
	    public int interval = 0;
	    public string nfsServerHost = "";
	    public string nfsDirectory = "";
	    public int maxStoredFiles = 0;
	    
	    public Settings() {}
	    public object Clone() {
		Settings _copy = new Settings();
		_copy.enabled = this.enabled;
		_copy.scale = this.scale;
		_copy.interval = this.interval;
		_copy.nfsServerHost = this.nfsServerHost;
		_copy.nfsDirectory = this.nfsDirectory;
		_copy.maxStoredFiles = this.maxStoredFiles;
		return _copy;
	    }
	    
	    public LightJson.JsonObject Encode() {
		LightJson.JsonObject _out_enabled = new LightJson.JsonObject();
		_out_enabled["enabled"] = this.enabled;
		LightJson.JsonObject _out_scale = new LightJson.JsonObject();
		_out_scale["scale"] = this.scale;
		LightJson.JsonObject _out_interval = new LightJson.JsonObject();
		_out_interval["interval"] = this.interval;
		LightJson.JsonObject _out_nfsServerHost = new LightJson.JsonObject();
		_out_nfsServerHost["nfsServerHost"] = this.nfsServerHost;
		LightJson.JsonObject _out_nfsDirectory = new LightJson.JsonObject();
		_out_nfsDirectory["nfsDirectory"] = this.nfsDirectory;
		LightJson.JsonObject _out_maxStoredFiles = new LightJson.JsonObject();
		_out_maxStoredFiles["maxStoredFiles"] = this.maxStoredFiles;
		return new LightJson.JsonObject() {
		    ["enabled"] = _out_enabled["enabled"],
		    ["scale"] = _out_scale["scale"],
		    ["interval"] = _out_interval["interval"],
		    ["nfsServerHost"] = _out_nfsServerHost["nfsServerHost"],
		    ["nfsDirectory"] = _out_nfsDirectory["nfsDirectory"],
		    ["maxStoredFiles"] = _out_maxStoredFiles["maxStoredFiles"]
		};
	    
	    }
	    
	    public static Settings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
		Settings settings_in_struct = new Settings (); {
		    settings_in_struct.enabled = (bool) json["enabled"];
		}
		{
		    settings_in_struct.scale = (int) json["scale"];
		}
		{
		    settings_in_struct.interval = (int) json["interval"];
		}
		{
		    settings_in_struct.nfsServerHost = (string) json["nfsServerHost"];
		}
		{
		    settings_in_struct.nfsDirectory = (string) json["nfsDirectory"];
		}
		{
		    settings_in_struct.maxStoredFiles = (int) json["maxStoredFiles"];
		}
		return settings_in_struct;
	    }
	}
	public class GetSettingsResult
	{
	    public Settings _ret_;
	    
	    public GetSettingsResult() {}
	}
	public Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetSettingsResult getSettings()
	{
		LightJson.JsonObject _arg = (LightJson.JsonObject) null;
		LightJson.JsonObject _result = RpcCall("getSettings", _arg);
		return new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetSettingsResult() {
		    _ret_ = Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.Settings.Decode((LightJson.JsonObject) _result["_ret_"], agent)
		};
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return getSettings(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getSettings(AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		LightJson.JsonObject _arg = (LightJson.JsonObject) null;
		return RpcCall("getSettings", _arg, delegate(LightJson.JsonObject _result) {
			    try {
				Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetSettingsResult _ret_ = new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetSettingsResult();
				_ret_._ret_ = Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.Settings.Decode((LightJson.JsonObject) _result["_ret_"], agent);
				rsp(_ret_);
			    } catch (Exception ex) {
				  if (fail != null) fail(ex);
			    }
			}, fail, rpcCtrl);
	}
	public class SetSettingsResult
	{
	    public int _ret_;
	    
	    public SetSettingsResult() {}
	}
	public Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SetSettingsResult setSettings(Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.Settings settings)
	{
		LightJson.JsonObject _arg = new LightJson.JsonObject();
		{
		    _arg["settings"] = settings.Encode();
		}
		LightJson.JsonObject _result = RpcCall("setSettings", _arg);
		return new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SetSettingsResult() {
		    _ret_ = (int) _result["_ret_"]
		};
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.Settings settings, AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return setSettings(settings, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest setSettings(Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.Settings settings, AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SetSettingsResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		LightJson.JsonObject _arg = new LightJson.JsonObject();
		try {
		    _arg["settings"] = settings.Encode();
		} catch (Exception ex) {
		      if (fail != null) fail(ex);
		      return null;
		}
		return RpcCall("setSettings", _arg, delegate(LightJson.JsonObject _result) {
			    try {
				Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SetSettingsResult _ret_ = new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SetSettingsResult();
				_ret_._ret_ = (int) _result["_ret_"];
				rsp(_ret_);
			    } catch (Exception ex) {
				  if (fail != null) fail(ex);
			    }
			}, fail, rpcCtrl);
	}
	public class GetNfsStatusResult
	{
	    public NfsStatus _ret_;
	    
	    public GetNfsStatusResult() {}
	}
	public Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetNfsStatusResult getNfsStatus()
	{
		LightJson.JsonObject _arg = (LightJson.JsonObject) null;
		LightJson.JsonObject _result = RpcCall("getNfsStatus", _arg);
		return new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetNfsStatusResult() {
		    _ret_ = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatus) (int) _result["_ret_"]
		};
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getNfsStatus(AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetNfsStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return getNfsStatus(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getNfsStatus(AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetNfsStatusResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		LightJson.JsonObject _arg = (LightJson.JsonObject) null;
		return RpcCall("getNfsStatus", _arg, delegate(LightJson.JsonObject _result) {
			    try {
				Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetNfsStatusResult _ret_ = new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.GetNfsStatusResult();
				_ret_._ret_ = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatus) (int) _result["_ret_"];
				rsp(_ret_);
			    } catch (Exception ex) {
				  if (fail != null) fail(ex);
			    }
			}, fail, rpcCtrl);
	}
	public static readonly Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.AutoScan:1.0.0", null);

	public enum NfsStatus : int
	{
	    INACTIVE = 0, 
	    RESOLVING = 1, 
	    MOUNTING = 2, 
	    MOUNTED = 3, 
	    SUSPENDED = 4, 
	    FAILED = 5, 
	};
	public class SettingsChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
	{
	    public Settings oldSettings = new Settings();
	    public Settings newSettings = new Settings();
	
	    public static readonly Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.AutoScan.SettingsChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
	}
	
	public class NfsStatusChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
	{
	    public NfsStatus newStatus = NfsStatus.INACTIVE;
	    public string nfsServer = "";
	    public string failureMessage = "";
	
	    public static readonly Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.AutoScan.NfsStatusChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
	}

    }
}
