/*
 * Holds a device identity made of a serial, a sensor type spec, an actuator flag and a channel,
 * and converts it to and from a LightJson object. Encode and Decode use the same four keys, and
 * the type field is handed to the sensor TypeSpec's own Encode and Decode.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.peripheral {
    using pSensors = Com.Jalsarix.Idl.sensors;

	public class DeviceID_4_0_0 : System.ICloneable
	{
		public string serial = "";
		public pSensors.Sensor_4_0_4.TypeSpec type = new pSensors.Sensor_4_0_4.TypeSpec();
		public bool isActuator = false;
		public int channel = 0;

		public DeviceID_4_0_0()
		{
		}

		public object Clone()
		{
			DeviceID_4_0_0 obj = (DeviceID_4_0_0)this.MemberwiseClone();
			obj.serial = this.serial;
			obj.type = this.type;
			obj.isActuator = this.isActuator;
			obj.channel = this.channel;
			return obj;
		}

		public LightJson.JsonObject Encode()
		{
			var json = new LightJson.JsonObject();
			json["serial"] = serial;
			json["type"] = type.Encode();
			json["isActuator"] = isActuator;
			json["channel"] = channel;
			return json;
		}

		public static DeviceID_4_0_0 Decode(LightJson.JsonObject json, Agent agent)
		{
			var val = new DeviceID_4_0_0();
			val.serial = (String) json["serial"];
			// The agent is passed only to the nested type decode; the other three fields are read
			// by direct casts.
			val.type = pSensors.Sensor_4_0_4.TypeSpec.Decode(json["type"].AsJsonObject, agent);
			val.isActuator = (bool) json["isActuator"];
			val.channel = (int) json["channel"];
			return val;
		}
	}

}
