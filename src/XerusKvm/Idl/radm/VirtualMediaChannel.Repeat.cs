/*
 * Describes one virtual media channel, its type and its no-image behaviour, and maps both values
 * to a two-key JSON object and back.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
public class VirtualMediaChannel : ICloneable {
	public VirtualMediaType type = VirtualMediaType.DISABLED;
	/**
	 * If true, the moment there is no backend, the USB gadget should behave as if
	 * disabled.
	 */
	public bool disableIfNoImage = false;

	public VirtualMediaChannel() {
	}

	public Object Clone()
	{
		VirtualMediaChannel clone = new VirtualMediaChannel();
		clone.type = type;
		clone.disableIfNoImage = disableIfNoImage;
		return clone;
	}

	public JsonObject Encode()
	{
		JsonObject json_result = new JsonObject();
		// The enum is sent as its numeric value through a double and comes back through an int
		// cast in Decode, so a round trip keeps the number rather than the member name.
		json_result["type"] = (JsonValue)(double)type;
		json_result["disableIfNoImage"] = (JsonValue)disableIfNoImage;
		return json_result;
	}

	public static VirtualMediaChannel Decode(JsonObject json, Agent agent)
	{
		VirtualMediaChannel _out_ = new VirtualMediaChannel();
		_out_.type = (VirtualMediaType)(int)json["type"];
		_out_.disableIfNoImage = (bool)json["disableIfNoImage"];
		return _out_;
	}
}

}
