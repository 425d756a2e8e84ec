/*
 * Two record types describe points of a power distribution unit and carry them across the JSON-RPC
 * layer. Each keeps its line assignment and integer node ids as plain values, and each measurement
 * as a reference to a numeric sensor object. Encode writes every field under a fixed key, turning
 * enums into integers and absent sensors into JSON null. Decode reads the same keys back and needs
 * the RPC agent so that each sensor entry can be rebuilt through ObjectProxy.Decode. Clone copies
 * fields one by one, so a clone shares its sensor objects with the source.
 */
namespace Com.Jalsarix.Idl.pdumodel {
	/// <summary>
	/// A pole with one line, an inbound and an outbound node id, and eight sensor references, any
	/// of which may be null.
	/// </summary>
	public class SwitchedPole : System.ICloneable {
		/// <summary>
		/// Shallow copy: the label and value fields are copied, while each sensor field in the copy
		/// points at the same sensor object as the source, so anything done through a sensor is
		/// seen from both.
		/// </summary>
		public object Clone() {
			object obj = new SwitchedPole {
				label = label,
				line = line,
				inNodeId = inNodeId,
				outNodeId = outNodeId,
				voltage = voltage,
				current = current,
				peakCurrent = peakCurrent,
				activePower = activePower,
				apparentPower = apparentPower,
				powerFactor = powerFactor,
				activeEnergy = activeEnergy,
				apparentEnergy = apparentEnergy
			};

			// Returned as object to satisfy ICloneable, so callers cast the result back to
			// SwitchedPole.
			return obj;
		}

		/// <summary>
		/// Builds a JSON object in which all twelve keys are always present. The line enum is
		/// written as its underlying integer. A null sensor is written as JSON null rather than
		/// left out, so a freshly created SwitchedPole encodes with eight null sensor entries.
		/// </summary>
		public LightJson.JsonObject Encode() {
			return new LightJson.JsonObject {
				["label"] = new LightJson.JsonValue(label),
				["line"] = new LightJson.JsonValue((int) line),
				["inNodeId"] = new LightJson.JsonValue(inNodeId),
				["outNodeId"] = new LightJson.JsonValue(outNodeId),
				["voltage"] = (voltage != null) ? voltage.Encode() : LightJson.JsonValue.Null,
				["current"] = current != null ? current.Encode() : LightJson.JsonValue.Null,
				["peakCurrent"] = peakCurrent != null ? peakCurrent.Encode() : LightJson.JsonValue.Null,
				["activePower"] = activePower != null ? activePower.Encode() : LightJson.JsonValue.Null,
				["apparentPower"] = apparentPower != null ? apparentPower.Encode() : LightJson.JsonValue.Null,
				["powerFactor"] = powerFactor != null ? powerFactor.Encode() : LightJson.JsonValue.Null,
				["activeEnergy"] = activeEnergy != null ? activeEnergy.Encode() : LightJson.JsonValue.Null,
				["apparentEnergy"] = apparentEnergy != null ? apparentEnergy.Encode() : LightJson.JsonValue.Null
			};
		}

		/// <summary>
		/// Inverse of Encode: it reads exactly the keys Encode writes, so a key renamed in one
		/// method must be renamed in the other. The integer under line is cast straight to
		/// PowerLine, and C# does not check it, so a number with no named member still yields a
		/// PowerLine holding that number. Each sensor entry is cast to a JSON object, decoded by
		/// ObjectProxy.Decode against the given agent, and narrowed to NumericSensor by StaticCast.
		/// </summary>
		public static SwitchedPole Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
			// The initializer evaluates keys in the listed order, so a failing cast on an early
			// key stops Decode before later keys are read, and no partly filled object is
			// returned.
			return new SwitchedPole {
				label = (string) json["label"],
				line = (Com.Jalsarix.Idl.pdumodel.PowerLine) ((int) json["line"]),
				inNodeId = ((int) json["inNodeId"]),
				outNodeId = ((int) json["outNodeId"]),
				voltage = Com.Jalsarix.Idl.sensors.NumericSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["voltage"], agent)),
				current = Com.Jalsarix.Idl.sensors.NumericSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["current"], agent)),
				peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["peakCurrent"], agent)),
				activePower = Com.Jalsarix.Idl.sensors.NumericSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["activePower"], agent)),
				apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["apparentPower"], agent)),
				powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["powerFactor"], agent)),
				activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["activeEnergy"], agent)),
				apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["apparentEnergy"], agent))
			};
		}

		/// <summary>
		/// These defaults are what a new instance holds and what Encode writes for it: empty label,
		/// line L1, node ids 0 and no sensors.
		/// </summary>
		public string label = "";

		public Com.Jalsarix.Idl.pdumodel.PowerLine line = Com.Jalsarix.Idl.pdumodel.PowerLine.L1;

		/// <summary>
		/// Node ids pass through Encode and Decode as plain integers, with no range check in this
		/// code.
		/// </summary>
		public int inNodeId = 0;

		public int outNodeId = 0;

		/// <summary>
		/// Sensor references are shared rather than owned, because Clone copies only the reference.
		/// </summary>
		public Com.Jalsarix.Idl.sensors.NumericSensor voltage = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor current = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor peakCurrent = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor activePower = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor apparentPower = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor powerFactor = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor activeEnergy = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor apparentEnergy = null;
	}

	/// <summary>
	/// Same pattern for a metered pair of lines, identified by a left and a right line and node id,
	/// with fourteen NumericSensor_4_0_9 references and no label.
	/// </summary>
	public class MeteredLinePair_5_0_0 : System.ICloneable {
		/// <summary>
		/// Copies all eighteen fields shallowly; the fourteen sensor references end up shared with
		/// the source.
		/// </summary>
		public object Clone() {
			object obj = new MeteredLinePair_5_0_0 {
				leftLine = leftLine,
				rightLine = rightLine,
				leftNodeId = leftNodeId,
				rightNodeId = rightNodeId,
				voltage = voltage,
				current = current,
				peakCurrent = peakCurrent,
				activePower = activePower,
				reactivePower = reactivePower,
				apparentPower = apparentPower,
				powerFactor = powerFactor,
				phaseAngle = phaseAngle,
				displacementPowerFactor = displacementPowerFactor,
				activeEnergy = activeEnergy,
				apparentEnergy = apparentEnergy,
				crestFactor = crestFactor,
				voltageThd = voltageThd,
				currentThd = currentThd
			};

			return obj;
		}

		/// <summary>
		/// Writes eighteen keys. Both line enums become integers and each null sensor becomes JSON
		/// null, so the key set stays the same whichever sensors are set.
		/// </summary>
		public LightJson.JsonObject Encode() {
			return new LightJson.JsonObject {
				["leftLine"] = new LightJson.JsonValue((int) leftLine),
				["rightLine"] = new LightJson.JsonValue((int) rightLine),
				["leftNodeId"] = new LightJson.JsonValue(leftNodeId),
				["rightNodeId"] = new LightJson.JsonValue(rightNodeId),
				["voltage"] = (voltage != null) ? voltage.Encode() : LightJson.JsonValue.Null,
				["current"] = current != null ? current.Encode() : LightJson.JsonValue.Null,
				["peakCurrent"] = peakCurrent != null ? peakCurrent.Encode() : LightJson.JsonValue.Null,
				["activePower"] = activePower != null ? activePower.Encode() : LightJson.JsonValue.Null,
				["reactivePower"] = reactivePower != null ? reactivePower.Encode() : LightJson.JsonValue.Null,
				["apparentPower"] = apparentPower != null ? apparentPower.Encode() : LightJson.JsonValue.Null,
				["powerFactor"] = powerFactor != null ? powerFactor.Encode() : LightJson.JsonValue.Null,
				["phaseAngle"] = phaseAngle != null ? phaseAngle.Encode() : LightJson.JsonValue.Null,
				["displacementPowerFactor"] = displacementPowerFactor != null ? displacementPowerFactor.Encode() : LightJson.JsonValue.Null,
				["activeEnergy"] = activeEnergy != null ? activeEnergy.Encode() : LightJson.JsonValue.Null,
				["apparentEnergy"] = apparentEnergy != null ? apparentEnergy.Encode() : LightJson.JsonValue.Null,
				["crestFactor"] = crestFactor != null ? crestFactor.Encode() : LightJson.JsonValue.Null,
				["voltageThd"] = voltageThd != null ? voltageThd.Encode() : LightJson.JsonValue.Null,
				["currentThd"] = currentThd != null ? currentThd.Encode() : LightJson.JsonValue.Null
			};
		}

		/// <summary>
		/// Reads the keys Encode writes, in the same order. leftLine and rightLine are cast from
		/// integers to PowerLine_3_0_0 without validation. Each sensor goes through
		/// ObjectProxy.Decode with the agent and then NumericSensor_4_0_9.StaticCast, the same
		/// chain SwitchedPole.Decode uses with its own sensor type.
		/// </summary>
		public static MeteredLinePair_5_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
			// As in SwitchedPole.Decode, an exception on any key aborts the whole initializer, so
			// the caller gets either a complete pair or no pair.
			return new MeteredLinePair_5_0_0 {
				leftLine = (Com.Jalsarix.Idl.pdumodel.PowerLine_3_0_0) ((int) json["leftLine"]),
				rightLine = (Com.Jalsarix.Idl.pdumodel.PowerLine_3_0_0) ((int) json["rightLine"]),
				leftNodeId = ((int) json["leftNodeId"]),
				rightNodeId = ((int) json["rightNodeId"]),
				voltage = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["voltage"], agent)),
				current = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["current"], agent)),
				peakCurrent = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["peakCurrent"], agent)),
				activePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["activePower"], agent)),
				reactivePower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["reactivePower"], agent)),
				apparentPower = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["apparentPower"], agent)),
				powerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["powerFactor"], agent)),
				phaseAngle = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["phaseAngle"], agent)),
				displacementPowerFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["displacementPowerFactor"], agent)),
				activeEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["activeEnergy"], agent)),
				apparentEnergy = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["apparentEnergy"], agent)),
				crestFactor = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["crestFactor"], agent)),
				voltageThd = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["voltageThd"], agent)),
				currentThd = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject) json["currentThd"], agent))
			};
		}

		/// <summary>
		/// Both lines default to L1, so a new pair names the same line on each side until one is
		/// set.
		/// </summary>
		public Com.Jalsarix.Idl.pdumodel.PowerLine_3_0_0 leftLine = Com.Jalsarix.Idl.pdumodel.PowerLine_3_0_0.L1;

		public Com.Jalsarix.Idl.pdumodel.PowerLine_3_0_0 rightLine = Com.Jalsarix.Idl.pdumodel.PowerLine_3_0_0.L1;

		/// <summary>
		/// Node ids default to 0 and round-trip as plain integers.
		/// </summary>
		public int leftNodeId = 0;

		public int rightNodeId = 0;

		/// <summary>
		/// Every sensor reference starts as null, which Encode writes as JSON null.
		/// </summary>
		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 voltage = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 current = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 peakCurrent = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activePower = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 reactivePower = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 apparentPower = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 powerFactor = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 phaseAngle = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 displacementPowerFactor = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 activeEnergy = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 apparentEnergy = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 crestFactor = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 voltageThd = null;

		public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9 currentThd = null;
	}
}
