/*
 * Holds a record with a label, a PowerLine, a node number and nine NumericSensor_4_0_0 references,
 * any of which may be null. Encode turns an instance into a LightJson object keyed by the field
 * names. The static Decode rebuilds an instance from such an object, resolving each sensor entry
 * through ObjectProxy.Decode with the caller's agent. Both methods use the same keys and value
 * forms, so a field that is added or renamed must change in both. Clone gives a copy that shares
 * the same sensor objects.
 */
namespace Com.Jalsarix.Idl.pdumodel {
public class Pole_2_0_0 : System.ICloneable
{
    public System.String label = "";
    public Com.Jalsarix.Idl.pdumodel.PowerLine line = Com.Jalsarix.Idl.pdumodel.PowerLine.L1;
    public System.Int32 nodeId = 0;
    /// <summary>
    /// Sensor fields start as null, and Encode writes a JSON null for any field still unset.
    /// </summary>
    public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0 voltage = null;
    public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0 voltageLN = null;
    public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0 current = null;
    public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0 peakCurrent = null;
    public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0 activePower = null;
    public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0 apparentPower = null;
    public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0 powerFactor = null;
    public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0 activeEnergy = null;
    public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0 apparentEnergy = null;

    public Pole_2_0_0()
    {
    }

    /// <summary>
    /// Copies field by field into a new instance. The sensor fields are references, so the copy and
    /// the original point at the same sensor objects, and a change made through one shows in the
    /// other.
    /// </summary>
    public System.Object Clone()
    {
        Com.Jalsarix.Idl.pdumodel.Pole_2_0_0 other = new Com.Jalsarix.Idl.pdumodel.Pole_2_0_0();
        other.label = this.label;
        other.line = this.line;
        other.nodeId = this.nodeId;
        other.voltage = this.voltage;
        other.voltageLN = this.voltageLN;
        other.current = this.current;
        other.peakCurrent = this.peakCurrent;
        other.activePower = this.activePower;
        other.apparentPower = this.apparentPower;
        other.powerFactor = this.powerFactor;
        other.activeEnergy = this.activeEnergy;
        other.apparentEnergy = this.apparentEnergy;
        return other;
    }

    /**
     * Encode IDL struct into a JSON object.
     */
    public LightJson.JsonObject Encode()
    {
        LightJson.JsonObject _struct = new LightJson.JsonObject();
        _struct["label"] = this.label;
        // The enum goes out as its underlying integer, widened to a double for the JSON number.
        // For example, a line whose int value is 2 is written as 2.0.
        _struct["line"] = (double)(int)line;
        _struct["nodeId"] = (double)nodeId;
        // A null sensor becomes JSON null; otherwise the sensor encodes itself into a nested value
        // under the same key.
        _struct["voltage"] = voltage != null ? voltage.Encode() : LightJson.JsonValue.Null;
        _struct["voltageLN"] = voltageLN != null ? voltageLN.Encode() : LightJson.JsonValue.Null;
        _struct["current"] = current != null ? current.Encode() : LightJson.JsonValue.Null;
        _struct["peakCurrent"] = peakCurrent != null ? peakCurrent.Encode() : LightJson.JsonValue.Null;
        _struct["activePower"] = activePower != null ? activePower.Encode() : LightJson.JsonValue.Null;
        _struct["apparentPower"] = apparentPower != null ? apparentPower.Encode() : LightJson.JsonValue.Null;
        _struct["powerFactor"] = powerFactor != null ? powerFactor.Encode() : LightJson.JsonValue.Null;
        _struct["activeEnergy"] = activeEnergy != null ? activeEnergy.Encode() : LightJson.JsonValue.Null;
        _struct["apparentEnergy"] = apparentEnergy != null ? apparentEnergy.Encode() : LightJson.JsonValue.Null;
        return _struct;
    }

    /**
     * Decode JSON object into a IDL struct.
     */
    public static Com.Jalsarix.Idl.pdumodel.Pole_2_0_0 Decode(LightJson.JsonObject _struct, Com.Jalsarix.JsonRpc.Agent agent)
    {
        Com.Jalsarix.Idl.pdumodel.Pole_2_0_0 _o_struct = new Com.Jalsarix.Idl.pdumodel.Pole_2_0_0();
        _o_struct.label = (System.String)_struct["label"];
        // Reads the number back as an int and casts it to PowerLine. C# enum casts do not check
        // range, so an integer with no named member is stored as it is.
        _o_struct.line = (Com.Jalsarix.Idl.pdumodel.PowerLine)(System.Int32)_struct["line"];
        _o_struct.nodeId = (System.Int32)_struct["nodeId"];
        // The entry is cast to a JsonObject, turned into a proxy by ObjectProxy.Decode with the
        // given agent, then narrowed to NumericSensor_4_0_0 by StaticCast. The eight lines that
        // follow repeat this for the other sensor keys.
        _o_struct.voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_struct["voltage"], agent));
        _o_struct.voltageLN = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_struct["voltageLN"], agent));
        _o_struct.current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_struct["current"], agent));
        _o_struct.peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_struct["peakCurrent"], agent));
        _o_struct.activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_struct["activePower"], agent));
        _o_struct.apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_struct["apparentPower"], agent));
        _o_struct.powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_struct["powerFactor"], agent));
        _o_struct.activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_struct["activeEnergy"], agent));
        _o_struct.apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_0.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)_struct["apparentEnergy"], agent));
        return _o_struct;
    }
}

}
