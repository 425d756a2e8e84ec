namespace Com.Jalsarix.XerusKvm.Idl.radm
{
    using System;
    using LightJson;
    
    public class VirtualMediaChannel : System.ICloneable
    {
	public VirtualMediaType type = VirtualMediaType.DISABLED;
	public bool disableIfNoImage = false;
	
	public VirtualMediaChannel() {}
	public object Clone() {
	    VirtualMediaChannel _copy = new VirtualMediaChannel();
	    _copy.type = this.type;
	    _copy.disableIfNoImage = this.disableIfNoImage;
	    return _copy;
	}
	
	public LightJson.JsonObject Encode() {
	    LightJson.JsonObject _out_type = new LightJson.JsonObject();
	    _out_type["type"] = (int) this.type;
	    LightJson.JsonObject _out_disableIfNoImage = new LightJson.JsonObject();
	    _out_disableIfNoImage["disableIfNoImage"] = this.disableIfNoImage;
	    return new LightJson.JsonObject() {
		["type"] = _out_type["type"],
		["disableIfNoImage"] = _out_disableIfNoImage["disableIfNoImage"]
	    };
	
	}
	
	public static VirtualMediaChannel Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
		VirtualMediaChannel virtualMediaChannel_in_struct = new VirtualMediaChannel (); {
		    virtualMediaChannel_in_struct.type = (VirtualMediaType) (int) json["type"];
		}
		{
		    virtualMediaChannel_in_struct.disableIfNoImage = (bool) json["disableIfNoImage"];
		}
		return virtualMediaChannel_in_struct;
	}
    }
}
