/*
 * Holds one pole's label, power line, node id and nine numeric sensor references, and converts it
 * to and from a JSON object. Encode writes each sensor through that sensor's own Encode, or JSON
 * null when the field is unset. Decode reads the same keys back and rebuilds each sensor as a
 * proxy bound to the given agent. Clone copies every field into a new instance.
 */
using System;

using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.pdumodel {
    /// <summary>
    /// Plain data holder with public fields, so callers may read or change any field directly
    /// between Encode and Decode.
    /// </summary>
    public class Pole_1_1_1
                     : ICloneable
    {
        public System.String label = "";
        /// <summary>
        /// Defaults to PowerLine.L1 until Decode or a caller sets it.
        /// </summary>
        public Com.Jalsarix.Idl.pdumodel.PowerLine line = Com.Jalsarix.Idl.pdumodel.PowerLine.L1;
        public System.Int32 nodeId = 0;
        /// <summary>
        /// Every sensor field starts as null, and Encode writes JSON null for any sensor still
        /// unset.
        /// </summary>
        public Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1 voltage = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1 voltageLN = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1 current = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1 peakCurrent = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1 activePower = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1 apparentPower = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1 powerFactor = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1 activeEnergy = null;
        public Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1 apparentEnergy = null;
        
        /// <summary>
        /// Shallow copy: the new instance points to the same sensor objects, so a change made
        /// through a sensor reaches both copies.
        /// </summary>
        public object Clone() {
            object result = new Pole_1_1_1() {
                        label = this.label,
                        line = this.line,
                        nodeId = this.nodeId,
                        voltage = this.voltage,
                        voltageLN = this.voltageLN,
                        current = this.current,
                        peakCurrent = this.peakCurrent,
                        activePower = this.activePower,
                        apparentPower = this.apparentPower,
                        powerFactor = this.powerFactor,
                        activeEnergy = this.activeEnergy,
                        apparentEnergy = this.apparentEnergy } ;

            return result;
        }

        /**
         * Encode this struct to a JSON object.
         */
        public JsonObject Encode() {
            // Keys here match those read by Decode, so a value encoded here can be decoded back.
            return new JsonObject { 
                        { "label", label },
                        { "line", (double)(int)line },
                        { "nodeId", nodeId },
                        { "voltage", voltage != null ? voltage.Encode() : JsonValue.Null },
                        { "voltageLN", voltageLN != null ? voltageLN.Encode() : JsonValue.Null },
                        { "current", current != null ? current.Encode() : JsonValue.Null },
                        { "peakCurrent", peakCurrent != null ? peakCurrent.Encode() : JsonValue.Null },
                        { "activePower", activePower != null ? activePower.Encode() : JsonValue.Null },
                        { "apparentPower", apparentPower != null ? apparentPower.Encode() : JsonValue.Null },
                        { "powerFactor", powerFactor != null ? powerFactor.Encode() : JsonValue.Null },
                        { "activeEnergy", activeEnergy != null ? activeEnergy.Encode() : JsonValue.Null },
                        { "apparentEnergy", apparentEnergy != null ? apparentEnergy.Encode() : JsonValue.Null }};
        }

        /**
        * Decode a JSON object into a struct.
        */
        public static Pole_1_1_1 Decode(JsonObject json, Agent agent) {
            // Mirrors Encode key for key. The number under "line" becomes the PowerLine enum
            // through int, and C# accepts an int with no named enum member without an error. Each
            // sensor object passes through ObjectProxy.Decode with the agent and is then converted
            // by NumericSensor_3_0_1.StaticCast.
            Pole_1_1_1 result = new Pole_1_1_1() {
                        label = (System.String) json["label"],
                        line = (Com.Jalsarix.Idl.pdumodel.PowerLine) (int) json["line"],
                        nodeId = (System.Int32) json["nodeId"],
                        voltage = Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["voltage"]), agent)),
                        voltageLN = Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["voltageLN"]), agent)),
                        current = Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["current"]), agent)),
                        peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["peakCurrent"]), agent)),
                        activePower = Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["activePower"]), agent)),
                        apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["apparentPower"]), agent)),
                        powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["powerFactor"]), agent)),
                        activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["activeEnergy"]), agent)),
                        apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_3_0_1.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((JsonObject)(json["apparentEnergy"]), agent)) } ;

            // The agent is used only to build the sensor proxies. The label, line and node id come
            // straight from the JSON values.
            return result;
        }
    }

}
