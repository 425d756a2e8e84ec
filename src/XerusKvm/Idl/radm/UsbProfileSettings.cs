namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    using System;
    using System.Collections.Generic;
    using LightJson;
    using System.Linq;
    
    public class UsbProfileSettings : System.ICloneable
    {
	public bool forceFullSpeed = false;
	public bool vmediaFirst = false;
	public System.Collections.Generic.IEnumerable<VirtualMediaChannel> vmedia = new System.Collections.Generic.List<VirtualMediaChannel>();
	public bool hidMultiReport = false;
	public bool enableKeyboard = false;
	public bool enableRelativeMouse = false;
	public bool enableAbsoluteMouse = false;
	
	public UsbProfileSettings() {}
	public object Clone() {
	    UsbProfileSettings _copy = new UsbProfileSettings();
	    _copy.forceFullSpeed = this.forceFullSpeed;
	    _copy.vmediaFirst = this.vmediaFirst;
	    _copy.vmedia = this.vmedia;
	    _copy.hidMultiReport = this.hidMultiReport;
	    _copy.enableKeyboard = this.enableKeyboard;
	    _copy.enableRelativeMouse = this.enableRelativeMouse;
	    _copy.enableAbsoluteMouse = this.enableAbsoluteMouse;
	    return _copy;
	}
	
	public LightJson.JsonObject Encode() {
	    LightJson.JsonObject _out_forceFullSpeed = new LightJson.JsonObject();
	    _out_forceFullSpeed["forceFullSpeed"] = this.forceFullSpeed;
	    LightJson.JsonObject _out_vmediaFirst = new LightJson.JsonObject();
	    _out_vmediaFirst["vmediaFirst"] = this.vmediaFirst;
	    LightJson.JsonObject _out_vmedia = new LightJson.JsonObject();
	    Func<VirtualMediaChannel, LightJson.JsonValue> encodeVmedia = delegate(VirtualMediaChannel _value) {
		return _value.Encode();
	    } ;
	    _out_vmedia["vmedia"] = new LightJson.JsonArray(from _value in vmedia select encodeVmedia(_value));
	    LightJson.JsonObject _out_hidMultiReport = new LightJson.JsonObject();
	    _out_hidMultiReport["hidMultiReport"] = this.hidMultiReport;
	    LightJson.JsonObject _out_enableKeyboard = new LightJson.JsonObject();
	    _out_enableKeyboard["enableKeyboard"] = this.enableKeyboard;
	    LightJson.JsonObject _out_enableRelativeMouse = new LightJson.JsonObject();
	    _out_enableRelativeMouse["enableRelativeMouse"] = this.enableRelativeMouse;
	    LightJson.JsonObject _out_enableAbsoluteMouse = new LightJson.JsonObject();
	    _out_enableAbsoluteMouse["enableAbsoluteMouse"] = this.enableAbsoluteMouse;
	    return new LightJson.JsonObject() {
		["forceFullSpeed"] = _out_forceFullSpeed["forceFullSpeed"],
		["vmediaFirst"] = _out_vmediaFirst["vmediaFirst"],
		["vmedia"] = _out_vmedia["vmedia"],
		["hidMultiReport"] = _out_hidMultiReport["hidMultiReport"],
		["enableKeyboard"] = _out_enableKeyboard["enableKeyboard"],
		["enableRelativeMouse"] = _out_enableRelativeMouse["enableRelativeMouse"],
		["enableAbsoluteMouse"] = _out_enableAbsoluteMouse["enableAbsoluteMouse"]
	    };
	
	}
	
	public static UsbProfileSettings Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
		UsbProfileSettings usbProfileSettings_in_struct = new UsbProfileSettings (); {
		    usbProfileSettings_in_struct.forceFullSpeed = (bool) json["forceFullSpeed"];
		}
		{
		    usbProfileSettings_in_struct.vmediaFirst = (bool) json["vmediaFirst"];
		}
		{
		    Func<LightJson.JsonValue, VirtualMediaChannel> decodeVmedia = delegate(JsonValue _value) {
			return VirtualMediaChannel.Decode(((LightJson.JsonObject) _value), agent);
		    } ;
		    usbProfileSettings_in_struct.vmedia = new List<VirtualMediaChannel>(from _value in json["vmedia"].AsJsonArray select decodeVmedia(_value));
		}
		{
		    usbProfileSettings_in_struct.hidMultiReport = (bool) json["hidMultiReport"];
		}
		{
		    usbProfileSettings_in_struct.enableKeyboard = (bool) json["enableKeyboard"];
		}
		{
		    usbProfileSettings_in_struct.enableRelativeMouse = (bool) json["enableRelativeMouse"];
		}
		{
		    usbProfileSettings_in_struct.enableAbsoluteMouse = (bool) json["enableAbsoluteMouse"];
		}
		return usbProfileSettings_in_struct;
	}
    }
}
