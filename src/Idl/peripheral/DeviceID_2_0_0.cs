/*
 * Holds a device identity and maps it to and from a JSON object keyed by field name, so Decode
 * reads what Encode writes; Clone copies each field into a new instance.
 */
namespace Com.Jalsarix.Idl.peripheral
{
public class DeviceID_2_0_0 : System.ICloneable
{
    public object Clone() {
        DeviceID_2_0_0 result = new DeviceID_2_0_0();
        result.serial = this.serial;
        result.type = type;
        result.isActuator = isActuator;
        result.channel = channel;
        return result;
    }
    public string serial = "";
    public Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpec type = new Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpec();
    public bool isActuator = false;
    public int channel = 0;
    public LightJson.JsonObject Encode()
    {
        LightJson.JsonObject json = new LightJson.JsonObject();
        json["serial"] = serial;
        // The type is written as a nested JSON object produced by its own Encode, which Decode
        // reads back through TypeSpec.Decode.
        json["type"] = type.Encode();
        json["isActuator"] = isActuator;
        json["channel"] = channel;
        return json;
    }
    public static DeviceID_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
    {
        DeviceID_2_0_0 obj = new DeviceID_2_0_0();
        obj.serial = (string)json["serial"];
        // The agent is not used here except to be passed to the nested decoder.
        obj.type = Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpec.Decode((LightJson.JsonObject)json["type"],agent);
        obj.isActuator = (bool)json["isActuator"];
        obj.channel = (int)json["channel"];
        return obj;
    }
}
}
