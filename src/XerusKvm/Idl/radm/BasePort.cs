namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    using System;
    using LightJson;
    
    public class BasePort : Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy
    {
	public const int ERR_INVALID_ARGUMENT = 1;
	public BasePort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid, Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo ti) : base(agent, rid, ti)
	{
	}
	public BasePort(Com.Jalsarix.XerusKvm.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo)
	{
	}
	public static BasePort StaticCast(Com.Jalsarix.XerusKvm.JsonRpc.ObjectProxy proxy) {
		return proxy == null ? null : new BasePort(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
	}
	public class Metadata : System.ICloneable
	{
	    public string label = "";
	    public string privilegeArg = "";
	    public string uid = "";
	    public int idx = 0;
	    
	    public Metadata() {}
	    public object Clone() {
		Metadata _copy = new Metadata();
		_copy.label = this.label;
		_copy.privilegeArg = this.privilegeArg;
		_copy.uid = this.uid;
		_copy.idx = this.idx;
		return _copy;
	    }
	    
	    public LightJson.JsonObject Encode() {
		LightJson.JsonObject _out_label = new LightJson.JsonObject();
		_out_label["label"] = this.label;
		LightJson.JsonObject _out_privilegeArg = new LightJson.JsonObject();
		_out_privilegeArg["privilegeArg"] = this.privilegeArg;
		LightJson.JsonObject _out_uid = new LightJson.JsonObject();
		_out_uid["uid"] = this.uid;
		LightJson.JsonObject _out_idx = new LightJson.JsonObject();
		_out_idx["idx"] = this.idx;
		return new LightJson.JsonObject() {
		    ["label"] = _out_label["label"],
		    ["privilegeArg"] = _out_privilegeArg["privilegeArg"],
		    ["uid"] = _out_uid["uid"],
		    ["idx"] = _out_idx["idx"]
		};
	    
	    }
	    
	    public static Metadata Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
		Metadata metadata_in_struct = new Metadata (); {
		    metadata_in_struct.label = (string) json["label"];
		}
		{
		    metadata_in_struct.privilegeArg = (string) json["privilegeArg"];
		}
		{
		    metadata_in_struct.uid = (string) json["uid"];
		}
		{
		    metadata_in_struct.idx = (int) json["idx"];
		}
		return metadata_in_struct;
	    }
	}
	public class GetMetadataResult
	{
	    public Metadata _ret_;
	    
	    public GetMetadataResult() {}
	}
	public Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetMetadataResult getMetadata()
	{
		LightJson.JsonObject _arg = (LightJson.JsonObject) null;
		LightJson.JsonObject _result = RpcCall("getMetadata", _arg);
		return new Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetMetadataResult() {
		    _ret_ = Com.Jalsarix.XerusKvm.Idl.radm.BasePort.Metadata.Decode((LightJson.JsonObject) _result["_ret_"], agent)
		};
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata(AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return getMetadata(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getMetadata(AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetMetadataResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		LightJson.JsonObject _arg = (LightJson.JsonObject) null;
		return RpcCall("getMetadata", _arg, delegate(LightJson.JsonObject _result) {
			    try {
				Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetMetadataResult _ret_ = new Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetMetadataResult();
				_ret_._ret_ = Com.Jalsarix.XerusKvm.Idl.radm.BasePort.Metadata.Decode((LightJson.JsonObject) _result["_ret_"], agent);
				rsp(_ret_);
			    } catch (Exception ex) {
				  if (fail != null) fail(ex);
			    }
			}, fail, rpcCtrl);
	}
	public class GetNameResult
	{
	    public string _ret_;
	    
	    public GetNameResult() {}
	}
	public Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetNameResult getName()
	{
		LightJson.JsonObject _arg = (LightJson.JsonObject) null;
		LightJson.JsonObject _result = RpcCall("getName", _arg);
		return new Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetNameResult() {
		    _ret_ = (string) _result["_ret_"]
		};
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getName(AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return getName(rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest getName(AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		LightJson.JsonObject _arg = (LightJson.JsonObject) null;
		return RpcCall("getName", _arg, delegate(LightJson.JsonObject _result) {
			    try {
				Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetNameResult _ret_ = new Com.Jalsarix.XerusKvm.Idl.radm.BasePort.GetNameResult();
				_ret_._ret_ = (string) _result["_ret_"];
				rsp(_ret_);
			    } catch (Exception ex) {
				  if (fail != null) fail(ex);
			    }
			}, fail, rpcCtrl);
	}
	public class SetNameResult
	{
	    public int _ret_;
	    
	    public SetNameResult() {}
	}
	public Com.Jalsarix.XerusKvm.Idl.radm.BasePort.SetNameResult setName(string name)
	{
		LightJson.JsonObject _arg = new LightJson.JsonObject();
		{
		    _arg["name"] = name;
		}
		LightJson.JsonObject _result = RpcCall("setName", _arg);
		return new Com.Jalsarix.XerusKvm.Idl.radm.BasePort.SetNameResult() {
		    _ret_ = (int) _result["_ret_"]
		};
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest setName(string name, AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.BasePort.SetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail)
	{
		return setName(name, rsp, fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl.Default);
	}
	
	public Com.Jalsarix.XerusKvm.Util.AsyncRequest setName(string name, AsyncRpcResponse<Com.Jalsarix.XerusKvm.Idl.radm.BasePort.SetNameResult>.SuccessHandler rsp, AsyncRpcResponse.FailureHandler fail, Com.Jalsarix.XerusKvm.JsonRpc.RpcCtrl rpcCtrl)
	{
		LightJson.JsonObject _arg = new LightJson.JsonObject();
		try {
		    _arg["name"] = name;
		} catch (Exception ex) {
		      if (fail != null) fail(ex);
		      return null;
		}
		return RpcCall("setName", _arg, delegate(LightJson.JsonObject _result) {
			    try {
				Com.Jalsarix.XerusKvm.Idl.radm.BasePort.SetNameResult _ret_ = new Com.Jalsarix.XerusKvm.Idl.radm.BasePort.SetNameResult();
				_ret_._ret_ = (int) _result["_ret_"];
				rsp(_ret_);
			    } catch (Exception ex) {
				  if (fail != null) fail(ex);
			    }
			}, fail, rpcCtrl);
	}
	public static readonly Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.BasePort:1.0.0", null);

	public class NameChangedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
	{
	    public string oldName = "";
	    public string newName = "";
	
	    public static readonly Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.XerusKvm.JsonRpc.TypeInfo("radm.BasePort.NameChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
	}

    }
}
