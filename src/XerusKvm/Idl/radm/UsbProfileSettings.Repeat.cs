/*
 * Holds USB profile options and converts them to and from a JSON object. Each flag maps to a key
 * of the same name. vmedia becomes a JSON array in which each VirtualMediaChannel is written by
 * its own Encode and read back by its own Decode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.radm {


public class UsbProfileSettings : ICloneable {
	public bool forceFullSpeed = false;
	/**
	 * If {@value true}, virtual media should be the first device enumerated by the USB hub.
	 * Otherwise, all keyboard/mice should be enumerated before virtual media. This should
	 * improve performance of BIOSes which cannot priority queue HDDs for boot.
	 */
	public bool vmediaFirst = false;
	/**
	 * The list should contain maximally one virtual media channel of each type. In case list contains
	 * more entries, the first entry of each type is taken.
	 */
	public IEnumerable<VirtualMediaChannel> vmedia = new List<VirtualMediaChannel>();
	public bool hidMultiReport = false;
	public bool enableKeyboard = false;
	public bool enableRelativeMouse = false;
	public bool enableAbsoluteMouse = false;

	public UsbProfileSettings() {
	}

	public Object Clone()
	{
		UsbProfileSettings clone = new UsbProfileSettings();
		clone.forceFullSpeed = forceFullSpeed;
		clone.vmediaFirst = vmediaFirst;
		// vmedia is assigned by reference, so the clone and the original share one sequence
		// object.
		clone.vmedia = vmedia;
		clone.hidMultiReport = hidMultiReport;
		clone.enableKeyboard = enableKeyboard;
		clone.enableRelativeMouse = enableRelativeMouse;
		clone.enableAbsoluteMouse = enableAbsoluteMouse;
		return clone;
	}

	public JsonObject Encode()
	{
		JsonObject json_result = new JsonObject();
		json_result["forceFullSpeed"] = (JsonValue)forceFullSpeed;
		json_result["vmediaFirst"] = (JsonValue)vmediaFirst;
		// The sequence is enumerated here, and each channel becomes one array element in the same
		// order, so a two-entry list yields a two-element array.
		json_result["vmedia"] = (JsonValue)(new JsonArray(vmedia.Select(
			(_value) => {
				return (JsonValue)_value.Encode();
			}
		)));
		json_result["hidMultiReport"] = (JsonValue)hidMultiReport;
		json_result["enableKeyboard"] = (JsonValue)enableKeyboard;
		json_result["enableRelativeMouse"] = (JsonValue)enableRelativeMouse;
		json_result["enableAbsoluteMouse"] = (JsonValue)enableAbsoluteMouse;
		return json_result;
	}

	public static UsbProfileSettings Decode(JsonObject json, Agent agent)
	{
		UsbProfileSettings _out_ = new UsbProfileSettings();
		_out_.forceFullSpeed = (bool)json["forceFullSpeed"];
		_out_.vmediaFirst = (bool)json["vmediaFirst"];
		// Decoding always produces a new List, whatever IEnumerable the settings held when they
		// were encoded. An empty JSON array gives an empty list.
		_out_.vmedia = new List<VirtualMediaChannel>(
			json["vmedia"].AsJsonArray.Select(
				delegate(JsonValue _value) {
					return VirtualMediaChannel.Decode((JsonObject)_value, agent);
				}
			)
		);
		_out_.hidMultiReport = (bool)json["hidMultiReport"];
		_out_.enableKeyboard = (bool)json["enableKeyboard"];
		_out_.enableRelativeMouse = (bool)json["enableRelativeMouse"];
		_out_.enableAbsoluteMouse = (bool)json["enableAbsoluteMouse"];
		return _out_;
	}
}

}
